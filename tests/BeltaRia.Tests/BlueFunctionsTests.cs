/*
 * Tests Main.Universal in its POBIERZWWW mode, BlueEmail and BlueZip against local endpoints. A
 * one-shot HttpListener serves a page, FakeSmtp captures one mail, and temporary folders hold the
 * zip round trip. The failure cases aim at a port from FreePort that nothing listens on, so the
 * connection is refused. The last test passes empty argument arrays and collects the text of each
 * message box that Ui.CloseBoxes closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace BeltaRia.Tests
{
    public class BlueFunctionsTests
    {
        /// <summary>
        /// Binding to port 0 makes the system pick an unused loopback port, which is read back and
        /// released. The port is only likely to stay free, since something else may take it before
        /// the test binds it again.
        /// </summary>
        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void PobierzWWWReturnsThePageText()
        {
            string address = "http://127.0.0.1:" + FreePort() + "/";
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(address);
                listener.Start();
                // The background task answers exactly one request and then ends. GetContext blocks
                // until Universal's request arrives, and a second request would get no answer.
                Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    // The Polish letters check that the body is decoded as UTF-8, as the charset
                    // in the content type says.
                    byte[] page = Encoding.UTF8.GetBytes("Kursy walut: żółw 4,21");
                    context.Response.ContentType = "text/plain; charset=utf-8";
                    context.Response.OutputStream.Write(page, 0, page.Length);
                    context.Response.Close();
                });

                // The request goes to a path below the registered prefix, which the listener still
                // serves because prefixes match by leading path.
                string[] result = new Main().Universal(new[] { "POBIERZWWW", "false", "0", address + "kursy" });

                Assert.Equal(new[] { "1", "Kursy walut: żółw 4,21", "", "" }, result);
            }
        }

        [Fact]
        public void PobierzWWWReturnsTheErrorWhenNothingListens()
        {
            // Nothing listens on the fresh port, so the download fails. The first slot is still
            // expected to be "1", and the second slot holds a non-empty message instead of page
            // text.
            string[] result = new Main().Universal(new[] { "POBIERZWWW", "false", "0", "http://127.0.0.1:" + FreePort() + "/" });

            Assert.Equal("1", result[0]);
            Assert.False(string.IsNullOrEmpty(result[1]));
            Assert.DoesNotContain("Kursy", result[1]);
        }

        [Fact]
        public void BlueEmailSendsTheMailWithItsAttachment()
        {
            string attachment = Path.Combine(Ui.TempFolder("blue"), "faktura.txt");
            File.WriteAllText(attachment, "FV 1/2026");
            using (FakeSmtp server = new FakeSmtp())
            {
                // Both recipients come in one semicolon-separated string. server.Recipients must
                // list them separately and in order, one per RCPT TO command.
                string[] result = new Main().BlueEmail(new[] { "SEND", "127.0.0.1", server.Port.ToString(), "", "", "biuro@firma.example",
                    "jan@klient.example; anna@klient.example", "Faktura", "W załączniku faktura.", attachment, "0" });

                Assert.Equal(new[] { "1" }, result);
                // Received waits up to ten seconds for the SMTP session to end, so the message
                // data is complete before the asserts read it.
                string data = server.Received();
                Assert.Equal(new[] { "jan@klient.example", "anna@klient.example" }, server.Recipients);
                Assert.Contains("Subject: Faktura", data);
                Assert.Contains("faktura.txt", data);
                // The attachment travels base64-encoded in the message, so the test searches for
                // the encoding of its UTF-8 bytes.
                Assert.Contains(Convert.ToBase64String(Encoding.UTF8.GetBytes("FV 1/2026")), data);
            }
        }

        [Fact]
        public void BlueEmailReturnsTheErrorWhenNoServerAnswers()
        {
            // With no server on the port, the send fails. The first slot then holds a non-empty
            // value other than "1".
            string[] result = new Main().BlueEmail(new[] { "SEND", "127.0.0.1", FreePort().ToString(), "", "", "biuro@firma.example",
                "jan@klient.example", "Faktura", "", "", "0" });

            Assert.NotEqual("1", result[0]);
            Assert.False(string.IsNullOrEmpty(result[0]));
        }

        [Fact]
        public void BlueZipCompressesAFolderAndDecompressesIt()
        {
            string source = Ui.TempFolder("blue");
            File.WriteAllText(Path.Combine(source, "a.txt"), "pierwszy");
            Directory.CreateDirectory(Path.Combine(source, "sub"));
            File.WriteAllText(Path.Combine(source, "sub", "b.txt"), "drugi");
            string archive = Path.Combine(Ui.TempFolder("blue"), "paczka.zip");
            string target = Path.Combine(Ui.TempFolder("blue"), "rozpakowane");

            // Compressing and then decompressing into a new folder must each return {"1"}. The
            // file under sub checks that nested folders survive the round trip.
            Assert.Equal(new[] { "1" }, new Main().BlueZip(new[] { "1", "false", "", "COMPRESS", source, archive }));
            Assert.Equal(new[] { "1" }, new Main().BlueZip(new[] { "1", "false", "", "DECOMPRESS", archive, target }));

            Assert.Equal("pierwszy", File.ReadAllText(Path.Combine(target, "a.txt")));
            Assert.Equal("drugi", File.ReadAllText(Path.Combine(target, "sub", "b.txt")));
        }

        [Fact]
        public void BlueZipReportsZeroWhenNothingWasWritten()
        {
            string target = Path.Combine(Ui.TempFolder("blue"), "brak");

            // Decompressing an archive that does not exist writes nothing and must give {"0"}.
            Assert.Equal(new[] { "0" }, new Main().BlueZip(new[] { "1", "false", "", "DECOMPRESS", "/nonexistent/paczka.zip", target }));
        }

        [Fact]
        public void BlueEmailAndBlueZipWithoutArgumentsShowTheirMessage()
        {
            var texts = new System.Collections.Generic.List<string>();
            // The callback records each box's text before it is closed; leaving the using block
            // ends the capture.
            using (Ui.CloseBoxes(box => texts.Add(Ui.BoxText(box))))
            {
                new Main().BlueEmail(new string[0]);
                new Main().BlueZip(new string[0]);
            }

            Assert.Equal(new[] { "Brak parametrów wywołania funkcji BlueEmail.", "Brak parametrów wywołania funkcji BlueZip." }, texts);
        }
    }
}
