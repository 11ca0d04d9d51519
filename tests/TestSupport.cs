using System;
using System.Diagnostics;
using System.IO;

namespace Quameroer.Tests
{
    /// <summary>Finds the checkout and runs the built programs the way their users run them.</summary>
    internal static class TestSupport
    {
        public static string RepoRoot
        {
            get
            {
                var dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!System.IO.File.Exists(Path.Combine(dir, "Quameroer.sln")))
                    dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
                return dir;
            }
        }

        public static string Run(string exe, string args, string path = null, string input = null, string workDir = null)
        {
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + args)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardInput = input != null,
                WorkingDirectory = workDir ?? Path.GetDirectoryName(exe),
            };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            OwnFirebirdLock(psi);
            if (path != null)
                psi.EnvironmentVariables["PATH"] = path + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH");
            using (var p = Process.Start(psi))
            {
                if (input != null)
                {
                    p.StandardInput.Write(input);
                    p.StandardInput.Close();
                }
                var output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                LastExitCode = p.ExitCode;
                return output;
            }
        }

        public static int LastExitCode;

        /// <summary>
        /// Gives the program its own folder for Firebird's lock and shared-memory files (/tmp/firebird by
        /// default): files left there by a program that was killed, or by another run, can make the
        /// next program that opens a database wait for ever.
        /// </summary>
        public static void OwnFirebirdLock(ProcessStartInfo psi) =>
            psi.EnvironmentVariables["FIREBIRD_LOCK"] = NewFolder("quameroer-fb-lock");

        /// <summary>Polls the condition every interval until it holds or the time is up; says whether it held.</summary>
        public static bool WaitUntil(Func<bool> condition, TimeSpan timeout, int intervalMilliseconds = 500)
        {
            var deadline = DateTime.Now + timeout;
            while (!condition())
            {
                if (DateTime.Now >= deadline)
                    return false;
                System.Threading.Thread.Sleep(intervalMilliseconds);
            }
            return true;
        }

        /// <summary>A new empty folder under the temporary folder.</summary>
        public static string NewFolder(string prefix)
        {
            var folder = Path.Combine(Path.GetTempPath(), prefix + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>An HTTP client that shows redirects instead of following them.</summary>
        public static System.Net.Http.HttpClient Http() =>
            new System.Net.Http.HttpClient(new System.Net.Http.HttpClientHandler { AllowAutoRedirect = false });
    }
}
