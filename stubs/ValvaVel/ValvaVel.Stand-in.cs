// Stand-in for the rest of the ValvaVel licensing SDK (its native side and the maker's licence
// server, which can't be had): compiled into the ValvaVel assembly with 010's partial classes. It
// always refuses: no licence is ever found, activation and deactivation are refused, and no serial,
// setting or date makes it answer otherwise. ValidateEntity checks only what is known locally.
using System;

namespace ValvaVel
{
    public enum EntityType { Complete }

    public enum LicenseState { Unlicensed, Licensed }

    public enum LoadLicenseReturns { Success, NotFound, CorruptFileReadError }

    public enum ActivationResult
    {
        Success, InvalidLicenseState, UserCancelledAuthorization, UnableToAuthorize,
        OfflineActivateMessageError, InternetConnectionError
    }

    public enum ValidateEntityResult { Success, InvalidEntity }

    public enum ServerResult { Success, Failure }

    public enum EntitlementState { Unlicensed, Licensed }

    public delegate void LicenseLoadedDelegate(ServerResponse response, License license);

    public delegate void LoggerDelegate(string message);

    internal delegate void LicenseLoadedCallbackDelegate(IntPtr response, IntPtr license);

    internal delegate void LoggerCallbackDelegate(string message);

    public static class Licensing
    {
        /// <summary>No licence is ever found.</summary>
        public static LoadLicenseReturns LoadLicense(string appId, out License license, LicenseLoadedDelegate licenseLoaded)
        {
            license = null;
            return LoadLicenseReturns.NotFound;
        }

        /// <summary>The licence server can't be reached: activation is refused.</summary>
        public static ActivationResult Activate(string appId, string entity, EntityType type, int options, LicenseLoadedDelegate licenseLoaded)
        {
            return ActivationResult.UnableToAuthorize;
        }

        /// <summary>There is no licence to deactivate.</summary>
        public static ActivationResult Deactivate(string appId, EntityType type, LicenseLoadedDelegate licenseLoaded)
        {
            return ActivationResult.InvalidLicenseState;
        }

        public static ValidateEntityResult ValidateEntity(string entity, EntityType type)
        {
            return string.IsNullOrWhiteSpace(entity) ? ValidateEntityResult.InvalidEntity : ValidateEntityResult.Success;
        }
    }

    public partial class ServerResponse
    {
        public ServerResult Result
        {
            get { return ServerResult.Failure; }
        }

        private void OnDispose() { }
        private void OnFinalize() { }
    }

    public partial class License
    {
        public LicenseState State
        {
            get { return LicenseState.Unlicensed; }
        }

        public string Entity
        {
            get { return string.Empty; }
        }

        public bool EntitlementHasExpiration(string product, string entitlement, string version, out DateTime expiry, out DateTime gracePeriodExpiry)
        {
            expiry = gracePeriodExpiry = DateTime.MinValue;
            return false;
        }

        public EntitlementState EntitlementStateForIdentifier(string product, string entitlement, string version)
        {
            return EntitlementState.Unlicensed;
        }

        private void OnDispose() { }
        private void OnFinalize() { }
    }

    internal partial class LicenseLoadedHelper
    {
        private void LicenseLoaded(IntPtr response, IntPtr license)
        {
            licenseLoadedDelegate(new ServerResponse(), null);
        }
    }

    internal partial class LoggerHelper
    {
        private void Logger(string message)
        {
            loggerDelegate(message);
        }
    }

    namespace std
    {
        internal struct NativeServerResponse { }
        internal struct NativeLicense { }
    }
}
