/*
 * Holds the product's version numbers, build and API identifiers, and a port number as fixed
 * values.
 */
namespace DalleTra
{
    public class Product
    {
        /// <summary>
        /// Const values are copied into each assembly that uses them, so changing one needs those
        /// callers rebuilt.
        /// </summary>
        public const int VersionMajor = 8;
        public const int VersionMinor = 2;
        public const int VersionBuild = 3;
        public const string VersionStatus = "";
        public const string ProductBuild = "93e911db";
        public const string PseVersion = "5.1";
        public const int ApiVersion = 11;

        /// <summary>
        /// A method rather than a const, so callers read this value at run time instead of
        /// compiling it in.
        /// </summary>
        public static int  Port() { return 51060;  }
    }
}
