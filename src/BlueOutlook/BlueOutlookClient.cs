/*
 * Polls for mail on a timer by constructing BlueOutlookForm, and probes the registry for Outlook
 * and its version. BlueOutlookInTimer runs BlueOutlookGo once at once and then from a timer every
 * minute. BlueOutlookGo asks CheckLastConnTime whether the last "Date:" entry in the log file is
 * old enough, except on the first run. The state shared between calls is the static FirstRun flag,
 * the static timer and the WczytajWiadomosciPending field. When args[1] is "4", intermediate
 * values are shown in message boxes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Globalization;
using System.Reflection;
using Microsoft.Win32;
using BlueDesign;

namespace BlueOutlook
{
    public class BlueOutlookClient
    {
        public string ErrorMessage
        {
            get { return _ErrorMessage; }
            set { _ErrorMessage = value; }
        }
        private string _ErrorMessage = "";
        public void ShowErrorMessage(string method)
        {
            // "3".Contains is true when cMainMode is "3" and also when it is an empty string.
            if ("3".Contains(BlueOutlookForm.Globals.cMainMode))
            {
                // CloseMessageBox is started on its own thread before the blocking
                // MessageBox.Show, with 10000 and a blank string as arguments; the thread is
                // aborted once the dialog returns.
                System.Threading.Thread closer = new System.Threading.Thread(() => new BlueFunctions().CloseMessageBox(10000, " ")); closer.Start();
                MessageBox.Show(_ErrorMessage, method + "-Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                closer.Abort();
            }
        }
        private string WczytajWiadomosciPending = "0";
        /// <summary>
        /// args needs at least three entries: args[1] selects the extra message boxes and args[2]
        /// is the timer value in minutes, passed on as text.
        /// </summary>
        public void BlueOutlookInTimer(string[] args)
        {
            string timer = args[2];
            int iTimer = 60000;
            // The global gets the fixed 60000 ms interval, not the args[2] value.
            BlueOutlookForm.Globals.nTimer = iTimer;
            if (args[1] == "4")
            {
                MessageBox.Show(timer);
            }
            // This first pass runs synchronously before the timer exists, so polling starts
            // without waiting a full interval.
            BlueOutlookGo(timer,args);
            aTimer = new System.Timers.Timer();
            aTimer.Interval = iTimer;
            // Hook up the Elapsed event for the timer. 
            aTimer.Elapsed += new System.Timers.ElapsedEventHandler((object sender, System.Timers.ElapsedEventArgs e) => 
            {
                 // Elapsed fires on a thread-pool thread, so later passes run off the caller's
                 // thread.
                 BlueOutlookGo(timer, args);
            });

            // Start the timer 
            aTimer.Start();
        }

        static bool FirstRun = true;
        private static System.Timers.Timer aTimer;

        public void BlueOutlookGo(string timer, string[] args)
        {
            // Convert.ToInt32 throws on non-numeric text; the catch below reports it in a message
            // box.
            int iTimer = Convert.ToInt32(timer);
            bool bExecute;
            int cnt = 0;
            try
            {
                // FirstRun forces one pass even when the log shows a recent connection.
                if (CheckLastConnTime(iTimer, args) || FirstRun == true)
                {
                    do
                    {
                        var t = new Task(() => { new BlueOutlookForm(args); });
                        t.Start();
                        // The wait ends after one second even if the form's task has not finished.
                        t.Wait(1000);
                        if (args[1] == "4")
                        {
                            MessageBox.Show("Pobrano !");
                        }
                        // The pass repeats only when the pending value is neither empty nor "0",
                        // waiting five seconds first.
                        if (String.IsNullOrEmpty(WczytajWiadomosciPending) || WczytajWiadomosciPending.Trim() == "0") bExecute = false;
                        else
                        {
                            bExecute = true;
                            System.Threading.Thread.Sleep(5000);
                        }
                        // Resetting to "0" means a later pass runs again only if the value is set
                        // non-zero before the next check.
                        WczytajWiadomosciPending = "0";
                        FirstRun = false;
                    } while (bExecute && (++cnt) <= 5); //ograniczenie tylko ze nie czeka nieskonczonej ilosci maili z informacja
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns true, meaning connect, unless the last log line holds a "Date:" value no older
        /// than iTimer minutes minus 15 seconds. A missing log, missing markers or an empty date
        /// also give true, as does any exception.
        /// </summary>
        public static bool CheckLastConnTime(int iTimer, string[] args)
        {
            bool bRet = true;
            try
            {
                if (BlueOutlookForm.Globals.cBOLogFile != "" && File.Exists(BlueOutlookForm.Globals.cBOLogFile))
                {
                    string lastline = File.ReadLines(BlueOutlookForm.Globals.cBOLogFile).Last();
                    int iLastConect = lastline.IndexOf("Date:");
                    if (iLastConect < 0)
                        return bRet;
                    else
                        iLastConect += "Date:".Length;
                    // The date must sit between "Date:" and "User:"; a missing "User:" gives a
                    // negative length and returns true.
                    int iLast = lastline.IndexOf("User:") - iLastConect;
                    if (iLast < 0)
                        return bRet;
                    string str = "";
                    if (iLast > 0)
                    {
                        str = lastline.Substring(iLastConect, iLast).Trim();
                        if (str != "")
                        {
                            // ParseExact needs the form dd.MM.yyyy HH:mm:ss; anything else throws
                            // into the catch, which leaves true.
                            DateTime lastLog = DateTime.ParseExact(str, "dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                            DateTime cutoff = DateTime.Now;
                            cutoff = cutoff.AddMinutes(-1 * iTimer);
                            cutoff = cutoff.AddSeconds(15);
                            // Example with iTimer 5 at 12:00:00: the cutoff is 11:55:15. A log
                            // entry at 11:56:00 gives false and the pass is skipped; one at
                            // 11:55:00 gives true.
                            bRet = cutoff > lastLog;
                            if (args[1] == "4")
                            {
                                string s = "Aktualny : {0} \n Poprzedni: {1} \n Rezultat: {2}";
                                cutoff = DateTime.Now;
                                cutoff = cutoff.AddMinutes(-1 * iTimer);
                                cutoff = cutoff.AddSeconds(15);
                                s = string.Format(s, cutoff.ToString(), lastLog.ToString(), bRet.ToString());
                                MessageBox.Show(s);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return bRet;
        }
        public static bool OutlookIsOutlookInstalled()
        {
            // The version-neutral ProgID is tried first; the registry is consulted only when it is
            // not registered.
            Type OutlookAppType = Type.GetTypeFromProgID("Outlook.Application", false);
            if (OutlookAppType == null)
            {
                RegistryKey RegKey = null;
                try
                {
                    RegKey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Office", false);
                    if (RegKey != null)
                    {
                        double dOfficeVersion = 0;
                        double dSubOVersion = 0;
                        string[] OfficeVersion = RegKey.GetSubKeyNames();
                        for (int i = 0; i < OfficeVersion.Length; i++)
                        {
                            dSubOVersion = 0;
                            // Subkey names are parsed with en-US rules so "16.0" reads as 16;
                            // names that do not parse count as 0, and the highest value wins.
                            try { dSubOVersion = Convert.ToDouble(OfficeVersion[i], CultureInfo.CreateSpecificCulture("en-US").NumberFormat); }
                            catch { }
                            if (dSubOVersion > dOfficeVersion) dOfficeVersion = dSubOVersion;
                        }
                        RegKey.Close();
                        // The version is formatted with the current culture, so a comma decimal
                        // separator is turned back into a dot before the versioned ProgID is
                        // built.
                        if (dOfficeVersion != 0) OutlookAppType = System.Type.GetTypeFromProgID("Outlook.Application." + dOfficeVersion.ToString().Replace(",", "."), false);
                    }
                }
                catch
                {
                    if (RegKey != null) RegKey.Close();
                }
            }

            return OutlookAppType != null;
        }
        public static int GetOfficeVersion()
        {
            RegistryKey RegKey = null;
            try
            {
                RegKey = Registry.ClassesRoot.OpenSubKey("Outlook.Application\\CurVer", false);
                if (RegKey != null)
                {
                    // The CurVer default value, such as "Outlook.Application.16", gives 16 after
                    // the last dot. That value is stored globally and returned.
                    string version = RegKey.GetValue("", "Outlook.Application.9").ToString();
                    RegKey.Close();
                    int index = version.LastIndexOf(".");
                    if (index >= 0)
                    {
                        version = version.Remove(0, index + 1);
                        BlueOutlookForm.Globals.nOutlookVersion = int.Parse(version);
                        return Convert.ToInt32(version);
                    }
                }
            }
            catch (Exception e)
            {
                if (RegKey != null) RegKey.Close();
                MessageBox.Show(e.ToString(), MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // A missing key, a value without a dot, or a parse failure caught above all end here
            // with 9.
            return 9;
        }

        public BlueOutlookClient()
        {
        }
    }
}
