/*
 * Reads and writes licence.lic in the folder that VCUtils.GetOurLocation returns.
 */
using System.IO;
using QuameRo.Services.Models;

namespace QuameRo.Services.Repositories
{
    /// <summary>The licence file beside the server.</summary>
    public class LicenceRepository : ILicenceRepository
    {
        private const string LicenceFileName = "licence.lic";

        private static string LicenceFilePath
        {
            get { return Path.Combine(VCUtils.VCUtils.GetOurLocation(), LicenceFileName); }
        }

        public ILicenseExport GetLicense()
        {
            // Only the file's presence is checked: ErrorMessage is null when the file exists,
            // whatever it contains.
            return new LicenseExport
            {
                LicenseFilePath = LicenceFilePath,
                ErrorMessage = System.IO.File.Exists(LicenceFilePath) ? null : "No licence file is present."
            };
        }

        public string SetLicense(Stream httpRequestStream)
        {
            // File.Create truncates any existing licence, so an upload replaces it whole; the path
            // written is returned.
            using (var file = System.IO.File.Create(LicenceFilePath))
            {
                httpRequestStream.CopyTo(file);
            }
            return LicenceFilePath;
        }
    }
}
