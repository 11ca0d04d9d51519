/*
 * Reads one percent-escaped argument split on '|' into a LaunchInfo, lets
 * MediaPlayerLauncherFactory pick a launcher from the third field, and passes it the launch info.
 * Any exception ends in a message box, which offers the host's help page when the inner exception
 * is a FileNotFoundException.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

namespace VidLauncher
{
    public class Program
    {
        static void Main(string[] args)
        {
            LaunchInfo launchInfo = null;
            try
            {
                if (!(args.Length == 1))
                    throw new ArgumentException("Invalid arguments provided");

                // Unescaping comes before splitting, so an escaped bar also splits:
                // "h|11|p|0|a%7Cb" yields six fields.
                string[] result = Uri.UnescapeDataString(args[0])
                    .Split('|');

                // Only 5, 6 or 8 fields are accepted; 7 fields reach the default and throw.
                switch (result.Length)
                {
                    case 5:
                    case 6:
                    case 8:
                        break;

                    default:
                        throw new ArgumentException(
                        $"Error parsing command line: {Environment.CommandLine}\r\n\n" +
                        "Exactly 1 argument must be given of the form:\n\r\n" +
                        "\"hostInfo|apiVersion|playerName|startTimeMillis|videoPath\" or\r\n" +
                        "\"hostInfo|apiVersion|playerName|startTimeMillis|videoPath|taskId\" or\r\n" +
                        "\"hostInfo|apiVersion|playerName|startTimeMillis|videoPath|taskId|alertNo|alertPos\"");
                }

                string playerInfo = result[2];
                MediaPlayerLauncherFactory factory = new MediaPlayerLauncherFactory();
                MediaPlayerLauncher player = factory.Create(playerInfo);

                // Replace removes every "quamero:" in the host field, and optional fields that are
                // not given become empty strings.
                launchInfo = new LaunchInfo
                {
                    HostInfo = result[0].Replace("quamero:", ""),
                    ApiVersion = result[1],
                    StartTimeMillis = result[3],
                    VideoPath = result[4],
                    TaskId = result.Length > 5 ? result[5] : "",
                    AlertNo = result.Length > 6 ? result[6] : "",
                    AlertPos = result.Length > 7 ? result[7] : ""
                };
                player.Launch(launchInfo);
            }
            catch (Exception ex)
            {
                // Only a FileNotFoundException wrapped as the inner exception offers help; a
                // direct one takes the plain message branch.
                if (ex.InnerException != null && ex.InnerException is FileNotFoundException)
                {
                    if (MessageBox.Show(ex.Message + "\n\nWould you like to open the help?",
                            "Quameroer Video Launcher", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) ==
                        DialogResult.Yes)
                    {
                        Process.Start(String.Format("http://{0}/help/help.html#Remote_Video", launchInfo.HostInfo));
                    }
                }
                else
                {
                    MessageBox.Show(ex.Message, "Quameroer Video Launcher");
                }
            }
        }
    }

}
