using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace BlueDesign
{
    /// <summary>
    /// Helpers behind the Universal, BlueEmail and BlueZip entries; each takes the caller's whole
    /// argument array and reads its own slots.
    /// </summary>
    public class BlueFunctions
    {
        /// <summary>
        /// args[3] is the address; returns the text downloaded, or the error message.
        /// </summary>
        public string PobierzWWW(string[] args)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    return client.DownloadString(args[3]);
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// args: "SEND", SMTP host, port, user, password, from, to, subject, body, attachments,
        /// SSL. Recipients and attachments are separated by ";", a blank user sends without
        /// credentials and SSL "1" turns it on. Returns "1" when sent, else the error message.
        /// </summary>
        public string BlueEmailSent(string[] args)
        {
            try
            {
                using (MailMessage message = new MailMessage())
                using (SmtpClient smtp = new SmtpClient(args[1], int.Parse(args[2])))
                {
                    message.From = new MailAddress(args[5]);
                    foreach (string to in SplitList(args[6])) message.To.Add(to);
                    message.Subject = args[7];
                    message.Body = args[8];
                    foreach (string file in SplitList(args[9])) message.Attachments.Add(new Attachment(file));

                    smtp.EnableSsl = args[10] == "1";
                    if (args[3] != "") smtp.Credentials = new NetworkCredential(args[3], args[4]);
                    smtp.Send(message);
                }
                return "1";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        private static string[] SplitList(string list)
        {
            return list.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToArray();
        }

        /// <summary>
        /// args[3] "COMPRESS" zips the file or folder args[4] into the archive args[5];
        /// "DECOMPRESS" extracts the archive args[4] into the folder args[5]. Returns "1" or "0".
        /// </summary>
        public string BlueZip(string[] args)
        {
            try
            {
                switch (args[3])
                {
                    case "COMPRESS":
                        if (Directory.Exists(args[4]))
                            ZipFile.CreateFromDirectory(args[4], args[5]);
                        else
                            using (ZipArchive archive = ZipFile.Open(args[5], ZipArchiveMode.Create))
                                archive.CreateEntryFromFile(args[4], Path.GetFileName(args[4]));
                        return "1";
                    case "DECOMPRESS":
                        ZipFile.ExtractToDirectory(args[4], args[5]);
                        return "1";
                }
            }
            catch (Exception)
            {
            }
            return "0";
        }

        /// <summary>
        /// Run on its own thread just before a MessageBox.Show: after the delay it closes the
        /// message box with this caption still open in the process, or any one when the caption
        /// is blank.
        /// </summary>
        public void CloseMessageBox(int milliseconds, string caption)
        {
            Thread.Sleep(milliseconds);
            foreach (Form box in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (box.GetType().Name == "MessageBoxForm" && (caption.Trim() == "" || box.Text == caption))
                    box.BeginInvoke((MethodInvoker)box.Close);
            }
        }
    }
}
