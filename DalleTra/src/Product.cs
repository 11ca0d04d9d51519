/*
 * Compile-time product and API version constants, and the fixed service port.
 */
namespace DalleTra
{
    public class Product
    {
        public const int VersionMajor = 8;
        public const int VersionMinor = 2;
        public const int VersionBuild = 4;
        public const string VersionStatus = "";
        public const string ProductBuild = "not set";
        public const string PseVersion = "5.1";
        /// <summary>
        /// Equals the highest key in ApiVersions, so no transformation stage lies above it.
        /// </summary>
        public const int ApiVersion = 11;

        public static int Port()
        {
            return 51060;
        }
    }
}
