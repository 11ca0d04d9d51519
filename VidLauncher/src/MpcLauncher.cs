/*
 * Launches a player whose path comes from a machine-wide registry value, passing the video path
 * and the start time in milliseconds.
 */
using System;
using System.Diagnostics;

using Microsoft.Win32;

namespace VidLauncher
{
    internal class MpcLauncher : MediaPlayerLauncher
    {
        public MpcLauncher()
            : base("Media Player Classic") { }

        protected override string GetPlayerPath()
        {
            // If the key or value is missing, the result is null or empty, and Launch reports that
            // the player was not found.
            return (string)Registry.GetValue(
                @"HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\Quamero", "MPC", "");
        }

        protected override void SetStartInfo(LaunchInfo launchInfo, ref ProcessStartInfo startInfo)
        {
            double startTime;
            // The parsed number only checks the input; the original string is what goes on the
            // command line.
            if (!double.TryParse(launchInfo.StartTimeMillis, out startTime))
            {
                throw new ArgumentException("The start time is not valid.");
            }

            startInfo.Arguments = string.Format("\"{0}\" /start {1} /new /open",
                launchInfo.VideoPath, launchInfo.StartTimeMillis);
        }
    }

}
