/*
 * Secondary nodes never report a problem: validation does nothing, the warning is always empty and
 * IsValid is always true.
 */
namespace QuameRo.Services.Managers.Server.Validators
{
    public class SecondaryNodeServerManagerValidator : IServerManagerValidator
    {
        public SecondaryNodeServerManagerValidator()
        {
        }

        public string GetValidationWarning()
        {
            return string.Empty;
        }

        public bool IsValid()
        {
            return true;
        }

        public void Validate()
        {
        }
    }
}
