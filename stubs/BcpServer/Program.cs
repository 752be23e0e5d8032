// Stand-in for the BCP web service: a small HTTP server on 127.0.0.1 that takes the XML requests
// of BeltaRia.BCPClient. It keeps its state in a data folder:
//   accounts.txt         one account a line: login;password;user id
//   orders/<id>.xml      documents accepted by AcceptDocument, under their order id
//   users/<user id>/     documents waiting for that user, handed out once by GetDocuments
//   users/<user id>/packages/<n>/   the documents of package n, kept for GetLostDocuments
// Start: BcpServer.exe <port> <data folder>
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace BcpServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string dataFolder = Path.GetFullPath(args[1]);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("BCP stand-in on http://127.0.0.1:" + args[0] + "/, data in " + dataFolder);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                XmlDocument response = new XmlDocument();
                response.AppendChild(response.CreateElement("Response"));
                try
                {
                    XmlDocument request = new XmlDocument();
                    using (StreamReader body = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        request.LoadXml(body.ReadToEnd());
                    new Service(dataFolder).Handle(request.DocumentElement, response.DocumentElement);
                    response.DocumentElement.SetAttribute("Status", "OK");
                }
                catch (Exception ex)
                {
                    response.DocumentElement.SetAttribute("Status", "ERROR");
                    response.DocumentElement.SetAttribute("Message", ex.Message);
                }
                byte[] answer = Encoding.UTF8.GetBytes(response.OuterXml);
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }
    }

    internal class Service
    {
        private readonly string dataFolder;

        public Service(string dataFolder)
        {
            this.dataFolder = dataFolder;
        }

        public void Handle(XmlElement request, XmlElement response)
        {
            switch (request.GetAttribute("Operation"))
            {
                case "AcceptDocument":
                    AcceptDocument(request, response);
                    break;
                case "GetAcceptDocumentStatus":
                    GetAcceptDocumentStatus(request, response);
                    break;
                case "GetDocuments":
                    GetDocuments(request, response);
                    break;
                case "GetLostDocuments":
                    GetLostDocuments(request, response);
                    break;
                default:
                    throw new InvalidOperationException("Nieznana operacja: " + request.GetAttribute("Operation"));
            }
        }

        private void AcceptDocument(XmlElement request, XmlElement response)
        {
            XmlElement document = (XmlElement)request.SelectSingleNode("Document");
            if (document == null) throw new InvalidOperationException("Brak dokumentu.");
            byte[] content = Convert.FromBase64String(document.InnerText);
            try
            {
                new XmlDocument().Load(new MemoryStream(content));
            }
            catch (XmlException ex)
            {
                throw new InvalidOperationException("Dokument nie jest poprawnym XML: " + ex.Message);
            }
            string orders = Directory.CreateDirectory(Path.Combine(dataFolder, "orders")).FullName;
            string orderId = (Directory.GetFiles(orders).Length + 1).ToString("D6");
            File.WriteAllBytes(Path.Combine(orders, orderId + ".xml"), content);
            response.SetAttribute("OrderID", orderId);
            response.SetAttribute("Message", "Przyjęto dokument " + document.GetAttribute("Name"));
        }

        private void GetAcceptDocumentStatus(XmlElement request, XmlElement response)
        {
            CheckAccount(request, false);
            string orderId = request.GetAttribute("OrderID");
            string order = Path.Combine(dataFolder, "orders", Path.GetFileName(orderId) + ".xml");
            if (orderId == "" || !File.Exists(order)) throw new InvalidOperationException("Nieznane zlecenie: " + orderId);

            XmlDocument upo = new XmlDocument();
            XmlElement root = (XmlElement)upo.AppendChild(upo.CreateElement("UPO"));
            root.AppendChild(upo.CreateElement("OrderID")).InnerText = orderId;
            root.AppendChild(upo.CreateElement("Date")).InnerText = File.GetLastWriteTime(order).ToString("yyyy-MM-ddTHH:mm:ss");
            XmlElement digest = (XmlElement)root.AppendChild(upo.CreateElement("DocumentDigest"));
            digest.SetAttribute("Algorithm", "SHA-256");
            using (SHA256 sha256 = SHA256.Create())
                digest.InnerText = Convert.ToBase64String(sha256.ComputeHash(File.ReadAllBytes(order)));
            AddDocument(response, "UPO_" + orderId + ".xml", Encoding.UTF8.GetBytes(upo.OuterXml));
            response.SetAttribute("Message", "Zlecenie " + orderId + " przyjęte");
        }

        private void GetDocuments(XmlElement request, XmlElement response)
        {
            string user = CheckAccount(request, true);
            string[] waiting = Directory.Exists(user) ? Directory.GetFiles(user) : new string[0];
            if (waiting.Length == 0)
            {
                response.SetAttribute("Package", "");
                response.SetAttribute("Message", "Brak nowych dokumentów");
                return;
            }
            string packages = Directory.CreateDirectory(Path.Combine(user, "packages")).FullName;
            string package = (Directory.GetDirectories(packages).Length + 1).ToString();
            string folder = Directory.CreateDirectory(Path.Combine(packages, package)).FullName;
            foreach (string file in waiting)
                File.Move(file, Path.Combine(folder, Path.GetFileName(file)));
            SendPackage(response, package, folder);
        }

        private void GetLostDocuments(XmlElement request, XmlElement response)
        {
            string user = CheckAccount(request, true);
            string package = request.GetAttribute("Package");
            string folder = Path.Combine(user, "packages", Path.GetFileName(package));
            if (package == "" || !Directory.Exists(folder)) throw new InvalidOperationException("Nieznana paczka: " + package);
            SendPackage(response, package, folder);
        }

        /// <summary>
        /// Checks login and password against accounts.txt, and with forUser the user id too;
        /// returns the user's folder.
        /// </summary>
        private string CheckAccount(XmlElement request, bool forUser)
        {
            string accounts = Path.Combine(dataFolder, "accounts.txt");
            string[] account = (File.Exists(accounts) ? File.ReadAllLines(accounts) : new string[0])
                .Select(line => line.Split(';'))
                .FirstOrDefault(a => a.Length == 3 && a[0] == request.GetAttribute("Login") && a[1] == request.GetAttribute("Password"));
            if (account == null) throw new UnauthorizedAccessException("Błędny login lub hasło");
            if (forUser && account[2] != request.GetAttribute("UserID")) throw new UnauthorizedAccessException("Użytkownik " + request.GetAttribute("UserID") + " nie należy do konta " + account[0]);
            return Path.Combine(dataFolder, "users", Path.GetFileName(account[2]));
        }

        private static void SendPackage(XmlElement response, string package, string folder)
        {
            string[] files = Directory.GetFiles(folder).OrderBy(f => f).ToArray();
            foreach (string file in files)
                AddDocument(response, Path.GetFileName(file), File.ReadAllBytes(file));
            response.SetAttribute("Package", package);
            response.SetAttribute("Message", "Paczka " + package + ": dokumentów " + files.Length);
        }

        private static void AddDocument(XmlElement response, string name, byte[] content)
        {
            XmlElement document = (XmlElement)response.AppendChild(response.OwnerDocument.CreateElement("Document"));
            document.SetAttribute("Name", name);
            document.InnerText = Convert.ToBase64String(content);
        }
    }
}
