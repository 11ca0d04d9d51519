using System.IO;

namespace QuameRo.Services.Models {
    /// <summary>
    /// Represents a result for export contents for a client license
    /// </summary>
    public class LicenseExport : ILicenseExport {
        public string LicenseFilePath { get; set; }
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Retrieves just the license file name, without the full path
        /// </summary>
        public string LicenseFileName {
            // Null when LicenseFilePath is null; an empty string when the path ends in a directory
            // separator.
            get { return Path.GetFileName(LicenseFilePath); }
        }

        /// <summary>
        /// Gets the contents of the license file, with no processing.  If there are any errors, these will need to be handled lower in the stack.
        /// </summary>
        /// <returns>Contents of License file</returns>
        public string GetLicenseContents() {
            string docContents = null;            
            using (StreamReader localReader = new StreamReader(LicenseFilePath)) {
                docContents = localReader.ReadToEnd();
                // The using block already disposes the reader, so this Close only makes the order
                // explicit.
                localReader.Close();
            }

            return docContents;
        }
    }
}
