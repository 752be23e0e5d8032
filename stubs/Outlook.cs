// Stand-in for Outlook's object model, reached late bound through the ProgId "Outlook.Application".
// Outlook is a host program, so this only serves an Inbox: the folder named by the host's
// appSettings key "OutlookInbox" (relative to the host's folder), one subfolder per mail holding
// its attachments; a mail is read once its subfolder holds the file ".read".
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Outlook
{
    [ComVisible(true)]
    [ProgId("Outlook.Application")]
    public class Application
    {
        public NameSpace GetNamespace(string type)
        {
            return new NameSpace();
        }
    }

    public class NameSpace
    {
        private const int olFolderInbox = 6;

        public Recipient CurrentUser { get; } = new Recipient { Name = Environment.UserName };

        public MAPIFolder GetDefaultFolder(int folderType)
        {
            if (folderType != olFolderInbox) throw new NotSupportedException("Only the Inbox is served here.");
            return new MAPIFolder(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["OutlookInbox"]));
        }
    }

    public class Recipient
    {
        public string Name { get; set; }
    }

    public class MAPIFolder
    {
        private readonly string folder;

        public MAPIFolder(string folder)
        {
            this.folder = folder;
        }

        public List<MailItem> Items
        {
            get { return Directory.GetDirectories(folder).OrderBy(d => d).Select(d => new MailItem(d)).ToList(); }
        }
    }

    public class MailItem
    {
        private const string ReadMark = ".read";
        private readonly string folder;

        public MailItem(string folder)
        {
            this.folder = folder;
        }

        public bool UnRead
        {
            get { return !File.Exists(Path.Combine(folder, ReadMark)); }
            set
            {
                if (value) File.Delete(Path.Combine(folder, ReadMark));
                else File.WriteAllText(Path.Combine(folder, ReadMark), DateTime.Now.ToString("s"));
            }
        }

        public List<Attachment> Attachments
        {
            get { return Directory.GetFiles(folder).Where(f => Path.GetFileName(f) != ReadMark).OrderBy(f => f).Select(f => new Attachment(f)).ToList(); }
        }
    }

    public class Attachment
    {
        private readonly string file;

        public Attachment(string file)
        {
            this.file = file;
        }

        public string FileName
        {
            get { return Path.GetFileName(file); }
        }

        public void SaveAsFile(string path)
        {
            File.Copy(file, path, true);
        }
    }
}
