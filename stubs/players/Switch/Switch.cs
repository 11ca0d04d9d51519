// Stand-in for Switch (another maker's player): plays nothing. It records how it was started and
// what it was told in Switch.log beside itself. Started as "switch://server?port=N&file=F" it serves
// the WebSocket commands the launcher sends on localhost:N: "inspect container" answers the JSON of
// the file (its path, name, folder and size, read from the file itself), "jump to time", "remove all
// flags" and "add flags" are recorded, and "stop server" ends it. The build bundles it into a native
// program named Switch (mkbundle), the process name the launcher waits for.
using System;
using System.IO;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;
using WebSocketSharp;
using WebSocketSharp.Server;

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
            var server = new WebSocketServer(System.Net.IPAddress.Loopback, int.Parse(query["port"]), false);
            server.AddWebSocketService("/", () => new Commands(query["file"]));
            server.Start();
            Stopped.WaitOne(TimeSpan.FromMinutes(2));
            server.Stop();
        }

        private class Commands : WebSocketBehavior
        {
            private readonly string _file;

            public Commands(string file) { _file = file; }

            protected override void OnMessage(MessageEventArgs e)
            {
                Record(e.Data);
                if (e.Data == "inspect container")
                {
                    var info = new FileInfo(_file);
                    Send(new JavaScriptSerializer().Serialize(new
                    {
                        path = info.FullName, file_name = info.Name, directory = info.DirectoryName,
                        size = info.Exists ? info.Length.ToString() : "0", kind = "file"
                    }));
                }
                else if (e.Data == "stop server")
                    Stopped.Set();
            }
        }
    }
}
