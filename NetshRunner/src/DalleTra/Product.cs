/*
 * Version constants and the base HTTP port, which the netsh reservation loop reads.
 */
using System.Runtime.Remoting;

namespace DalleTra
{
  public class Product
  {
    public const int VersionMajor = 8;
    public const int VersionMinor = 2;
    public const int VersionBuild = 3;
    public const string VersionStatus = "";

    public const string ProductBuild = "93e911db";

    public const  string PseVersion = "5.1";
    public const int ApiVersion = 11;

    /// <summary>
    /// Base of a four-port block; the caller reserves this port and the three after it.
    /// </summary>
    public static int Port()
    {
      return 51060;
    }
  }
}
