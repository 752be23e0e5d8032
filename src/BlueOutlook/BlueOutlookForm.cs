using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace BlueOutlook
{
    /// <summary>
    /// Fetches the unread Inbox mail from Outlook when it is made: every attachment is saved into
    /// the folder args[4], the mail is marked read and the fetch is logged in args[5]. Shown in a
    /// window, it lists the saved files.
    /// </summary>
    public class BlueOutlookForm : Form
    {
        public static class Globals
        {
            public static string cMainMode = "";
            public static int nTimer = 0;
            public static string cBOLogFile = "";
            public static int nOutlookVersion = 0;
        }

        private const int olFolderInbox = 6;
        private ListBox lstFiles;
        private Button cmdExit;

        public BlueOutlookForm(string[] args)
        {
            InitializeComponent();
            Globals.cMainMode = args[1];
            Globals.cBOLogFile = args[5];

            BlueOutlookClient client = new BlueOutlookClient();
            try
            {
                dynamic outlook = Interaction.CreateObject("Outlook.Application");
                dynamic mapi = outlook.GetNamespace("MAPI");
                foreach (dynamic mail in mapi.GetDefaultFolder(olFolderInbox).Items)
                {
                    if (!mail.UnRead) continue;
                    foreach (dynamic attachment in mail.Attachments)
                    {
                        string file = Path.Combine(args[4], (string)attachment.FileName);
                        attachment.SaveAsFile(file);
                        lstFiles.Items.Add(file);
                    }
                    mail.UnRead = false;
                }
                // The line CheckLastConnTime reads to decide when the next fetch is due.
                if (Globals.cBOLogFile != "")
                    File.AppendAllText(Globals.cBOLogFile, "Date: " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + " User: " + (string)mapi.CurrentUser.Name + Environment.NewLine);
                BeltaRia.Main.RespDesc = lstFiles.Items.Count.ToString();
            }
            catch (Exception ex)
            {
                client.ErrorMessage = ex.Message;
                BeltaRia.Main.ErrorDesc = ex.Message;
                client.ShowErrorMessage(MethodBase.GetCurrentMethod().Name);
            }
        }

        private void InitializeComponent()
        {
            lstFiles = new ListBox { Dock = DockStyle.Fill };
            cmdExit = new Button { Text = "Zakończ", Dock = DockStyle.Bottom };
            cmdExit.Click += (sender, e) => Close();
            Controls.Add(lstFiles);
            Controls.Add(cmdExit);
            Text = "BlueOutlook";
            ClientSize = new System.Drawing.Size(500, 300);
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
