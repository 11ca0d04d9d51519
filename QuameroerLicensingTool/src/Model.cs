/*
 * Wraps the external Licensing API for one application ID and entity type, turning its load,
 * activate and deactivate calls into events. Each public operation calls the API with
 * LicenseLoadedDelegate as its callback. On a success return it blocks on an AutoResetEvent until
 * that callback has stored the license, read its entity, state, trial and support-expiry
 * entitlements, and signalled. On a failure return it raises the matching failure event at once,
 * with no wait. The _license field is shared between the public methods and the callback.
 */
using System;
using System.Threading;
using ValvaVel;

namespace QuameroerLicensingTool
{
    /// <summary>
    /// Operations return nothing; each outcome reaches subscribers only through these four events.
    /// </summary>
    public interface IModel
    {
        event EventHandler<LicenseLoadedEventArgs> LicenseLoaded;
        event EventHandler<LoadLicenseFailedEventArgs> LoadLicenseFailed;
        event EventHandler<EventArgs<ActivationResult>> ActivateFailed;
        event EventHandler<EventArgs<ActivationResult>> DeactivateFailed;

        EntityType Type { get; }

        void LoadLicense();
        void Activate(string entity, int options);
        void Deactivate();
    }

    public class Model : IModel
    {
        private readonly string _appId;
        private readonly EntityType _type;
        /// <summary>
        /// Last license seen. LoadLicense sets it on success, and the callback replaces it only
        /// when the server reports success, so a failed server response keeps the earlier value.
        /// </summary>
        private License _license;
        /// <summary>
        /// Taken only inside the callback, while _license is replaced and read.
        /// </summary>
        private object _licenseLock = new object();
        /// <summary>
        /// Starts unsignaled; the callback sets it and each successful public call waits on it
        /// once. Because it is auto-reset, a Set that lands before WaitOne is kept, so the wait
        /// returns immediately, and one wait consumes the signal.
        /// </summary>
        private AutoResetEvent _licenseLoaded = new AutoResetEvent(false);

        public Model(string appId, EntityType type)
        {
            _appId = appId;
            _type = type;
        }

        /// <summary>
        /// Occurs when a license is successfully loaded.
        /// </summary>
        public event EventHandler<LicenseLoadedEventArgs> LicenseLoaded;

        /// <summary>
        /// Occurs when the load license functions return an error.
        /// </summary>
        public event EventHandler<LoadLicenseFailedEventArgs> LoadLicenseFailed;

        /// <summary>
        /// Occurs when an activation fails.
        /// </summary>
        public event EventHandler<EventArgs<ActivationResult>> ActivateFailed;

        /// <summary>
        /// Occurs when a deactivation fails.
        /// </summary>
        public event EventHandler<EventArgs<ActivationResult>> DeactivateFailed;

        /// <summary>
        /// Gets the entity type of the license.
        /// </summary>
        public EntityType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// Invokes the LoadLicense API.
        /// </summary>
        public void LoadLicense()
        {
            License loadedLicense;
            // LicenseLoadedDelegate is passed as the callback whose Set releases the wait below.
            var result = Licensing.LoadLicense(_appId, out loadedLicense, LicenseLoadedDelegate);
            if (result == LoadLicenseReturns.Success)
            {
                _license = loadedLicense;
                // Blocks until LicenseLoadedDelegate calls Set.
                _licenseLoaded.WaitOne();
            }
            else
            {
                // A failed load may still hand back a license object; its state is passed on when
                // it exists, otherwise Unlicensed is reported.
                var state = (loadedLicense != null) ? loadedLicense.State : LicenseState.Unlicensed;
                LoadLicenseFailed?.Invoke(this, new LoadLicenseFailedEventArgs(result, state));
            }
        }

