/*
 * Reads the current licence export and saves a new licence read from an HTTP request stream.
 */
using System.IO;
using QuameRo.Services.Models;

namespace QuameRo.Services.Managers
{
    public interface ILicenceManager
    {
        ILicenseExport GetCurrentLicense();
        string SaveLicense(Stream httpRequestStream);
    }
}
