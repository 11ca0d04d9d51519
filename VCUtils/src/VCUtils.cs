using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;

namespace VCUtils
{
    /// <summary>
    /// Logging and small helpers shared by the server and the tools. The programs are console
    /// programs, so each log line goes to the console with its level.
    /// </summary>
    public static class VCUtils
    {
        private static readonly object _consoleLock = new object();

        // The channel positions in the order of the mask's bits, from bit 0 (ChanPos without Any).
        private static readonly string[] _channelPositions =
        {
            "Left", "Right", "Center", "LeftCenter", "RightCenter", "LFE", "LeftSurround", "RightSurround",
            "CenterSurround", "LeftRearSurround", "RightRearSurround", "LeftTotal", "RightTotal"
        };

        public static void LogDebug(string format, params object[] args) { Log("DEBUG", format, args); }
        public static void LogInfo(string format, params object[] args) { Log("INFO", format, args); }
        public static void LogWarn(string format, params object[] args) { Log("WARN", format, args); }
        public static void LogError(string format, params object[] args) { Log("ERROR", format, args); }

        public static void LogError(Exception e, string format, params object[] args)
        {
            Log("ERROR", Format(format, args) + Environment.NewLine + e);
        }

        public static void LogFatal(Type source, object message)
        {
            Log("FATAL", source.Name + ": " + message);
        }

        private static void Log(string level, string format, params object[] args)
        {
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2}", DateTime.Now, level, Format(format, args));
            lock (_consoleLock)
            {
                Console.WriteLine(line);
            }
        }

        private static string Format(string format, object[] args)
        {
            // A message formatted by the caller comes without arguments and may hold braces.
            return args == null || args.Length == 0 ? format : string.Format(format, args);
        }

        /// <summary>
        /// The folder of the running program (its application base), without a trailing separator.
        /// </summary>
        public static string GetOurLocation()
        {
            return Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory).TrimEnd(Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Returns the valid addresses of a comma- or semicolon-separated list, comma-separated, and
        /// adds the others to invalid.
        /// </summary>
        public static string RemoveInvalid(string emails, ref List<string> invalid)
        {
            var valid = new List<string>();
            foreach (var address in (emails ?? "").Split(',', ';').Select(a => a.Trim()).Where(a => a.Length > 0))
            {
                if (IsValidAddress(address))
                    valid.Add(address);
                else
                    invalid.Add(address);
            }
            return string.Join(",", valid);
        }

        private static bool IsValidAddress(string address)
        {
            try
            {
                var parsed = new MailAddress(address);
                var at = parsed.Address.IndexOf('@');
                return at > 0 && parsed.Address.IndexOf('.', at) > at + 1 && !parsed.Address.EndsWith(".");
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>The names of the channel positions whose bits are set, separated by spaces.</summary>
        public static string ChannelMaskToString(ulong channelMask)
        {
            var names = new List<string>();
            for (int bit = 0; bit < _channelPositions.Length; bit++)
            {
                if ((channelMask & (1UL << bit)) != 0)
                    names.Add(_channelPositions[bit]);
            }
            return string.Join(" ", names);
        }
    }
}
