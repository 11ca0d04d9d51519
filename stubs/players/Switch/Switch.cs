// Stand-in for Switch (another maker's player): plays nothing. It records how it was started and
// what it was told in Switch.log beside itself. Started as "switch://server?port=N&file=F" it serves
// the WebSocket commands the launcher sends on localhost:N: "inspect container" answers the JSON of
// the file (its path, name, folder and size, read from the file itself), "jump to time", "remove all
// flags" and "add flags" are recorded, and "stop server" ends it. Each connection's commands are
// taken in order, up to its close, however soon the close follows them. The build bundles it into a
// native program named Switch (mkbundle), the process name the launcher waits for.
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;
using vtortola.WebSockets;
using vtortola.WebSockets.Rfc6455;

namespace Switch
{
    public static class Program
    {
        private static readonly string Log = Path.Combine(Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName), "Switch.log");
        private static readonly ManualResetEvent Stopped = new ManualResetEvent(false);

        public static void Record(string line)
        {
            lock (Log)
                System.IO.File.AppendAllText(Log, line + Environment.NewLine);
        }

        public static void Main(string[] args)
        {
            Record("started " + string.Join(" ", args));
            var uri = new Uri(args[0]);
            if (uri.Host != "server")
                return;
            var query = HttpUtility.ParseQueryString(uri.Query);
            var options = new WebSocketListenerOptions();
            options.Standards.RegisterRfc6455();
            var server = new WebSocketListener(new IPEndPoint(IPAddress.Loopback, int.Parse(query["port"])), options);
            server.StartAsync().Wait();
            new Thread(() =>
            {
                WebSocket connection;
                while ((connection = server.AcceptWebSocketAsync(CancellationToken.None).Result) != null)
                {
                    var client = connection;
                    new Thread(() => Serve(client, query["file"])) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
            Stopped.WaitOne(TimeSpan.FromMinutes(2));
        }

        private static void Serve(WebSocket connection, string file)
        {
            string command;
            try
            {
                while ((command = connection.ReadStringAsync(CancellationToken.None).Result) != null)
                {
                    Record(command);
                    if (command == "inspect container")
                    {
                        var info = new FileInfo(file);
                        connection.WriteStringAsync(new JavaScriptSerializer().Serialize(new
                        {
                            path = info.FullName, file_name = info.Name, directory = info.DirectoryName,
                            size = info.Exists ? info.Length.ToString() : "0", kind = "file"
                        }), CancellationToken.None).Wait();
                    }
                    else if (command == "stop server")
                        Stopped.Set();
                }
                connection.CloseAsync().Wait();
            }
            catch (AggregateException)
            {
                // the launcher went away without closing: its commands end here
            }
        }
    }
}
