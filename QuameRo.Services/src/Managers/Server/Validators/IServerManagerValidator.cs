/*
 * Validate computes the result; IsValid and GetValidationWarning then report it, an empty warning
 * meaning valid.
 */
namespace QuameRo.Services.Managers.Server.Validators
{
    public interface IServerManagerValidator
    {
        void Validate();
        bool IsValid();
        string GetValidationWarning();
    }
}
