/*
 * Declares a licence-setup contract and an implementation that loads LicenceConfig from Obratia,
 * then requests its instance.
 */
using DalleTra;

namespace QuameRo.QuameRoerServer
{
    internal class ObratiaLicenceInitialiser : ILicenceConfigInitialiser
    {
        #region ILicenceConfigInitialiser Members

        public void Initialise()
        {
            // Initialises from Obratia before GetInstance is requested.
            LicenceConfig.InitialiseFromObratia();
            // The returned instance is discarded here.
            LicenceConfig.GetInstance();
        }

        #endregion
    }

    internal interface ILicenceConfigInitialiser
    {
        void Initialise();
    }
}
