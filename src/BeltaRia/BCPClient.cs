using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace BeltaRia
{
    /// <summary>
    /// Client of the BCP web service at the address in the host's appSettings key "BCP". Each call
    /// posts one XML request and reports back only through Main's statics (ResultCode, OrderID,
    /// UPO, UserPackage, NumberOfDoc, RespDesc, ErrorDesc); every call appends one line to the log
    /// file WSLogFile in WSUserTMPPath.
    /// </summary>
    public class BCPClient
    {
        // Taken when the client is made, because Main clears WSUserTMPPath after every call while
        // a timer started here goes on.
        private readonly string LogFile = Path.Combine(Main.WSUserTMPPath, Main.WSLogFile);
        private static System.Timers.Timer DocumentsTimer;

        /// <summary>
        /// Sends the XML document at file (relative paths are taken from folder); sets OrderID.
        /// </summary>
        public void AcceptDocument(string mode, string folder, string file)
        {
            Call("AcceptDocument", () =>
            {
                XmlElement request = NewRequest("AcceptDocument");
                AddDocument(request, Path.GetFileName(file), File.ReadAllBytes(Path.Combine(folder, file)));
                XmlElement response = Send(request);
                Main.OrderID = response.GetAttribute("OrderID");
                Main.ResultCode = "1";
                return Main.OrderID;
            });
        }

        /// <summary>
        /// Asks for the order's status; the UPO of an accepted order is saved in folder as
        /// UPO_&lt;orderId&gt;.xml and UPO holds its path.
        /// </summary>
        public void GetAcceptDocumentStatus(string mode, string folder, string login, string password, string orderId)
        {
            Call("GetAcceptDocumentStatus", () =>
            {
                XmlElement request = NewRequest("GetAcceptDocumentStatus", login, password);
                request.SetAttribute("OrderID", orderId);
                XmlElement response = Send(request);
                XmlElement upo = (XmlElement)response.SelectSingleNode("Document");
                if (upo != null)
                {
                    Main.UPO = Path.Combine(folder, "UPO_" + orderId + ".xml");
                    File.WriteAllBytes(Main.UPO, Convert.FromBase64String(upo.InnerText));
                }
                Main.ResultCode = "1";
                return Main.UPO;
            });
        }

        /// <summary>
        /// Fetches the next package of documents waiting for the user: the response goes to
        /// tempFile, then each document is saved in folder; sets UserPackage and NumberOfDoc.
        /// </summary>
        public void GetDocuments(string mode, string folder, string login, string password, string userId, string agency, string tempFile)
        {
            Call("GetDocuments", () =>
            {
                XmlElement request = NewRequest("GetDocuments", login, password, userId, agency);
                Main.NumberOfDoc = SaveDocuments(Send(request, tempFile), folder).ToString();
                Main.ResultCode = "1";
                return "package " + Main.UserPackage + ", documents " + Main.NumberOfDoc;
            });
        }

        /// <summary>
        /// Runs GetDocuments at once and then every minutes on a timer that goes on after the
        /// call returns.
        /// </summary>
        public void GetDocumentsInTimer(string minutes, string mode, string folder, string login, string password, string userId, string agency, string tempFile)
        {
            Call("GetDocumentsInTimer", () =>
            {
                double interval = Convert.ToDouble(minutes) * 60000;
                GetDocuments(mode, folder, login, password, userId, agency, tempFile);
                if (DocumentsTimer != null) DocumentsTimer.Dispose();
                DocumentsTimer = new System.Timers.Timer(interval);
                DocumentsTimer.Elapsed += (sender, e) => GetDocuments(mode, folder, login, password, userId, agency, tempFile);
                DocumentsTimer.Start();
                if (Main.ResultCode != "-1") Main.ResultCode = "2";
                return "every " + minutes + " min";
            });
        }

        /// <summary>
        /// Fetches again the documents of an earlier package; sets NumberOfDoc.
        /// </summary>
        public void GetLostDocuments(string mode, string folder, string login, string password, string userId, string agency, string package, string tempFile)
        {
            Call("GetLostDocuments", () =>
            {
                XmlElement request = NewRequest("GetLostDocuments", login, password, userId, agency);
                request.SetAttribute("Package", package);
                Main.NumberOfDoc = SaveDocuments(Send(request, tempFile), folder).ToString();
                Main.ResultCode = "3";
                return "package " + package + ", documents " + Main.NumberOfDoc;
            });
        }

        /// <summary>
        /// Runs one operation: any failure sets ResultCode "-1" and ErrorDesc; the outcome is
        /// logged either way.
        /// </summary>
        private void Call(string operation, Func<string> run)
        {
            string result;
            try
            {
                result = "OK " + run();
            }
            catch (Exception ex)
            {
                Main.ResultCode = "-1";
                Main.ErrorDesc = ex.Message;
                result = "ERROR " + ex.Message;
            }
            try
            {
                File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + operation + " " + result + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }

        private static XmlElement NewRequest(string operation, string login = "", string password = "", string userId = "", string agency = "")
        {
            XmlElement request = new XmlDocument().CreateElement("Request");
            request.SetAttribute("Operation", operation);
            request.SetAttribute("Login", login);
            request.SetAttribute("Password", password);
            request.SetAttribute("UserID", userId);
            request.SetAttribute("Agency", agency);
            return request;
        }

        private static void AddDocument(XmlElement parent, string name, byte[] content)
        {
            XmlElement document = (XmlElement)parent.AppendChild(parent.OwnerDocument.CreateElement("Document"));
            document.SetAttribute("Name", name);
            document.InnerText = Convert.ToBase64String(content);
        }

        /// <summary>
        /// Posts the request and returns the response element, its message going to RespDesc; a
        /// refusal by the service throws with its message. With a tempFile the response is written there and read back.
        /// </summary>
        private static XmlElement Send(XmlElement request, string tempFile = null)
        {
            string address = ConfigurationManager.AppSettings["BCP"];
            if (string.IsNullOrEmpty(address)) throw new ConfigurationErrorsException("Brak adresu usługi BCP (appSettings \"BCP\").");
            XmlDocument response = new XmlDocument();
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                string answer = client.UploadString(address, request.OuterXml);
                if (tempFile == null)
                    response.LoadXml(answer);
                else
                {
                    File.WriteAllText(tempFile, answer);
                    response.Load(tempFile);
                    File.Delete(tempFile);
                }
            }
            if (response.DocumentElement.GetAttribute("Status") != "OK")
                throw new InvalidOperationException(response.DocumentElement.GetAttribute("Message"));
            Main.RespDesc = response.DocumentElement.GetAttribute("Message");
            return response.DocumentElement;
        }

        /// <summary>
        /// Saves each document of a package response in folder and returns how many there were.
        /// </summary>
        private static int SaveDocuments(XmlElement response, string folder)
        {
            Main.UserPackage = response.GetAttribute("Package");
            XmlNodeList documents = response.SelectNodes("Document");
            foreach (XmlElement document in documents)
                File.WriteAllBytes(Path.Combine(folder, Path.GetFileName(document.GetAttribute("Name"))), Convert.FromBase64String(document.InnerText));
            return documents.Count;
        }
    }
}
