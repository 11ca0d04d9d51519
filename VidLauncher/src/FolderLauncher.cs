/*
 * Opens a File Explorer window with the requested video selected, starting explorer.exe from a
 * fixed Windows path.
 */
using System.Diagnostics;

using Microsoft.Win32;

namespace VidLauncher
{
    internal class FolderLauncher : MediaPlayerLauncher
    {
        public FolderLauncher()
            : base("File Explorer") { }

        protected override string GetPlayerPath()
        {
            return @"C:\Windows\explorer.exe";
        }

        protected override void SetStartInfo(LaunchInfo launchInfo, ref ProcessStartInfo startInfo)
        {
            // The quotes keep paths with spaces intact. Launch has already rejected any path that
            // contains a quote.
            startInfo.Arguments = "/select, \"" + launchInfo.VideoPath + "\"";
        }
    }

}
