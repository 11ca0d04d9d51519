/*
 * Reads the stored licence export and stores a licence read from a request stream.
 */
using System.IO;
using QuameRo.Services.Models;

namespace QuameRo.Services.Repositories
{
    public interface ILicenceRepository
    {
        ILicenseExport GetLicense();
        string SetLicense(Stream httpRequestStream);
    }
}
