/*
 * A one-shot SMTP server on loopback that the constructor starts listening. Receive runs in the
 * background and answers a single client until QUIT or end of stream. Message completes with the
 * lines that client sent after DATA.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Quameroer.Tests
{
    /// <summary>
    /// An SMTP sink on loopback for the report mail tests: it answers one client's commands and
    /// keeps what its DATA carries.
    /// </summary>
    internal sealed class SmtpSink : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, read back in the constructor.
        /// </summary>
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);

        public SmtpSink()
        {
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            Message = System.Threading.Tasks.Task.Run(() => Receive());
        }

        public int Port { get; }

        public System.Threading.Tasks.Task<string> Message { get; }

        private string Receive()
        {
            using (var client = _listener.AcceptTcpClient())
            using (var stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                var data = new StringBuilder();
                writer.WriteLine("220 sink");
                string line;
                while ((line = reader.ReadLine()) != null && !line.StartsWith("QUIT"))
                {
                    if (line.StartsWith("DATA"))
                    {
                        writer.WriteLine("354 end with .");
                        // A line holding only a dot ends the message body, as SMTP defines.
                        while ((line = reader.ReadLine()) != null && line != ".")
                            data.AppendLine(line);
                    }
                    // Every other command, and the end of DATA, is answered with 250.
                    writer.WriteLine("250 ok");
                }
                writer.WriteLine("221 bye");
                return data.ToString();
            }
        }

        /// <summary>
        /// Stopping the listener makes a still-waiting accept throw, which leaves Message faulted.
        /// </summary>
        public void Dispose() => _listener.Stop();
    }
}
