/*
 * Connects a view's buttons and serial-number box to the licensing model. It turns model events
 * into status text and button states, or, in command-line mode, into a process exit code.
 * Construction subscribes to both sides before the first LoadLicense, so the event that call
 * produces reaches these handlers. Activation first validates the serial number through the
 * Licensing API, and only a valid number reaches the model. In command-line mode a licensed copy
 * exits 0 when trial is set or support covers the installer month, a licensed but expired copy
 * exits 1999, and an unlicensed or failed load exits 1.
 */
using System;
using ValvaVel;

namespace QuameroerLicensingTool
{
    /// <summary>
    /// Buttons are addressed by name strings: buttonActivate, buttonDeactivate and buttonRefresh.
    /// </summary>
    public interface IView
    {
        event EventHandler SerialNumberChanged;
        event EventHandler ActivateClicked;
        event EventHandler DeactivateClicked;
        event EventHandler RefreshClicked;

        string SerialNumber { get; set; }

        void EnableButton(string name, bool enable);
        void ShowStatus(string status);

        void Exit();
    }

    public class Presenter
    {
        private readonly IView _view;
        private readonly IModel _model;

        public Presenter(IView view, IModel model)
        {
            _view = view;
            _model = model;

            // Both subscriptions must come before LoadLicense, which can raise LicenseLoaded or
            // LoadLicenseFailed before the constructor returns.
            SubscribeToViewEvents();
            SubscribeToModelEvents();

            // Load the license.
            _model.LoadLicense();
        }

        private void SubscribeToViewEvents()
        {
            _view.SerialNumberChanged += SerialNumberChanged;
            _view.ActivateClicked += ActivateClicked;
            _view.DeactivateClicked += DeactivateClicked;
            _view.RefreshClicked += RefreshClicked;
        }

        private void SubscribeToModelEvents()
        {
            _model.LicenseLoaded += LicenseLoaded;
            _model.LoadLicenseFailed += LoadLicenseFailed;
            _model.ActivateFailed += ActivateFailed;
            _model.DeactivateFailed += DeactivateFailed;
        }

        private void SerialNumberChanged(object sender, EventArgs args)
        {
            // Empty or whitespace-only input keeps Activate disabled.
            var activateEnable = !string.IsNullOrWhiteSpace(_view.SerialNumber);
            _view.EnableButton("buttonActivate", activateEnable);
        }

        private void ActivateClicked(object sender, EventArgs args)
        {
            // You need to validate the serial number first before calling
            // Activate.  Activate with an invalid serial number will not do
            // anything.
            var result = Licensing.ValidateEntity(_view.SerialNumber, _model.Type);
            if (result == ValidateEntityResult.Success)
            {
                // Passed unchanged to Model.Activate and on to the Licensing API.
                var options = 2;
                _model.Activate(_view.SerialNumber, options);
            }
            else
            {
                // Activate is skipped, and the validation result is shown as the error code.
                _view.ShowStatus(string.Format("Invalid serial number (error code = '{0}')", result));
            }
        }

        private void DeactivateClicked(object sender, EventArgs args)
        {
            _model.Deactivate();
        }

        private void RefreshClicked(object sender, EventArgs args)
        {
            _model.LoadLicense();
        }

        private void LicenseLoaded(object sender, LicenseLoadedEventArgs args)
        {
            var isLicensed = args.State == LicenseState.Licensed;
            if (isLicensed && Program.RunAsCommandLine)
            {
                // Example: installer 2020/5 with support expiring in May 2020 passes through the
                // equal-year branch, since 5 <= 5. An expiry in April 2020 fails both date tests,
                // so only a set trial flag then leads to exit 0.
                if (
                    // Program was run with a valid install date, and
                    args.Trial || (
                    // install date is before support expiry date
                    Program.InstallerYear < args.SupportExpiry.Year ||
                        (Program.InstallerYear == args.SupportExpiry.Year &&
                         Program.InstallerMonth <= args.SupportExpiry.Month)))
                {
                    // Licensed and not expired.
                    Program.ExitApplication(0);
                }

                // Licensed but expired.
                Program.ExitApplication(1999);
            }
            else if (!isLicensed && Program.RunAsCommandLine)
            {
                // Not licensed.
                Program.ExitApplication(1);
            }
            else
            {
                // Deactivate and Refresh are usable only while licensed; the Activate button is
                // left to SerialNumberChanged.
                _view.EnableButton("buttonDeactivate", isLicensed);
                _view.EnableButton("buttonRefresh", isLicensed);

                // Shows the license's entity, or an empty string when no license is held.
                _view.SerialNumber = args.Entity;
                _view.ShowStatus(string.Format("Server result: {0}\r\nLicense state: {1}", args.Response.Result, args.State));
            }
        }

        private void LoadLicenseFailed(object sender, LoadLicenseFailedEventArgs args)
        {
            if(Program.RunAsCommandLine)
            {
                Program.ExitApplication(1);
            }

            // Results other than these two show no status, but the buttons below are still
            // disabled.
            switch (args.Result)
            {
                case LoadLicenseReturns.CorruptFileReadError:
                    _view.ShowStatus(string.Format("Machine ID mismatch ({0})", args.State));
                    break;
                case LoadLicenseReturns.NotFound:
                    // The state is appended only when it differs from Unlicensed.
                    _view.ShowStatus("No Quameroer license found" + (args.State == LicenseState.Unlicensed ? string.Empty : string.Format(" ({0})", args.State)));
                    break;
            }

            _view.EnableButton("buttonActivate", false);
            _view.EnableButton("buttonDeactivate", false);
            _view.EnableButton("buttonRefresh", false);
        }

        private void ActivateFailed(object sender, EventArgs<ActivationResult> args)
        {
            _view.ShowStatus(string.Format("Activate: {0}", ToString(args.Value)));
        }

        private void DeactivateFailed(object sender, EventArgs<ActivationResult> args)
        {
            _view.ShowStatus(string.Format("Deactivate: {0}", ToString(args.Value)));
        }

        /// <summary>
        /// Maps an activation result to status text; any value not listed throws
        /// InvalidOperationException.
        /// </summary>
        private string ToString(ActivationResult result)
        {
            switch (result)
            {
                case ActivationResult.InvalidLicenseState:
                    return "Invalid license state";
                case ActivationResult.UserCancelledAuthorization:
                    return "Authorize cancelled";
                case ActivationResult.UnableToAuthorize:
                    return "Unable to authorize";
                case ActivationResult.OfflineActivateMessageError:
                    return "Offline activation error";
                case ActivationResult.InternetConnectionError:
                    return "No internet connection, could not activate license.";
                case ActivationResult.Success:
                    return "Success";
            }

            throw new InvalidOperationException();
        }
    }
}
