/*
 * Shows a Windows Forms window that signs one XML file, configured by command-line arguments. The
 * constructor parses the arguments into the static Globals: run mode, certificate number, hash
 * method, signature format and input file. Load fills the window, derives the output path and, in
 * mode 0, signs and closes at once. ReloadForm rebuilds button and label state from Globals and
 * the text boxes, then runs CheckXMLFile, which can disable signing again; the file-choice, clear
 * and sign handlers end by calling it. Signing is handed to ChilkatSign or Signature, and
 * cmdSign_Click then reads Globals.Podpisano and Globals.FileSigned.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Xml;
using System.Diagnostics;
using System.Reflection;

namespace CyvaLor
{
    public partial class SigForm : Form
    {
        #region declaration

        private GroupBox grbFiles;
        private Label lblKodowanie2;
        private Label lblKodowanie1;
        private Label lblPodpisano2;
        private Button cmdClear;
        private Button cmdShow;
        private Button cmdSign;
        private Label lblPodpisano1;
        private Label lblPathToSignedFile;
        private TextBox txtPathToSignedFile;
        private Button cmbFileSave;
        private Label lblPathToFile;
        private TextBox txtPathToFile;
        private Button cmbFileChoice;
        private Label lblAppSignature;
        private Button cmdExit;
        private Label lblRodzaj;
        private Label lblFormat;
        private Label label1;
        private GroupBox groupBox1;
        private CheckBox chkChilkat;
        private Label lblUzytyPodpis;
        #endregion

        /// <summary>
        /// Reads args[0], [1], [4], [5], [6] and [7], so at least eight arguments are needed or
        /// indexing throws; args[0] must parse as a boolean and args[1] as an integer.
        /// </summary>
        public SigForm(string[] args)
        {
            // Must come before the argument parsing, because chkChilkat is created here and set
            // below.
            InitializeComponent();

            Globals.lAdminMode = Convert.ToBoolean(args[0]);
            Globals.MainMode = int.Parse(args[1]);
            Globals.SavedUserCertNo = args[4];

            Assembly assembly = Assembly.GetExecutingAssembly();
            FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
            Globals.btTitle = Path.GetFileNameWithoutExtension(fileVersionInfo.FileName);
            Globals.btVersion = fileVersionInfo.FileVersion;
            Globals.btFooter = Globals.btTitle + " " + Globals.btVersion + ", \nCopyright © Example Labs " + DateTime.Now.ToString("yyyy");

            // Any text containing "256", compared in upper case, picks method 1 (shown as SHA256);
            // anything else picks 2 (SHA1). For example "rsa-sha256" gives 1 and "SHA1" gives 2.
            if (args[5].ToUpper().Contains("256"))
                Globals.SignMethod = 1;
            else
                Globals.SignMethod = 2;

            // "XAdES-BES" gives format 1 with chkChilkat unchecked; "xades-bes-ct" also gives
            // format 1 and checks chkChilkat because its upper-case form contains "BES-CT". Any
            // other value gives XML-DSig and leaves the checkbox unchanged.
            if (args[6].ToUpper().Contains("XADES-BES"))
            {
                Globals.SignFormat = 1;
                chkChilkat.Checked = (args[6].ToUpper().Contains("BES-CT"));
            }
            else
                Globals.SignFormat = 2;

            // Stored even if the file does not exist; Load copies it to the text box only when it
            // exists.
            Globals.FileToSign = args[7];
        }

        #region "Form"
        private void Signature_Load(object sender, EventArgs e)
        {
            this.CenterToScreen();
            this.Text = Globals.btTitle;
            lblAppSignature.Text = Globals.btFooter;

            cmdShow.Enabled = false;

            // A missing file leaves the text box empty, so AddSufixToSignedFile does nothing and
            // ReloadForm then overwrites Globals.FileToSign with "".
            if (File.Exists(Globals.FileToSign))
            {
                txtPathToFile.Text = Globals.FileToSign;
            }

            AddSufixToSignedFile(txtPathToFile.Text);
            ReloadForm();

            // Mode 0 signs and closes with no user step, but only when the XML check left Podpisz
            // enabled. A message box from the XML check or from signing still blocks until it is
            // dismissed.
            if (Globals.MainMode == 0)
            {
                //podpisz
                if (cmdSign.Enabled) cmdSign_Click(null, null);
                //wyjdz
                cmdExit_Click(sender, e);
            }
        }

        /// <summary>
        /// Sign is enabled just for a non-empty path, and CheckXMLFile runs last so it can turn
        /// that back off for a signed or unreadable file.
        /// </summary>
        private void ReloadForm()
        {
            cmdShow.Enabled = Globals.Podpisano;
            Globals.FileToSign = txtPathToFile.Text;
            if (txtPathToFile.Text == "")
                cmdSign.Enabled = false;
            else
                cmdSign.Enabled = true;
            lblPodpisano1.Visible = cmdShow.Enabled;
            lblPodpisano2.Visible = cmdShow.Enabled;

            lblFormat.Text = Globals.SignFormat == 1 ? "XAdES-BES" : "XML-DSig";
            lblRodzaj.Text = Globals.SignMethod == 1 ? "(SHA256)" : "(SHA1)";
            // UsedUserCert is cleared at the start of each signing, so the label shows only the
            // certificate from the latest run.
            lblUzytyPodpis.Visible = Globals.UsedUserCert != "";
            lblUzytyPodpis.Text = "Użyto podpisu: " + Globals.UsedUserCert;

            if (txtPathToFile.Text != "")
                CheckXMLFile(txtPathToFile.Text);
        }

        /// <summary>
        /// Any exception while loading, including a missing file or malformed XML, lands in the
        /// catch and blocks signing. Both resolvers are null, so external resources referenced by
        /// the document are not resolved.
        /// </summary>
        private void CheckXMLFile(string FileName)
        {
            try
            {
                XmlDocument XMLDoc = new XmlDocument();
                XMLDoc.XmlResolver = null;
                using (XmlTextReader r = new XmlTextReader(FileName))
                {
                    r.XmlResolver = null;
                    XMLDoc.Load(r);
                }

                //sprawdz czy podpisany lub nie-xml
                //Signature
                string TagToFind = @"ds:Signature";
                // Matches the literal qualified name, so a signature element written with another
                // prefix or no prefix is not found.
                XmlNodeList node = XMLDoc.GetElementsByTagName(TagToFind);
                if (node.Count > 0)
                {
                    lblKodowanie1.Text = "Wskazany plik do podpisu już zawiera podpis !";
                    lblKodowanie1.ForeColor = Color.Red;
                    cmdSign.Enabled = false;
                    // The message box title is the name of this method, taken through reflection.
                    MessageBox.Show(lblKodowanie1.Text, System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
                else
                {
                    var firstNode = XMLDoc.FirstChild;
                    if (firstNode is XmlDeclaration)
                    {
                        // The declaration's Value is the text inside it. Skipping 14 characters
                        // drops the leading `version="1.0" `, so `version="1.0" encoding="UTF-8"`
                        // becomes `encoding="UTF-8"`. A declaration of 14 characters or fewer
                        // gives "".
                        lblKodowanie1.Text = firstNode.Value.Length > 14 ? firstNode.Value.Substring(14) : "";
                        lblKodowanie1.ForeColor = Color.DimGray;
                        lblKodowanie2.Text = @"encoding=""UTF-8""";
                    }
                }
            }
            catch
            {
                lblKodowanie1.Text = "Wskazany plik nie jest poprawnym plikiem XML !";
                lblKodowanie1.ForeColor = Color.Red;
                cmdSign.Enabled = false;
                MessageBox.Show(lblKodowanie1.Text, System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
        }
        #endregion

        #region "Routines"
        /// <summary>
        /// Tests the text box, not the parameter, before deriving the output name. C:\a\doc.txt
        /// becomes C:\a\doc_signed.xml, because any extension is replaced. An existing output file
        /// is deleted unless another handle holds it.
        /// </summary>
        private void AddSufixToSignedFile(string fileName)
        {
            if (txtPathToFile.Text.Length > 0)
            {
                string tFileNameSigned = Path.Combine(Path.GetDirectoryName(fileName), Path.GetFileNameWithoutExtension(fileName) + "_signed.xml");

                txtPathToSignedFile.Text = tFileNameSigned;
                Globals.FileSigned = tFileNameSigned;

                if (File.Exists(Globals.FileSigned))
                {
                    FileInfo myFile = new FileInfo(Globals.FileSigned);
                    if (!this.IsFileLocked(myFile))
                    {
                        File.Delete(Globals.FileSigned);
                    }
                }
            }
        }

        protected virtual bool IsFileLocked(FileInfo file)
        {
            try
            {
                // Opening with FileShare.None fails with an IOException while any other handle is
                // open. Other exception types are not caught and pass to the caller.
                using (FileStream stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    stream.Close();
                }
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }

            //file is not locked
            return false;
        }

        /// <summary>
        /// Returns "" when the dialog is cancelled. With ext "*.xml" the filter lists XML files
        /// first and all files second. An IOException from the read is swallowed, so the chosen
        /// path is still returned.
        /// </summary>
        public string FileChoice(string directory, string ext)
        {
            string tFile = "";
            OpenFileDialog FileDialog = new OpenFileDialog();
            FileDialog.Title = "Wybierz plik";
            FileDialog.Filter = $"Pliki XML ({ext})|{ext}"
                               + $"| Wszystkie pliki (*.*)|*.*";

            if (directory != "" && Directory.Exists(directory))
            {
                FileDialog.InitialDirectory = directory;
            }

            if (FileDialog.ShowDialog() == DialogResult.OK)
            {
                tFile = FileDialog.FileName;
                try
                {
                    File.ReadAllText(tFile);
                }
                catch (IOException) { }
            }

            return tFile;
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            // After closing, Globals.FileSigned holds either the path of an existing file or "".
            if (!File.Exists(Globals.FileSigned))
            {
                Globals.FileSigned = "";
            }
            Close();
        }

        private void cmbFileChoice_Click(object sender, EventArgs e)
        {
            string tFile = FileChoice("", "*.xml");
            // A cancelled dialog keeps the file, the signed file and the signing state as they are.
            if (tFile != "")
            {
                txtPathToFile.Text = tFile;
                // Overwritten straight away by AddSufixToSignedFile with the derived _signed.xml
                // path.
                txtPathToSignedFile.Text = tFile;
                // Resetting Podpisano makes ReloadForm disable Wyświetl and hide the success
                // labels for the new file.
                Globals.Podpisano = false;
                AddSufixToSignedFile(txtPathToFile.Text);
                ReloadForm();
            }
        }

        private void cmdClear_Click(object sender, EventArgs e)
        {
            txtPathToFile.Text = "";
            txtPathToSignedFile.Text = "";
            Globals.Podpisano = false;
            ReloadForm();
        }

        private void cmdSign_Click(object sender, EventArgs e)
        {
            // Both flags are reset before each attempt, so values left from an earlier signing
            // cannot reach this run.
            Globals.UsedUserCert = "";
            Globals.WybranoCert = false;
            if (chkChilkat.Checked)
                ChilkatSign.Chilkat_SignXML();
            else
                Signature.SignXML();
            // The output path goes to the clipboard only when signing reported success and a
            // target path exists.
            if (Globals.Podpisano & Globals.FileSigned != "")
                Clipboard.SetText(Globals.FileSigned);

            ReloadForm();
        }

        private void cmdShow_Click(object sender, EventArgs e)
        {
            // The existence check uses Globals.FileSigned, while the path passed to Process.Start
            // comes from the text box.
            if (File.Exists(Globals.FileSigned))
            {
                Process.Start(txtPathToSignedFile.Text);
            }
        }

        #endregion

        #region decorator
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Forms Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SigForm));
            this.grbFiles = new System.Windows.Forms.GroupBox();
            this.lblUzytyPodpis = new System.Windows.Forms.Label();
            this.chkChilkat = new System.Windows.Forms.CheckBox();
            this.lblKodowanie2 = new System.Windows.Forms.Label();
            this.lblKodowanie1 = new System.Windows.Forms.Label();
            this.lblPodpisano2 = new System.Windows.Forms.Label();
            this.cmdClear = new System.Windows.Forms.Button();
            this.cmdShow = new System.Windows.Forms.Button();
            this.cmdSign = new System.Windows.Forms.Button();
            this.lblPodpisano1 = new System.Windows.Forms.Label();
            this.lblPathToSignedFile = new System.Windows.Forms.Label();
            this.txtPathToSignedFile = new System.Windows.Forms.TextBox();
            this.cmbFileSave = new System.Windows.Forms.Button();
            this.lblPathToFile = new System.Windows.Forms.Label();
            this.txtPathToFile = new System.Windows.Forms.TextBox();
            this.cmbFileChoice = new System.Windows.Forms.Button();
            this.lblAppSignature = new System.Windows.Forms.Label();
            this.cmdExit = new System.Windows.Forms.Button();
            this.lblRodzaj = new System.Windows.Forms.Label();
            this.lblFormat = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grbFiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbFiles
            // 
            this.grbFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.grbFiles.Controls.Add(this.lblUzytyPodpis);
            this.grbFiles.Controls.Add(this.lblKodowanie2);
            this.grbFiles.Controls.Add(this.lblKodowanie1);
            this.grbFiles.Controls.Add(this.lblPodpisano2);
            this.grbFiles.Controls.Add(this.cmdClear);
            this.grbFiles.Controls.Add(this.cmdShow);
            this.grbFiles.Controls.Add(this.cmdSign);
            this.grbFiles.Controls.Add(this.lblPodpisano1);
            this.grbFiles.Controls.Add(this.lblPathToSignedFile);
            this.grbFiles.Controls.Add(this.txtPathToSignedFile);
            this.grbFiles.Controls.Add(this.cmbFileSave);
            this.grbFiles.Controls.Add(this.lblPathToFile);
            this.grbFiles.Controls.Add(this.txtPathToFile);
            this.grbFiles.Controls.Add(this.cmbFileChoice);
            this.grbFiles.Location = new System.Drawing.Point(22, 48);
            this.grbFiles.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grbFiles.Name = "grbFiles";
            this.grbFiles.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grbFiles.Size = new System.Drawing.Size(892, 223);
            this.grbFiles.TabIndex = 1;
            this.grbFiles.TabStop = false;
            this.grbFiles.Text = "Plik:";
            // 
            // lblUzytyPodpis
            // 
            this.lblUzytyPodpis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUzytyPodpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F);
            this.lblUzytyPodpis.ForeColor = System.Drawing.Color.DimGray;
            this.lblUzytyPodpis.Location = new System.Drawing.Point(376, 123);
            this.lblUzytyPodpis.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUzytyPodpis.Name = "lblUzytyPodpis";
            this.lblUzytyPodpis.Size = new System.Drawing.Size(470, 18);
            this.lblUzytyPodpis.TabIndex = 18;
            this.lblUzytyPodpis.Text = "Użyto podpisu:";
            this.lblUzytyPodpis.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblUzytyPodpis.Visible = false;
            // 
            // chkChilkat
            // 
            this.chkChilkat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkChilkat.AutoSize = true;
            this.chkChilkat.Location = new System.Drawing.Point(790, 269);
            this.chkChilkat.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkChilkat.Name = "chkChilkat";
            this.chkChilkat.Size = new System.Drawing.Size(114, 24);
            this.chkChilkat.TabIndex = 4;
            this.chkChilkat.Text = "Użyj chilkat";
            this.chkChilkat.UseVisualStyleBackColor = true;
            // 
            // lblKodowanie2
            // 
            this.lblKodowanie2.AutoSize = true;
            this.lblKodowanie2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F);
            this.lblKodowanie2.ForeColor = System.Drawing.Color.DimGray;
            this.lblKodowanie2.Location = new System.Drawing.Point(136, 123);
            this.lblKodowanie2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKodowanie2.Name = "lblKodowanie2";
            this.lblKodowanie2.Size = new System.Drawing.Size(78, 16);
            this.lblKodowanie2.TabIndex = 17;
            this.lblKodowanie2.Text = "Kodowanie:";
            // 
            // lblKodowanie1
            // 
            this.lblKodowanie1.AutoSize = true;
            this.lblKodowanie1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F);
            this.lblKodowanie1.ForeColor = System.Drawing.Color.DimGray;
            this.lblKodowanie1.Location = new System.Drawing.Point(136, 62);
            this.lblKodowanie1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKodowanie1.Name = "lblKodowanie1";
            this.lblKodowanie1.Size = new System.Drawing.Size(78, 16);
            this.lblKodowanie1.TabIndex = 16;
            this.lblKodowanie1.Text = "Kodowanie:";
            // 
            // lblPodpisano2
            // 
            this.lblPodpisano2.AutoSize = true;
            this.lblPodpisano2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F);
            this.lblPodpisano2.ForeColor = System.Drawing.Color.Green;
            this.lblPodpisano2.Location = new System.Drawing.Point(186, 186);
            this.lblPodpisano2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPodpisano2.Name = "lblPodpisano2";
            this.lblPodpisano2.Size = new System.Drawing.Size(113, 16);
            this.lblPodpisano2.TabIndex = 15;
            this.lblPodpisano2.Text = "( link w schowsku)";
            this.lblPodpisano2.Visible = false;
            // 
            // cmdClear
            // 
            this.cmdClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClear.AutoSize = true;
            this.cmdClear.Image = ((System.Drawing.Image)(resources.GetObject("cmdClear.Image")));
            this.cmdClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClear.Location = new System.Drawing.Point(590, 165);
            this.cmdClear.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmdClear.Name = "cmdClear";
            this.cmdClear.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.cmdClear.Size = new System.Drawing.Size(146, 46);
            this.cmdClear.TabIndex = 6;
            this.cmdClear.Text = "Wyczyść";
            this.cmdClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClear.UseVisualStyleBackColor = true;
            this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
            // 
            // cmdShow
            // 
            this.cmdShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdShow.AutoSize = true;
            this.cmdShow.Image = ((System.Drawing.Image)(resources.GetObject("cmdShow.Image")));
            this.cmdShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdShow.Location = new System.Drawing.Point(435, 165);
            this.cmdShow.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmdShow.Name = "cmdShow";
            this.cmdShow.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.cmdShow.Size = new System.Drawing.Size(152, 46);
            this.cmdShow.TabIndex = 5;
            this.cmdShow.Text = "Wyświetl";
            this.cmdShow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdShow.UseVisualStyleBackColor = true;
            this.cmdShow.Click += new System.EventHandler(this.cmdShow_Click);
            // 
            // cmdSign
            // 
            this.cmdSign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSign.AutoSize = true;
            this.cmdSign.Image = ((System.Drawing.Image)(resources.GetObject("cmdSign.Image")));
            this.cmdSign.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSign.Location = new System.Drawing.Point(738, 165);
            this.cmdSign.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmdSign.Name = "cmdSign";
            this.cmdSign.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.cmdSign.Size = new System.Drawing.Size(144, 46);
            this.cmdSign.TabIndex = 7;
            this.cmdSign.Text = "Podpisz";
            this.cmdSign.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSign.UseVisualStyleBackColor = false;
            this.cmdSign.Click += new System.EventHandler(this.cmdSign_Click);
            // 
            // lblPodpisano1
            // 
            this.lblPodpisano1.AutoSize = true;
            this.lblPodpisano1.ForeColor = System.Drawing.Color.Green;
            this.lblPodpisano1.Location = new System.Drawing.Point(136, 166);
            this.lblPodpisano1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPodpisano1.Name = "lblPodpisano1";
            this.lblPodpisano1.Size = new System.Drawing.Size(237, 20);
            this.lblPodpisano1.TabIndex = 13;
            this.lblPodpisano1.Text = "Plik został poprawnie podpisany.";
            this.lblPodpisano1.Visible = false;
            // 
            // lblPathToSignedFile
            // 
            this.lblPathToSignedFile.AutoSize = true;
            this.lblPathToSignedFile.Location = new System.Drawing.Point(32, 97);
            this.lblPathToSignedFile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPathToSignedFile.Name = "lblPathToSignedFile";
            this.lblPathToSignedFile.Size = new System.Drawing.Size(100, 20);
            this.lblPathToSignedFile.TabIndex = 13;
            this.lblPathToSignedFile.Text = "Z  podpisem:";
            // 
            // txtPathToSignedFile
            // 
            this.txtPathToSignedFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPathToSignedFile.Location = new System.Drawing.Point(136, 91);
            this.txtPathToSignedFile.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPathToSignedFile.Name = "txtPathToSignedFile";
            this.txtPathToSignedFile.Size = new System.Drawing.Size(708, 26);
            this.txtPathToSignedFile.TabIndex = 2;
            // 
            // cmbFileSave
            // 
            this.cmbFileSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFileSave.Location = new System.Drawing.Point(849, 91);
            this.cmbFileSave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmbFileSave.Name = "cmbFileSave";
            this.cmbFileSave.Size = new System.Drawing.Size(33, 31);
            this.cmbFileSave.TabIndex = 3;
            this.cmbFileSave.Text = "..1";
            this.cmbFileSave.UseVisualStyleBackColor = true;
            // 
            // lblPathToFile
            // 
            this.lblPathToFile.AutoSize = true;
            this.lblPathToFile.Location = new System.Drawing.Point(38, 37);
            this.lblPathToFile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPathToFile.Name = "lblPathToFile";
            this.lblPathToFile.Size = new System.Drawing.Size(94, 20);
            this.lblPathToFile.TabIndex = 10;
            this.lblPathToFile.Text = "Do podpisu:";
            // 
            // txtPathToFile
            // 
            this.txtPathToFile.AllowDrop = true;
            this.txtPathToFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPathToFile.Location = new System.Drawing.Point(136, 31);
            this.txtPathToFile.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPathToFile.Name = "txtPathToFile";
            this.txtPathToFile.Size = new System.Drawing.Size(708, 26);
            this.txtPathToFile.TabIndex = 0;
            // 
            // cmbFileChoice
            // 
            this.cmbFileChoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFileChoice.Location = new System.Drawing.Point(849, 31);
            this.cmbFileChoice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmbFileChoice.Name = "cmbFileChoice";
            this.cmbFileChoice.Size = new System.Drawing.Size(33, 31);
            this.cmbFileChoice.TabIndex = 1;
            this.cmbFileChoice.Text = "..1";
            this.cmbFileChoice.UseVisualStyleBackColor = true;
            this.cmbFileChoice.Click += new System.EventHandler(this.cmbFileChoice_Click);
            // 
            // lblAppSignature
            // 
            this.lblAppSignature.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAppSignature.AutoSize = true;
            this.lblAppSignature.Location = new System.Drawing.Point(18, 345);
            this.lblAppSignature.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAppSignature.Name = "lblAppSignature";
            this.lblAppSignature.Size = new System.Drawing.Size(57, 20);
            this.lblAppSignature.TabIndex = 37;
            this.lblAppSignature.Text = "Podpis";
            // 
            // cmdExit
            // 
            this.cmdExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdExit.AutoSize = true;
            this.cmdExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdExit.Image = ((System.Drawing.Image)(resources.GetObject("cmdExit.Image")));
            this.cmdExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdExit.Location = new System.Drawing.Point(800, 346);
            this.cmdExit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.cmdExit.Size = new System.Drawing.Size(120, 37);
            this.cmdExit.TabIndex = 0;
            this.cmdExit.Text = "Zakończ";
            this.cmdExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // lblRodzaj
            // 
            this.lblRodzaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRodzaj.AutoSize = true;
            this.lblRodzaj.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblRodzaj.Location = new System.Drawing.Point(258, 300);
            this.lblRodzaj.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRodzaj.Name = "lblRodzaj";
            this.lblRodzaj.Size = new System.Drawing.Size(59, 20);
            this.lblRodzaj.TabIndex = 39;
            this.lblRodzaj.Text = "Rodzaj";
            // 
            // lblFormat
            // 
            this.lblFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFormat.AutoSize = true;
            this.lblFormat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblFormat.Location = new System.Drawing.Point(153, 300);
            this.lblFormat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(60, 20);
            this.lblFormat.TabIndex = 40;
            this.lblFormat.Text = "Format";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 300);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 20);
            this.label1.TabIndex = 41;
            this.label1.Text = "Format podpisu:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(22, 332);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Size = new System.Drawing.Size(892, 3);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            // 
            // SigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdExit;
            this.ClientSize = new System.Drawing.Size(951, 402);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chkChilkat);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblFormat);
            this.Controls.Add(this.lblRodzaj);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.lblAppSignature);
            this.Controls.Add(this.grbFiles);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimumSize = new System.Drawing.Size(964, 431);
            this.Name = "SigForm";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Signature_Load);
            this.grbFiles.ResumeLayout(false);
            this.grbFiles.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        #endregion
    }
}
