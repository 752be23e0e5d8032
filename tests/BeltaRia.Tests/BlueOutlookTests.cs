/*
 * Runs Main.BlueOutlook against an Outlook Inbox that is a folder on disk, named by the
 * appSettings key OutlookInbox, with one subfolder per mail. It also checks
 * BlueOutlookClient.CheckLastConnTime against a log file it writes itself. The fetch test reads
 * its log through WaitForLines instead of once, because the log is polled for until the expected
 * lines appear.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using BlueOutlook;
using Xunit;

namespace BeltaRia.Tests
{
    public class BlueOutlookTests
    {
        /// <summary>
        /// Polls every 100 ms for about ten seconds at most until the file has at least count
        /// lines, then reads whatever is there. If the file never appears, the final read throws.
        /// </summary>
        private static string[] WaitForLines(string file, int count)
        {
            for (int i = 0; i < 100 && !(File.Exists(file) && File.ReadAllLines(file).Length >= count); i++) Thread.Sleep(100);
            return File.ReadAllLines(file);
        }

        [Fact]
        public void ModeZeroSavesTheAttachmentsOfUnreadMailOnceAndLogsTheFetch()
        {
            string inbox = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["OutlookInbox"]);
            // The inbox is rebuilt from scratch, because a .read file left in a mail folder by an
            // earlier run would make that mail count as read.
            if (Directory.Exists(inbox)) Directory.Delete(inbox, true);
            Directory.CreateDirectory(Path.Combine(inbox, "mail1"));
            Directory.CreateDirectory(Path.Combine(inbox, "mail2"));
            File.WriteAllText(Path.Combine(inbox, "mail1", "zamowienie.txt"), "zamówienie 1");
            File.WriteAllText(Path.Combine(inbox, "mail2", "faktura.pdf"), "faktura");
            File.WriteAllText(Path.Combine(inbox, "mail2", "cennik.csv"), "cennik");
            string folder = Ui.TempFolder("att");
            string log = Path.Combine(Ui.TempFolder("log"), "bo.log");
            string[] args = { "false", "0", "5", "FETCH", folder, log };

            string[] result = new Main().BlueOutlook(args);
            string[] firstLog = WaitForLines(log, 1);

            Assert.Equal("1", result[0]);
            // The attachments of both mails end up side by side in the one target folder.
            Assert.Equal(new[] { "cennik.csv", "faktura.pdf", "zamowienie.txt" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f));
            Assert.Equal("faktura", File.ReadAllText(Path.Combine(folder, "faktura.pdf")));
            // The log line must be the date as dd.MM.yyyy HH:mm:ss followed by the user name.
            Assert.Matches(@"^Date: \d\d\.\d\d\.\d{4} \d\d:\d\d:\d\d User: \S+$", firstLog.Single());

            // Only unread mail is expected to be fetched. A second run must therefore not bring
            // back the file just deleted, because the first run's mails are no longer unread.
            File.Delete(Path.Combine(folder, "faktura.pdf"));
            new Main().BlueOutlook(args);
            WaitForLines(log, 2);

            Assert.False(File.Exists(Path.Combine(folder, "faktura.pdf")));
        }

        [Fact]
        public void LastConnectionIsDueOnlyWhenOlderThanTheTimer()
        {
            string log = Path.GetTempFileName();
            // This sets a static global, so every later reader of the log path in this process
            // sees this temporary file.
            BlueOutlookForm.Globals.cBOLogFile = log;
            string[] args = { "false", "2", "5" };

            File.WriteAllText(log, "Date: " + DateTime.Now.AddMinutes(-10).ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture) + " User: jan\n");
            // An entry ten minutes old against a five-minute timer makes a connection due. After
            // appending one a minute old, it is not due, so the newest entry decides.
            Assert.True(BlueOutlookClient.CheckLastConnTime(5, args));

            File.AppendAllText(log, "Date: " + DateTime.Now.AddMinutes(-1).ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture) + " User: jan\n");
            Assert.False(BlueOutlookClient.CheckLastConnTime(5, args));
        }
    }
}