        /// <summary>
        /// Invokes the Activate API.
        /// </summary>
        /// <param name="entity">Serial number.</param>
        /// <param name="options">Activation options.</param>
        public void Activate(string entity, int options)
        {
            var result = Licensing.Activate(_appId, entity, _type, options, LicenseLoadedDelegate);
            if (result == ActivationResult.Success)
            {
                _licenseLoaded.WaitOne();

                // Installer mode ends with code 0 only after the callback has signalled, that is,
                // once the activated license was processed.
                if (Program.RunByInstaller)
                {
                    Program.ExitApplication(0);
                }
            }
            else
            {
                ActivateFailed?.Invoke(this, new EventArgs<ActivationResult>(result));
            }
        }

        /// <summary>
        /// Invokes the Deactivate API.
        /// </summary>
        public void Deactivate()
        {
            var result = Licensing.Deactivate(_appId, _type, LicenseLoadedDelegate);
            if (result == ActivationResult.Success)
            {
                _licenseLoaded.WaitOne();
            }
            else
            {
                DeactivateFailed?.Invoke(this, new EventArgs<ActivationResult>(result));
            }
        }

        /// <summary>
        /// Shared callback for load, activate and deactivate. It starts from defaults (empty
        /// entity, Unlicensed, the default DateTime of year 1, trial true), which are reported
        /// unchanged when no license is held. For a held license it copies entity and state, reads
        /// the support entitlement's expiry through the out parameter, and marks trial only when
        /// the trial entitlement is Licensed.
        /// </summary>
        private void LicenseLoadedDelegate(ServerResponse response, License loadedLicense)
        {
            var entity = string.Empty;
            var state = LicenseState.Unlicensed;
            var supportExpiry = new DateTime();
            var trial = true;

            lock (_licenseLock)
            {
                // On any other server result, the earlier license, if there is one, is what gets
                // reported.
                if (response.Result == ServerResult.Success)
                {
                    _license = loadedLicense;
                }

                if (_license != null)
                {
                    entity = _license.Entity;
                    state = _license.State;

                    DateTime _;
                    // The second out value is discarded; only the expiry date feeds SupportExpiry.
                    _license.EntitlementHasExpiration("quameroer", "quameroer.support", "1.0000", out supportExpiry, out _);

                    trial = _license.EntitlementStateForIdentifier("quameroer", "quameroer.trial", "1.0000") == EntitlementState.Licensed;
                }
            }

            // Signals before raising the event, which releases the public call's WaitOne; the
            // event itself is raised outside the lock.
            _licenseLoaded.Set();
            LicenseLoaded?.Invoke(this, new LicenseLoadedEventArgs(response, entity, state, trial, supportExpiry));
        }
    }

    /// <summary>
    /// Immutable snapshot of the values the callback read, so handlers never touch the shared
    /// license.
    /// </summary>
    public class LicenseLoadedEventArgs : EventArgs
    {
        private readonly ServerResponse _response;
        private readonly string _entity;
        private readonly LicenseState _state;
        private readonly bool _trial;
        private readonly DateTime _supportExpiry;

        public LicenseLoadedEventArgs(ServerResponse response, string entity, LicenseState state, bool trial, DateTime supportExpiry)
        {
            _response = response;
            _entity = entity;
            _state = state;
            _trial = trial;
            _supportExpiry = supportExpiry;
        }

        public ServerResponse Response
        {
            get { return _response; }
        }

        public string Entity
        {
            get { return _entity; }
        }

        public LicenseState State
        {
            get { return _state; }
        }

        public bool Trial
        {
            get { return _trial; }
        }

        public DateTime SupportExpiry
        {
            get { return _supportExpiry; }
        }
    }

    public class LoadLicenseFailedEventArgs : EventArgs
    {
        private readonly LoadLicenseReturns _result;
        private readonly LicenseState _state;

        public LoadLicenseFailedEventArgs(LoadLicenseReturns result, LicenseState state)
        {
            _result = result;
            _state = state;
        }

        public LoadLicenseReturns Result
        {
            get { return _result; }
        }

        public LicenseState State
        {
            get { return _state; }
        }
    }

    /// <summary>
    /// Generic carrier of one value, used here for ActivationResult failures.
    /// </summary>
    public class EventArgs<T> : EventArgs
    {
        private readonly T _value;

        public EventArgs(T value)
        {
            _value = value;
        }

        public T Value
        {
            get { return _value; }
        }
    }
}
