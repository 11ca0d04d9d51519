using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using DalleTra;
using QuameRo.QuameRoerServer;

namespace Quameroer.Tests.ServerHost
{
    /// <summary>
    /// ServerHost PORT licensed|secondary|refused [PID]: starts the server on the port from the current
    /// folder's database, either behind the licence check (this host sets the licence fields itself:
    /// a primary node allowed one secondary, or a secondary node) or with the licensing stand-in's
    /// refusal, and runs until killed, or until the process PID (the tests' own) has ended.
    /// </summary>
    public static class ServerHost
    {
        public static void Main(string[] args)
        {
            var port = int.Parse(args[0]);
            Environment.SetEnvironmentVariable("QUAMEROER_PORT", args[0]);
            var program = new ServiceHost.Program(port, args[1] == "refused" ? new ObratiaLicenceInitialiser() : (ILicenceConfigInitialiser)new TestLicence(args[1] == "secondary"));
            typeof(ServiceHost.Program).GetMethod("OnStart", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(program, new object[] { new string[0] });
            if (args.Length > 2)
            {
                while (Runs(int.Parse(args[2])))
                    Thread.Sleep(1000);
                // The embedded engine closes the database first: killed in the middle of a write, it
                // leaves the database's shared memory (in its Firebird lock folder) half written.
                fb_shutdown(10000, -3);
                Process.GetCurrentProcess().Kill();
            }
            Thread.Sleep(Timeout.Infinite);
        }

        [DllImport("libfbclient.so.2")]
        private static extern int fb_shutdown(uint timeout, int reason);

        private static bool Runs(int processId)
        {
            try
            {
                return !Process.GetProcessById(processId).HasExited;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        private class TestLicence : ILicenceConfigInitialiser
        {
            private readonly bool _secondary;

            public TestLicence(bool secondary) { _secondary = secondary; }

            public void Initialise()
            {
                LicenceConfig.InitialiseFromObratia();
                var licence = LicenceConfig.GetInstance();
                licence.LicenceOk = true;
                licence.Concurrency = 2;
                licence.GridPrimary = !_secondary;
                licence.GridSecondary = _secondary;
                licence.GridSecondaryCount = _secondary ? 0 : 1;
            }
        }
    }
}
