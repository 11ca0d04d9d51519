/*
 * Gives access to the stored licence and guards every read and save with one static lock, shared
 * by all LicenceManager instances, so a read never overlaps a save.
 */
using System.IO;
using QuameRo.Services.Models;
using QuameRo.Services.Repositories;

namespace QuameRo.Services.Managers
{
    public class LicenceManager : ILicenceManager
    {
        private static readonly object _locker = new object();
        private readonly ILicenceRepository _licenceRepository;

        public LicenceManager(ILicenceRepository licenceRepository)
        {
            _licenceRepository = licenceRepository;
        }

        public ILicenseExport GetCurrentLicense()
        {
            lock (_locker)
            {
                return _licenceRepository.GetLicense();
            }
        }

        public string SaveLicense(Stream httpRequestStream)
        {
            string result;
            lock (_locker)
            {
                // The request stream is read inside the lock, and the repository's returned string
                // is passed back unchanged.
                result = _licenceRepository.SetLicense(httpRequestStream);
            }
            return result;
        }
    }
}
