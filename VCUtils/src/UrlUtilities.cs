/*
 * A loopback check for host strings that splits off a bracketed IPv6 form or a single port before
 * testing.
 */
using System.Net;

namespace VCUtils
{
    public static class UrlUtilities
    {
        /// <summary>True for localhost, 127.x.x.x or ::1, with or without a port.</summary>
        public static bool StartsWithLoopbackAddress(string host)
        {
            if (string.IsNullOrWhiteSpace(host))
                return false;
            host = host.Trim();
            string address;
            // "[::1]:8080" has ']' at index 4, so Substring(1, 3) gives "::1"; a bare "::1" has
            // more than one colon and is tested whole.
            if (host.StartsWith("["))
                address = host.Substring(1, host.IndexOf(']') > 0 ? host.IndexOf(']') - 1 : host.Length - 1);
            else if (host.Split(':').Length == 2)
                address = host.Split(':')[0];
            else
                address = host;
            if (address.ToLowerInvariant() == "localhost")
                return true;
            IPAddress ip;
            return IPAddress.TryParse(address, out ip) && IPAddress.IsLoopback(ip);
        }
    }
}
