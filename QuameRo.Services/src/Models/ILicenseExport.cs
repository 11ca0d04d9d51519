/*
 * Describes an exportable licence file: its path, name, any error message and its contents.
 */
using System;

namespace QuameRo.Services.Models
{
    public interface ILicenseExport
    {
        String LicenseFilePath { get; set; }
        String LicenseFileName { get; }
        String ErrorMessage{ get; }

        String GetLicenseContents();
    }
}
