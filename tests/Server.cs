using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using Xunit;

namespace Quameroer.Tests
{
    /// <summary>
    /// The server, started through Program's unit-testing constructor (tests/ServerHost) twice, each
    /// with its own database made by SchemaGen: one behind the licence check (the host sets the
    /// licence fields itself) on the default port SampleClient calls, and one on a free port with the
    /// licensing stand-in's refusal.
    /// </summary>
    internal static class Server
    {
        private static readonly Lazy<int> _licensed = new Lazy<int>(() => Start("licensed", 51060));
        private static readonly Lazy<int> _unlicensed = new Lazy<int>(() => Start("refused", FreePort()));

        public static int LicensedPort => _licensed.Value;
        public static int UnlicensedPort => _unlicensed.Value;

        public static PrivateServiceClient Private(int? port = null)
        {
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = 104857600, SendTimeout = TimeSpan.FromMinutes(2) };
            return new PrivateServiceClient(binding, new EndpointAddress($"http://localhost:{port ?? LicensedPort}/11/PrivateService.svc"));
        }

        /// <summary>A secondary node on a free port: it hosts only RemoteService.</summary>
        public static Process StartSecondary(out int port)
        {
            port = FreePort();
            return Launch("secondary", port);
        }

        private static int Start(string licence, int port)
        {
            Launch(licence, port);
            return port;
        }

        private static Process Launch(string licence, int port)
        {
            var folder = TestSupport.NewFolder("quameroer-server-" + port);
            TestSupport.Run(Database.Exe("SchemaGen.exe"), "", workDir: folder);
            Assert.Equal(0, TestSupport.LastExitCode);

            var host = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "TestServer", "Quameroer.Tests.ServerHost.exe"));
            var process = StartMono($"\"{host}\" {port} {licence} {Process.GetCurrentProcess().Id}", folder, port);
            AwaitAnswer(process, folder, port, licence == "secondary");
            return process;
        }

        /// <summary>
        /// Starts mono with the arguments in the folder, with QUAMEROER_PORT, MONO_IOMAP and its own
        /// Firebird lock, its output in server.log there.
        /// </summary>
        public static Process StartMono(string arguments, string folder, int port)
        {
            var psi = new ProcessStartInfo("mono", arguments)
            {
                UseShellExecute = false, WorkingDirectory = folder,
                RedirectStandardOutput = true, RedirectStandardError = true
            };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            psi.EnvironmentVariables["QUAMEROER_PORT"] = port.ToString();
            TestSupport.OwnFirebirdLock(psi);
            var process = Process.Start(psi);
            var log = new StreamWriter(Path.Combine(folder, "server.log")) { AutoFlush = true };
            process.OutputDataReceived += (s, e) => { lock (log) log.WriteLine(e.Data); };
            process.ErrorDataReceived += (s, e) => { lock (log) log.WriteLine(e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            return process;
        }

        /// <summary>Waits up to three minutes until the server that StartMono started answers on the port.</summary>
        public static void AwaitAnswer(Process process, string folder, int port, bool secondary = false)
        {
            var deadline = DateTime.Now.AddMinutes(3);
            while (true)
            {
                Assert.False(process.HasExited, "the server exited: " + File.ReadAllText(Path.Combine(folder, "server.log")));
                try
                {
                    if (secondary)
                        new RemoteServiceClient(new BasicHttpBinding(), new EndpointAddress($"http://localhost:{port}/RemoteService.svc")).GetConcurrency();
                    else
                        Private(port).Ping(1);
                    return;
                }
                catch (Exception) when (DateTime.Now < deadline)
                {
                    Thread.Sleep(1000);
                }
            }
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
