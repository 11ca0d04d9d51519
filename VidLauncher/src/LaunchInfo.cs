/*
 * Holds one launch request as strings. Launch requires HostInfo, ApiVersion, StartTimeMillis and
 * VideoPath to be non-empty.
 */
namespace VidLauncher
{
    internal class LaunchInfo
    {
        public string HostInfo { get; set; }
        public string ApiVersion { get; set; }
        public string StartTimeMillis { get; set; }
        public string VideoPath { get; set; }
        public string TaskId { get; set; }
        public string AlertNo { get; set; }
        public string AlertPos { get; set; }
    }
}
