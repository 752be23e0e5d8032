/*
 * Provides the SMTP side of the BlueEmail tests. The constructor binds a loopback port chosen by
 * the system and starts Serve on a background task. Serve handles a single connection, and
 * Received waits for that task before returning the captured data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace BeltaRia.Tests
{
    /// <summary>
    /// The smallest SMTP listener on 127.0.0.1 that takes one message: every command is answered
    /// with success, and the recipients and the message data are kept.
    /// </summary>
    internal sealed class FakeSmtp : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose the port, which is only known after Start and is read back
        /// into Port.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly Task serving;
        private string data;

        public readonly List<string> Recipients = new List<string>();
        public readonly int Port;

        public FakeSmtp()
        {
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            serving = Task.Run(() => Serve());
        }

        /// <summary>
        /// Serve accepts one connection and ends on QUIT or when the client closes the stream; a
        /// later connection is never accepted.
        /// </summary>
        private void Serve()
        {
            using (TcpClient client = listener.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                writer.WriteLine("220 localhost");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string command = line.ToUpperInvariant();
                    if (command.StartsWith("RCPT TO:"))
                        Recipients.Add(line.Substring(8).Trim().Trim('<', '>'));
                    // After the 354 reply, lines are collected up to the lone "."; the 250 OK at
                    // the end of the loop then acknowledges the message.
                    if (command == "DATA")
                    {
                        writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        StringBuilder message = new StringBuilder();
                        while ((line = reader.ReadLine()) != null && line != ".")
                            message.AppendLine(line);
                        data = message.ToString();
                    }
                    // QUIT is the only command that gets no 250. It answers 221 and returns, which
                    // closes the connection and completes the serving task.
                    if (command == "QUIT")
                    {
                        writer.WriteLine("221 Bye");
                        return;
                    }
                    // Every other command, including EHLO, MAIL FROM and RCPT TO, gets a plain
                    // 250.
                    writer.WriteLine("250 OK");
                }
            }
        }

        /// <summary>The data of the message received.</summary>
        public string Received()
        {
            // Waits up to ten seconds; if the session never reached DATA, data is still null.
            serving.Wait(10000);
            return data;
        }

        public void Dispose()
        {
            // Only the listener is stopped; the serving task is not waited for here.
            listener.Stop();
        }
    }
}
