/*
 * Tests the WebServiceClient entry of Main against the BCP server, run in this process and started
 * once for all tests. The server listens on the port of the BCP address in the app settings and
 * reads its accounts from a temporary data folder. Call makes sure the server is up and then
 * passes a twelve-item argument array. The tests cover sending a document and fetching its UPO,
 * downloading waiting documents and fetching them again, and a wrong password.
 */
using System;
using System.Configuration;
using System.IO;
using System.Threading;
using System.Xml;
using Xunit;

namespace BeltaRia.Tests
{
    public class WebServiceClientTests
    {
        /// <summary>
        /// The Lazy value starts the server on the first Call, and every later test reuses it and
        /// its data folder.
        /// </summary>
        private static readonly Lazy<string> service = new Lazy<string>(StartService);

        /// <summary>Starts the BCP stand-in at the address in the settings, with two accounts.</summary>
        private static string StartService()
        {
            string data = Ui.TempFolder("bcp");
            // Each account line holds a login, a password and a user id, separated by semicolons.
            File.WriteAllLines(Path.Combine(data, "accounts.txt"), new[] { "jan@firma.example;tajne;U100", "anna@firma.example;tajne;U200" });
            string port = new Uri(ConfigurationManager.AppSettings["BCP"]).Port.ToString();
            // The thread is a background thread, so the running server does not keep the test
            // process alive.
            new Thread(() => BcpServer.Program.Main(new[] { port, data })) { IsBackground = true }.Start();
            // Gives the server time to start listening before the first request.
            Thread.Sleep(500);
            return data;
        }

        private static string[] Call(string mode, string folder, string operation, string login, string password, string userId, string argument, string logs)
        {
            // Reading the value starts the server if it is not yet running; the folder itself is
            // not needed here.
            string unused = service.Value;
            return new Main().WebServiceClient(new[] { mode, "BCP", folder, operation, login, password, userId, "01", argument, logs, "ws.log", "5" });
        }

        [Fact]
        public void AcceptedDocumentGetsItsUpo()
        {
            string folder = Ui.TempFolder("docs"), logs = Ui.TempFolder("logs");
            File.WriteAllText(Path.Combine(folder, "deklaracja.xml"), "<Deklaracja><Kwota>10</Kwota></Deklaracja>");

            string[] accepted = Call("1", folder, "AcceptDocument", "", "", "", "deklaracja.xml", logs);
            // The second item of the accept result is used as the order id in the status query.
            string[] status = Call("1", folder, "GetAcceptDocumentStatus", "jan@firma.example", "tajne", "U100", accepted[1], logs);

            Assert.Equal("1", accepted[0]);
            Assert.NotEqual("", accepted[1]);
            // The UPO is saved into the documents folder as UPO_<order id>.xml.
            Assert.Equal(new[] { "1", Path.Combine(folder, "UPO_" + accepted[1] + ".xml"), "Zlecenie " + accepted[1] + " przyjęte", "" }, status);
            XmlDocument upo = new XmlDocument();
            upo.Load(status[1]);
            Assert.Equal(accepted[1], upo.SelectSingleNode("/UPO/OrderID").InnerText);
            // Both calls log to the same ws.log, and together they leave two lines in it.
            Assert.Equal(2, File.ReadAllLines(Path.Combine(logs, "ws.log")).Length);
        }

        [Fact]
        public void GetDocumentsSavesThePackageAndGetLostDocumentsFetchesItAgain()
        {
            string folder = Ui.TempFolder("docs"), logs = Ui.TempFolder("logs");
            // Documents waiting for user U200 are files in users/U200 under the server's data
            // folder.
            string waiting = Directory.CreateDirectory(Path.Combine(service.Value, "users", "U200")).FullName;
            File.WriteAllText(Path.Combine(waiting, "pismo1.xml"), "<Pismo>1</Pismo>");
            File.WriteAllText(Path.Combine(waiting, "pismo2.xml"), "<Pismo>2</Pismo>");

            string[] documents = Call("1", folder, "GetDocuments", "anna@firma.example", "tajne", "U200", "", logs);
            // A new folder keeps the fetched-again documents apart from those that GetDocuments
            // saved.
            string[] lost = Call("1", Ui.TempFolder("lost"), "GetLostDocuments", "anna@firma.example", "tajne", "U200", "1", logs);

            Assert.Equal(new[] { "1", "1" }, new[] { documents[0], documents[1] });
            Assert.Equal("<Pismo>2</Pismo>", File.ReadAllText(Path.Combine(folder, "pismo2.xml")));
            Assert.Equal(new[] { "3", "2" }, new[] { lost[0], lost[1] });
            Assert.Empty(Directory.GetFiles(logs, "wspob_*"));
        }

        [Fact]
        public void WrongPasswordReturnsTheError()
        {
            string[] result = Call("1", Ui.TempFolder("docs"), "GetDocuments", "jan@firma.example", "zle", "U100", "", Ui.TempFolder("logs"));

            Assert.Equal(new[] { "-1", "", "", "Błędny login lub hasło" }, result);
        }
    }
}
