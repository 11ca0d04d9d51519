/*
 * Flags a licensing problem on the primary node: Validate checks the LicenceConfig singleton and
 * stores a warning when LicenceOk is false, and IsValid is true exactly when that warning is
 * empty, including before Validate has run.
 */
using System;
using DalleTra;

namespace QuameRo.Services.Managers.Server.Validators
{
    public class PrimaryNodeServerManagerValidator : IServerManagerValidator
    {
        private readonly string LicenceNotOkayIssueMessage = "The system encountered a licensing issue, restarting Quameroer is recommended. If this message reoccurs, please contact Obratia UK support.";
        private string _warningMessage = string.Empty;

        public PrimaryNodeServerManagerValidator()
        {
        }

        public void Validate()
        {
            LicenceConfig nodeLicence = LicenceConfig.GetInstance();
            // Cleared on each run so a licence that has become OK stops reporting the old warning.
            _warningMessage = string.Empty;

            if(!nodeLicence.LicenceOk)
            {
                _warningMessage = LicenceNotOkayIssueMessage;
            }
        }

        public bool IsValid()
        {
            return String.IsNullOrEmpty(GetValidationWarning());
        }

        public string GetValidationWarning()
        {
            return _warningMessage ?? String.Empty;
        }
    }
}
