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
    }
}
