/*
 * Runs the Quameroer server either as a Windows service or from the command line. On the command
 * line, arguments can start it in place, spawn a separate VidServer.exe, wait until a spawned
 * server answers a ping, or kill other VidServer processes. Building a Program initialises licence
 * configuration and resolves the ServerManager from the dependency container. OnStart picks the
 * port and hands over to ServerManager.Start, and OnStop calls StopAll.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.IO;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Diagnostics;
using Ninject;
using QuameRo.Services;
using QuameRo.Services.Managers.Server.Validators;
using QuameRo.QuameRoerServer;
using DalleTra;

namespace ServiceHost
{
    class Program : ServiceBase
    {
        readonly ServerManager _serverManager;
        readonly int _port;

        /// <summary>
        /// Uses the product's port as the fallback for when QUAMEROER_PORT is not set.
        /// </summary>
        public Program() : this(Product.Port(), new ObratiaLicenceInitialiser())
        {
        }

        /// <summary>
        /// unit-testing-friendly entry point
        /// </summary>
        internal Program(int port, ILicenceConfigInitialiser configInitialiser)
        {
            ServiceName = "Quameroer Service";
            CanStop = true;
            CanPauseAndContinue = true;
            AutoLog = true;

            _port = port;
            // Runs before the kernel is created, so the licence configuration is in place before
            // any service object is built.
            configInitialiser.Initialise();

            IKernel kernel = new StandardKernel(new DefaultBindings());
            // Creates whichever ServerManager subclass DefaultBindings binds, together with its
            // services.
            _serverManager = kernel.Get<ServerManager>();
        }

        public static void Main(string[] args)
        {
            // Relative paths then resolve against the executable's folder; TMP is removed from
            // this process's environment and so from any process it starts.
            Directory.SetCurrentDirectory(VCUtils.VCUtils.GetOurLocation());
            Environment.SetEnvironmentVariable("TMP", null);

            // Any argument takes the command-line path even when not interactive; only a
            // non-interactive run without arguments goes to the service controller.
            if (Environment.UserInteractive || args.Length > 0)
            {
                if (args.Length == 0)
                {
                    // OnStart is called directly here; in a console session ServerManager.Start
                    // does not return after a successful start.
                    new Program().OnStart(args);
                }
                else if (args.Length == 1)
                {
                    if (args[0] == "--startNormally")
                    {
                        new Program().OnStart(args);
                    }
                    else if (args[0] == "--spawn")
                    {
                        // --spawn returns as soon as the child process starts; --spawnAndWait also
                        // blocks until that server answers a ping.
                        StartVidServer("--startNormally");
                    }
                    else if (args[0] == "--spawnAndWait")
                    {
                        StartVidServer("--startNormally");
                        AwaitPingResponse();
                    }
                    else if (args[0] == "--kill")
                    {
                        // Skips its own process so that --kill does not end itself; every other
                        // matching process is killed and awaited in turn.
                        int mypid = Process.GetCurrentProcess().Id;
                        foreach (Process p in Process.GetProcessesByName("VidServer"))
                        {
                            if (p.Id != mypid)
                            {
                                Console.WriteLine("stopping server on pid " + p.Id);
                                p.Kill();
                                p.WaitForExit();
                            }
                        }
                    }
                }
                else
                {
                    // Two or more arguments are not understood; a single unknown argument does
                    // nothing at all.
                    Console.WriteLine("?");
                }
            }
            else
            {
                ServiceBase.Run(new Program());
            }
        }

        static void AwaitPingResponse()
        {
            const string hostname = "localhost";
            // The port the spawned server listens on: QUAMEROER_PORT, else the product's.
            int port;
            // Reads the same variable as OnStart, and the spawned child inherits this process's
            // environment, so both sides use the same port.
            if (!int.TryParse(Environment.GetEnvironmentVariable("QUAMEROER_PORT"), out port))
                port = Product.Port();

            bool success = false;
            do
            {
                Console.WriteLine("Waiting for positive ping result...");
                try
                {
                    var endpoint = new EndpointAddress(String.Format("http://{0}:{1}/{2}/PrivateService.svc", hostname, port, Product.ApiVersion));
                    var client = new PrivateServiceClient(new BasicHttpBinding(), endpoint);
                    client.Ping(10); // hardwired timeout thing!!!
                    client.Close();

                    success = true;
                    Console.WriteLine("Remote service is pingable.");
                }
                catch (Exception)
                {
                }
                // Any failure counts as not ready, including a refused connection while the server
                // is still starting; the one-second pause follows every attempt, including the
                // successful one.
                System.Threading.Thread.Sleep(1000);
            }
            while (success == false);
        }
        private static Process StartVidServer(string args = null)
        {
            var process = new Process();
            var psi = new ProcessStartInfo();
            psi.FileName = "VidServer.exe";
            if (args != null)
                psi.Arguments = args;
            psi.WorkingDirectory = VCUtils.VCUtils.GetOurLocation();
            // With ErrorDialog off, a failed launch raises an exception instead of showing a
            // dialog.
            psi.ErrorDialog = false;
            process.StartInfo = psi;
            process.Start();
            Console.WriteLine("starting server on pid " + process.Id);
            return process;
        }

        protected override void OnStop()
        {
            // Closes every host that Start opened and stops the transaction-count timer.
            _serverManager.StopAll();
        }

        protected override void OnStart(string[] args)
        {
            try
            {
                // The event log write may fail, and that must not stop the start.
                EventLog.WriteEntry("OnStart Called");
            }
            catch
            {
                // it's okay
            }

            int port;
            try
            {
                // A missing or non-numeric QUAMEROER_PORT throws and falls back to the configured
                // port.
                port = Int32.Parse(Environment.GetEnvironmentVariable("QUAMEROER_PORT"));
            }
            catch
            {
                port = _port;
            }

            // In a console session this call blocks for the life of the server; as a service it
            // returns once the hosts are open.
            _serverManager.Start(port, this.EventLog);
        }
    }
}
