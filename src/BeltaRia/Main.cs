/*
 * Exposes a COM-creatable object whose entry methods each take a string array from the caller,
 * pick an action from fixed positions in it, and return a string array. Each method runs its work
 * in one of three ways: by calling a helper class directly, by running a form with
 * Application.Run, or by starting a Task. Data moves through static properties and the nested
 * Globals class. Several methods clear those fields, run the work, then copy back whatever the
 * helpers left in them. All instances share these fields, so overlapping calls see each other's
 * values.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BeltaRia
{
    /// <summary>
    /// The fixed Guid and ProgId are how COM clients find and create this class.
    /// ClassInterfaceType.None with ComDefaultInterface exposes only the IEntry members, so
    /// changing the Guid or ProgId breaks clients that are already registered.
    /// </summary>
    [Guid("B87E2BB5-EB8A-47E2-A9C2-1D128C965BBF")]
    [ProgId("BeltaRia.Entry")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IEntry))]
    [ComVisible(true)]

    public class Main : IEntry
    {
        /// <summary>
        /// Fills the static version fields from the executing assembly's file version info. The
        /// field initializers hold defaults until some instance is constructed, and every new
        /// instance overwrites them again.
        /// </summary>
        public Main()
        {
            // Captures the process working directory at construction time, which can differ from
            // the assembly folder stored in btPath.
            CurrentDirPath = Environment.CurrentDirectory;
            FileVersionInfo FVer = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            Globals.btTitle= Path.GetFileName(FVer.FileName);
            Globals.btVersion = FVer.FileVersion;
            Globals.btPath= Path.GetDirectoryName(FVer.FileName); 
            Globals.btFooter = Globals.btTitle + " " + Globals.btVersion + ", \n" + Globals.btPath + "\n" + FVer.LegalCopyright;
        }

        /// <summary>
        /// Static state shared by every Main instance and by Podpis. Podpis reads and writes the
        /// certificate, file and signing fields here, which is how Signature passes inputs in and
        /// gets results out.
        /// </summary>
        public static class Globals
        {
            public static string btTitle = "BeltaRia";
            /// <summary>
            /// Evaluated once, when the type initializes, with the year at that moment; the
            /// constructor then replaces it with the assembly-based footer.
            /// </summary>
            public static string btFooter = "Copyright © ValleDor - Jan Nowak " + DateTime.Now.ToString("yyyy");
            public static string btVersion = "";
            public static string btPath = "";
            /// <summary>
            /// One-based position of the chosen certificate in the CurrentUser My store.
            /// GetUserCertyficate counts certificates from 1 and takes the one whose position
            /// equals this value, if it has not expired.
            /// </summary>
            public static int SavedUserCertLp = 1;
            public static string SavedUserCertNo = "";              //Numer certyfikatu
            public static String SavedUserCertFriendlyName = "";    //Nazwa przyjazna
            public static Boolean SavedUserCertValid = false;       //Certyfikat aktualny
            public static Boolean SavedUserCertHasPrivateKey = false;//Certyfikat z kluczem prywatnym
            public static String SavedUserCertThumbPrint = "";      //Odcisk palca certyfikatu
            public static string FileToSign = "";                   //Ścieżka plik do podpisania
            public static string FileSigned = "";                   //Ścieżka po podpisaniu pliku
            /// <summary>
            /// Set through the signing flow. Signature checks it to decide whether to return the
            /// signed-file path or blank it.
            /// </summary>
            public static Boolean Podpisano = false;                //Czy plik podpisano czy nie
            /// <summary>
            /// In Podpis, 1 selects RSA-SHA256 with exclusive canonicalization and an upgraded CSP
            /// key. Any other value signs with the certificate's PrivateKey and only an
            /// enveloped-signature transform.
            /// </summary>
            public static int SignMethod = 1;
            public static string BlueEmailResult = "";
            public static string BlueZipResult = "";
            public static string BlueOutlookResult = "";
        }

        //Library COM access    
        public static string CurrentDirPath { get; set; }
        /// <summary>
        /// Display and run-mode code passed in by the caller. Elsewhere in this class, "0"
        /// suppresses the Universal dialog and selects the background-task branches in
        /// WebServiceClient and BlueOutlook.
        /// </summary>
        public static string Mode { get; set; }
        public static Boolean AdminMode { get; set; }

       //WebServiceClient
        public string WebService { get; set; }
        /// <summary>
        /// The static properties below are cleared and read back around the BCPClient calls in
        /// WebServiceClient. Because they are static, every caller shares them.
        /// </summary>
        public static string WSLogFile { get; set; }
        public static string WSTimer { get; set; }
        public string XMLPath { get; set; }
        public static string WSUserTMPPath { get; set; }
        public static string Communicate { get; set; }
        public string UserLogin { get; set; }
        public string UserPass { get; set; }
        public string UserID { get; set; }
        public string UserAgency { get; set; }
        public static string UserPackage {get; set;}
        public static string NumberOfDoc { get; set; }
        public string UserXMLToSend { get; set; }
        public static string OrderID { get; set; }
        public static string ResultCode { get; set; }
        public static string UPO { get; set; }
        public static string RespDesc { get; set; }
        public static string ErrorDesc { get; set; }
        public static string UserSelfRef { get; set; }
        public static string WSSwitch { get; set; }
        public static string WSUserSym { get; set; }

        //FiscalPrinter                                                                       
        public static string FiscalPrinterResult { get; set; }

        //Universal
        public string[] Universal(string[] args)
        {
            // Reset on every call so a previous call's mode or messages never leak into this one.
            AdminMode = false;
            Mode = "0";
            ResultCode = "";
            ErrorDesc = "";
            RespDesc = "";
            String[] Result = new String[0];
            // A non-empty args must hold at least three items. args[1] goes through
            // Convert.ToBoolean, so text such as "true" or "False" works, and args[2] becomes
            // Mode.
            if (args.Length != 0) { AdminMode = Convert.ToBoolean(args[1]); Mode = args[2]; }
            string myFooter = "Universal";
            MessageBoxIcon myDialogIcon = MessageBoxIcon.Asterisk;
            // The command checks below are separate ifs, not else-ifs, but their texts differ, so
            // at most one can match. An unknown or empty command leaves Result as a zero-length
            // array.
            if (args.Length != 0)
            {
                if (args[0] != "")
                {
                    if (args[0].ToUpper() == "POBIERZWWW")
                    {
                        // Result becomes {"1", download text, "", ""}. This command leaves the
                        // footer as "Universal".
                        string downloadResult = new BlueDesign.BlueFunctions().PobierzWWW(args);
                        Array.Resize(ref Result, 4);
                        Result[0] = "1"; Result[1] = downloadResult;
                        Result[2] = ""; Result[3] = "";
                    }

                    // Commands are compared case-insensitively, so "BeltaRia test" also matches.
                    if (args[0].ToUpper() == "BELTARIA TEST")
                    {
                        myFooter = Globals.btFooter;
                        Array.Resize(ref Result, 4);
                        Result[0] = "1"; Result[1] = Globals.btTitle;
                        Result[2] = Globals.btVersion; Result[3] = Globals.btPath;
                    }   
 
                    if (args[0].ToUpper() == "BLUEOUTLOOK TEST")
                    {
                        string myOutlook = "MS Outlook: ";
                        // Only this branch changes the dialog icon. A missing Outlook switches it
                        // to Exclamation and adds the not-installed text to the footer.
                        if (global::BlueOutlook.BlueOutlookClient.OutlookIsOutlookInstalled())
                        {
                            string OutlookVer = global::BlueOutlook.BlueOutlookClient.GetOfficeVersion().ToString();
                            myOutlook = myOutlook + "jest zainstalowany (Wersja: " + OutlookVer + ")";
                        }
                        else
                        {
                            myOutlook += "nie został zainstalowany !";
                            myDialogIcon = MessageBoxIcon.Exclamation;
                        }

                        myFooter = Globals.btFooter + ", \n\n" + myOutlook;
                        Array.Resize(ref Result, 4);
                        Result[0] = "1"; Result[1] = Globals.btTitle;
                        Result[2] = Globals.btVersion; Result[3] = Globals.btPath;
                    }
                }

            }

            // With empty args, Mode stays "0", so no dialog is shown and args[0] is never read
            // here. Any other mode, for example "1", shows the footer titled with the command, or
            // "Sukces :)" when the command is blank.
            if (Mode != "0")
            {
                MessageBox.Show(myFooter, (args[0]!="" ? args[0] : "Sukces :)"), MessageBoxButtons.OK, myDialogIcon);
            }
            return Result;
        }

        //Signature
        public string[] Signature(string[] args)
        {
            //item Result[0]; "Lp of certificate user";
            //item Result[1]; "Path to signing file";
            //item Result[2]; "Data of signed file";

            if (args.Length!=0)
            {
                if (args[0] != "")
                {
                    Globals.SavedUserCertLp = int.Parse(args[0]);
                }
                Globals.FileToSign = args[1];
                // Only the exact text "SHA256" selects method 1. "sha256" or any other text
                // selects method 2.
                if (args[2] == "SHA256") { Globals.SignMethod = 1; } else { Globals.SignMethod = 2; }
            }
            
            // SignXML works only through Globals. It derives FileSigned when that is empty (for
            // example C:\a\doc.xml becomes C:\a\doc_signed.xml, deleting any existing file of that
            // name), lets the user choose a certificate, signs, and verifies the result.
            new BeltaRia.Podpis().SignXML();

            //Zwróć ścieżkę z nazwą podpisanego pliku tylko w przypadku udanego podpisu
            if (!Globals.Podpisano) Globals.FileSigned = "";

            // The returned certificate position is read after SignXML, so it reflects any choice
            // made in the certificate form, not just args[0].
            String[] Result = new String[] { Globals.SavedUserCertLp.ToString(),Globals.FileToSign,Globals.FileSigned};
            // Clears the shared signing state so the next call starts empty. FileSigned must be
            // blank for Podpis to derive a fresh output name, and SignMethod stays 0 until the
            // next call with arguments sets it.
            Globals.SavedUserCertLp = 0;
            Globals.SavedUserCertFriendlyName = "";
            Globals.SavedUserCertValid = false;
            Globals.SavedUserCertHasPrivateKey = false;
            Globals.SavedUserCertThumbPrint = "";
            Globals.FileToSign = "";
            Globals.FileSigned = "";
            Globals.SignMethod = 0;
            Globals.Podpisano = false;
            return Result;
        }

        //WebServiceClient
        public string[] WebServiceClient(string[] args)
        {
            // Clears the shared web-service fields before the call. BCPClient is passed only some
            // of them as arguments, and the result below reads back ResultCode, OrderID, UPO,
            // UserPackage, NumberOfDoc, RespDesc and ErrorDesc.
            Mode = "0";
            WSSwitch = "";
            ResultCode = "";
            OrderID = "";
            UPO = "";
            UserPackage = "";
            ErrorDesc = "";
            RespDesc = "";
            UserSelfRef = "";
            NumberOfDoc = "";
            WSUserTMPPath = "";
            WSLogFile = "WebServiceLog.txt";
            WSTimer = "0";
           
            if (args.Length != 0)
            {
                // A non-empty args needs at least twelve items. Positions 0 to 7 and 9 to 11 are
                // always read, and position 8 is used only by the cases below.
                Mode = args[0]; 
                WebService = args[1]; 
                XMLPath = args[2];
                Communicate = args[3];
                UserLogin = args[4]; 
                UserPass = args[5]; 
                UserID = args[6];
                UserAgency = args[7]; 
                WSUserTMPPath = args[9];  //Ścieżka do katalogu przechowywania logów ,alertów i plików
                WSLogFile = args[10];     //Nazwa pliku logu
                WSTimer = args[11];       //Czas kolejnego pobrania UPO - połączenia z BCPem

                // args[3] is the same value as Communicate. Each recognised case reads its own
                // extra input from args[8], and GetDocuments needs none.
                switch (args[3]) //Dodatkowe parametry dla różnych typów w webservice
                {
                    case "AcceptDocument":
                        {
                            UserXMLToSend = args[8];
                            break;
                        }
                    case "GetAcceptDocumentStatus":
                        {
                            OrderID = args[8];
                            break;
                        }
                    case "GetDocuments":
                        {
                            break;
                        }
                    case "GetLostDocuments":
                        {
                            UserPackage = args[8];
                            break;
                        }
                }
            }
            else
            {
                // With empty args, fixed defaults are used and Communicate stays empty. No
                // BCPClient call is made, and the method returns a zero-length array.
                WebService = "BCP";
                XMLPath = @"";
                Communicate = "";
                UserLogin = "user@company.example";
                UserPass = "<PASSWORD>";
                UserID = "<USER_ID>";
                UserAgency = "01";
                UserXMLToSend = "";
                UserPackage = "1";
                Mode = "0";
            }

            // Builds a per-call temp file path passed to the GetDocuments and GetLostDocuments
            // calls. Example: folder C:\t, GetDocuments and an empty package give
            // C:\t\wspob_GetDocuments_ followed by a random name whose extension is forced to
            // .tmp.
            WSSwitch = WSUserTMPPath + "\\wspob_" + Communicate + UserPackage + "_" + Path.ChangeExtension(Path.GetRandomFileName(), "tmp");

            if (Communicate != "")
            {
                if (Communicate == "AcceptDocument")
                {

                    new BCPClient().AcceptDocument(Mode, XMLPath, UserXMLToSend);
                }
                else if (Communicate == "GetAcceptDocumentStatus")
                {
                    new BCPClient().GetAcceptDocumentStatus(Mode, XMLPath, UserLogin, UserPass, OrderID);
                }
                else if (Communicate == "GetDocuments")
                {
                    if (Mode == "0")
                    {
                        // In mode "0" the call runs on a Task and this thread waits at most one
                        // second. After that the result is built from whatever the shared fields
                        // hold, whether or not the task has finished.
                        Task t = new Task(() => { new BCPClient().GetDocuments(Mode, XMLPath, UserLogin, UserPass, UserID, UserAgency, WSSwitch); });
                        t.Start();
                        t.Wait(1000);
                    }
                    else if (Mode == "2")
                    {
                        // Mode "2" starts the timer variant, given WSTimer as its first argument,
                        // also on a Task with the same one-second wait.
                        Task t = new Task(() => { new BCPClient().GetDocumentsInTimer(WSTimer, Mode, XMLPath, UserLogin, UserPass, UserID, UserAgency,WSSwitch); });
                        t.Start();
                        t.Wait(1000);
                    }
                    else
                    {
                    // Any other mode runs the call on this thread, so the result reflects its
                    // completion.
                    new BCPClient().GetDocuments(Mode,XMLPath, UserLogin, UserPass, UserID, UserAgency, WSSwitch);
                    }
                }
                else if (Communicate == "GetLostDocuments")
                    if (Mode == "0")
                    {
                        Task t = new Task(() => { new BCPClient().GetLostDocuments(Mode, XMLPath, UserLogin, UserPass, UserID, UserAgency, UserPackage, WSSwitch); });
                        t.Start();
                        t.Wait(1000);
                    }
                    else
                    {
                        new BCPClient().GetLostDocuments(Mode, XMLPath, UserLogin, UserPass, UserID, UserAgency, UserPackage, WSSwitch);
                    }

            }
            //item Result[0]; -1 , 1, 2 , 3   - error\success(1)\success-TimerBCP(2)\success-LostDocuments(3);
            //item Result[1]; "string"        - OrderID, UserPackage, NumberOfDoc, UPO
            //item Result[2]; "string"        - Error\Info text;
            //item Result[3]; "string"        - Aditional error info
            String[] Result = new String[0];
            // Result[0] carries ResultCode as left by the call. Result[1] depends on the command:
            // OrderID for AcceptDocument, UPO for the status check, UserPackage for GetDocuments,
            // NumberOfDoc for GetLostDocuments. An unrecognised command leaves Result[1] empty.
            if (args.Length != 0)
            {
                Array.Resize(ref Result, 4); Result[0] = ""; Result[1] = ""; Result[2] = ""; Result[3] = "";
                Result[0] = ResultCode;
                switch (args[3])
                {
                    case "AcceptDocument":
                        {
                            Result[1] = OrderID;
                            break;
                        }
                    case "GetAcceptDocumentStatus":
                        {
                            Result[1] = UPO;
                            break;
                        }
                    case "GetDocuments":
                        {
                            Result[1] = UserPackage;
                            break;
                        }
                    case "GetLostDocuments":
                        {
                            Result[1] = NumberOfDoc;
                            break;
                        }

                }
                Result[2] = RespDesc;
                Result[3] = ErrorDesc;
                
            }
            // Clears the shared fields after they have been copied into Result, so a background
            // task still running from mode "0" may write values the next call will then reset.
            WSSwitch = "";
            ResultCode = "";
            OrderID = "";
            UPO = "";
            UserPackage = "";
            ErrorDesc = "";
            RespDesc = "";
            UserSelfRef = "";
            NumberOfDoc = "";
            WSUserTMPPath = "";
            return Result;
        }

        //BlueEmail
        public string[] BlueEmail(string[] args)
        {
            // BlueEmailResult is never cleared here. RECEIVE, an unknown action, or empty args
            // return the value left by the last SEND.
            if (args.Length != 0)
            {
                switch (args[0])
                {
                    case "SEND":
                        {
                            Globals.BlueEmailResult = new BlueDesign.BlueFunctions().BlueEmailSent(args);
                            break;
                        }
                    case "RECEIVE":
                        {
                            break;
                        }
                }
            }
            else
            {
                MessageBox.Show("Brak parametrów wywołania funkcji BlueEmail.", "Error");
            }
            String[] Result = new String[1];
            Result[0] = Globals.BlueEmailResult;
            return Result;
        }

        //BlueZip
        public string[] BlueZip(string[] args)
        {
            if (args.Length != 0)
            {
                // With args[0] "0" the zip work starts on a Task that is not awaited, so the
                // existence check below can run before it has produced anything. Other values run
                // it on this thread first.
                if (args[0] == "0")
                {
                    Task t = new Task(() => { new BlueDesign.BlueFunctions().BlueZip(args); });
                    t.Start();
                 }
                else { new BlueDesign.BlueFunctions().BlueZip(args); }
      
                // COMPRESS reports "1" when args[5] is a non-empty path to an existing file, and
                // DECOMPRESS when it names an existing directory; otherwise "0". Other actions
                // keep the previous BlueZipResult.
                switch (args[3])
                {
                    case "COMPRESS":
                        {
                            if (args[5] != "" && File.Exists(args[5]))
                            { Globals.BlueZipResult = "1"; }
                            else Globals.BlueZipResult = "0";
                            break;
                        }
                    case "DECOMPRESS":
                        {
                            if (args[5] != "" && Directory.Exists(args[5]))
                            { Globals.BlueZipResult = "1"; }
                            else Globals.BlueZipResult = "0";
                            break;
                        }
                }
            }
            else
            {
                MessageBox.Show("Brak parametrów wywołania funkcji BlueZip.", "Error",MessageBoxButtons.OK,MessageBoxIcon.Error);              
            }
            String[] Result = new String[1];
            Result[0] = Globals.BlueZipResult;
            return Result;
        }


        //FiscalPrinter
        public string[] BlueFiscalPrinter(string[] args)
        {
            //item Result[0]; "result"        - 0=cancel,1= send; Json result - {"state": "0","msi": file_name}
            //item Result[1]; "Jsonx:y..."    - Error\Info text;
            FiscalPrinterResult = "";
            // ErrorDesc is shared with WebServiceClient and BlueOutlook, so it is cleared here
            // before the form can set it.
            ErrorDesc = "";

            if (args.Length != 0)
            {
                Mode = args[0];

                FiscalPrinter frmFiscalPrinter = new FiscalPrinter(Mode, args[1]);
                // Application.Run blocks until the form closes. FiscalPrinterResult and ErrorDesc
                // are read only after that, whatever the form has stored in them.
                Application.Run(frmFiscalPrinter);
            }
            else
            {
                MessageBox.Show("Brak parametrów wywołania funkcji FiscalPrinter.", "Error");
            }
            String[] Result = new String[2];
            Result[0] = FiscalPrinterResult;
            Result[1] = ErrorDesc;
            return Result;
        }

        //BlueTaryfa
        public string[] BlueTaryfa(string[] args)
        {
            if (args.Length != 0)
            {

                // Application.Run blocks until the tree form closes. The selection is then read
                // from the form's static Globals, which this method does not clear.
                TaryfaTree.Taryfa frmTaryfa_MAIN = new TaryfaTree.Taryfa(args);

                Application.Run(frmTaryfa_MAIN);
            }
            else
            {
                MessageBox.Show("Brak parametrów wywołania funkcji BlueTaryfa.", "Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }

            // The array has ten slots, but only the first four are filled: code, name, unit and
            // node. Slots 4 to 9 stay null.
            String[] Result = new String[10];
            Result[0] = TaryfaTree.Taryfa.Globals.cWybranoKod;

            Result[1] = TaryfaTree.Taryfa.Globals.cWybranoNazwa;
            Result[2] = TaryfaTree.Taryfa.Globals.cWybranoUJM;
            Result[3] = TaryfaTree.Taryfa.Globals.cWybranoNode;
            return Result;
        }
        //CyvaLorature
        public string[] CyvaLorature(string[] args)
        {
            if (args.Length != 0)
            {
                CyvaLor.SigForm frmSignature_MAIN = new CyvaLor.SigForm(args);

                Application.Run(frmSignature_MAIN);
            }
            else
            {
                MessageBox.Show("Brak parametrów wywołania funkcji CyvaLor.", "Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }

            // Copies four values from the signature form's static Globals, then resets that state
            // so a later call does not reuse the previous certificate or files.
            String[] Result = new String[] { CyvaLor.SigForm.Globals.SavedUserCertNo, CyvaLor.SigForm.Globals.DefUserCertNo, CyvaLor.SigForm.Globals.FileToSign, CyvaLor.SigForm.Globals.FileSigned };
            CyvaLor.SigForm.Globals.SavedUserCertLp = 0;
            CyvaLor.SigForm.Globals.SavedUserCertNo = "";
            CyvaLor.SigForm.Globals.DefUserCertNo = "";
            CyvaLor.SigForm.Globals.SavedUserCertFriendlyName = "";
            CyvaLor.SigForm.Globals.SavedUserCertValid = false;
            CyvaLor.SigForm.Globals.SavedUserCertHasPrivateKey = false;
            CyvaLor.SigForm.Globals.SavedUserCertThumbPrint = "";
            CyvaLor.SigForm.Globals.FileToSign = "";
            CyvaLor.SigForm.Globals.FileSigned = "";
            CyvaLor.SigForm.Globals.SignMethod = 0;
            CyvaLor.SigForm.Globals.WybranoCert = false;
            CyvaLor.SigForm.Globals.Podpisano = false;
            CyvaLor.SigForm.Globals.UsedUserCert = "";

            return Result;
        }

        //BlueOutlook
        public string[] BlueOutlook(string[] args)
        {
            AdminMode = false;
            Mode = "0";
            ResultCode = "";
            ErrorDesc = "";
            RespDesc = "";
            if (args.Length != 0)
            {
                // Here args[0] is the admin flag and args[1] the mode, unlike Universal, where the
                // command comes first. The switch on args[3] currently matches "XX" with no
                // action.
                AdminMode = Convert.ToBoolean(args[0]);
                Mode = args[1];
                switch (args[3])
                {
                    case "XX":
                        {
                            break;
                        }
                }
            }
            // The admin dialog joins args[0] to args[11], so admin calls need at least twelve
            // items.
            if (AdminMode == true)
            {
                string myFooter = args[0] + ", \n" + args[1] + ", \n" + args[2] + ", \n" + args[3] + ", \n" + args[4] + ", \n" + args[5] + ", \n" + args[6] + ", \n" + args[7] + ", \n" + args[8] + ", \n" + args[9] + ", \n" + args[10] + ", \n" + args[11];
                MessageBox.Show(myFooter, "BlueOutlook", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // This is substring matching on strings. Mode "0" takes the form branch, and "2" or
            // "4" take the timer branch because "2,4" contains them. Mode "1" falls to the
            // blocking Application.Run branch.
            if ("0".Contains(Mode))
            {
                // Only the form's constructor runs on the Task; no message loop is started for it.
                // The wait stops after one second at most.
                Task t = new Task(() => { new BlueOutlook.BlueOutlookForm(args); });
                t.Start();
                t.Wait(1000);
            }
            else if ("2,4".Contains(Mode))
            {
                Task t = new Task(() => { new BlueOutlook.BlueOutlookClient().BlueOutlookInTimer(args); });
                t.Start();
                t.Wait(1000);
            }
            else
            {
                BlueOutlook.BlueOutlookForm frmBlueOutlook_MAIN = new BlueOutlook.BlueOutlookForm(args);
                   Application.Run(frmBlueOutlook_MAIN);
            }
            // Set to "1" whichever branch ran. Result[1] is never filled and stays empty.
            ResultCode = "1";
            //item Result[0]; -1 , 1          - error\success;
            //item Result[1]; "string"        - Additional info, etc;
            //item Result[2]; "string"        - Error\Info text;
            //item Result[3]; "string"        - Aditional info
            String[] Result = new String[0];
            if (args.Length != 0)
            {
                Array.Resize(ref Result, 4); 
                Result[0] = ""; Result[1] = ""; Result[2] = ""; Result[3] = "";
                Result[0] = ResultCode;
                Result[2] = RespDesc;
                Result[3] = ErrorDesc;
            }
            // Clears only the three fields copied into Result. AdminMode and Mode keep this call's
            // values until the next call resets them.
            ResultCode = "";
            RespDesc = "";
            ErrorDesc = "";
            return Result;
        }
    }
}
