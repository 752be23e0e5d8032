/*
 * Lets the user pick a signing certificate from the current user's personal store and records the
 * choice in shared Globals fields. On load, the form lists certificates that have a private key
 * and numbers each by its position in the full store enumeration. It then selects the first one.
 * Selecting a row stores that number in Globals.SavedUserCertLp, and ReloadForm calls
 * GetUserCertyficate, which walks the store again to the same position, fills the detail boxes and
 * sets Globals.SavedUserCertValid, which enables the confirm button. Confirming sets
 * Globals.Podpisano; closing any other way resets the saved number to 0.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Diagnostics;
using static BeltaRia.Main;

namespace BeltaRia
{
    public class Ceryfikaty : Form
    {
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button cmdWybierz;
        private System.Windows.Forms.Button cmdExit;
        private System.Windows.Forms.Label lblAppSignature;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabControl tabPodpis;
        private System.Windows.Forms.TabPage tabSignature;
        /// <summary>
        /// Column 1 of each row holds the store position that GetUserCertyficate uses to find the
        /// certificate again.
        /// </summary>
        private System.Windows.Forms.ListView lstViewListCert;
        private System.Windows.Forms.GroupBox grbCert;
        private System.Windows.Forms.Label lblSavedUserCert;
        private System.Windows.Forms.Label lblExpDate;
        private System.Windows.Forms.TextBox txtCertExpirationDate;
        private System.Windows.Forms.Label lblSerNo;
        private System.Windows.Forms.TextBox txtCertSerialNo;
        private System.Windows.Forms.Label lblIssuer;
        private System.Windows.Forms.TextBox txtCertIssuer;
        private System.Windows.Forms.Label lblOwner;
        private System.Windows.Forms.TextBox txtCertOwner;
        private System.Windows.Forms.LinkLabel lblValleDorLink;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Image 0 marks a certificate with a private key and image 1 one without.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblSignMethod;
        private System.ComponentModel.IContainer components = null;

        public Ceryfikaty()
        {
            InitializeComponent();
            Closing += new CancelEventHandler(OnClosing);
        }

        internal void OnClosing(object sender, CancelEventArgs e)
        {
        }

        private void CertyfikatyForm_Load(object sender, EventArgs e)
        {
             
            Text = Globals.btTitle + " Podpis";
            lblAppSignature.Text = Globals.btFooter;

            // This first pass uses whatever Globals.SavedUserCertLp held before the form opened.
            ReloadForm();

            GetCertyficatesList();

            // GetCertyficatesList has just set Globals.SavedUserCertLp to the first listed row, so
            // a second reload shows that certificate's details.
            if (Globals.SavedUserCertLp > 0 && lstViewListCert.Items.Count > 0)
            {
                ReloadForm();
                lstViewListCert.Visible = true;
                lstViewListCert.Select();
            }
            
        }

        private void ReloadForm()
        {
                      
            RSACryptoServiceProvider KeySig = null;
            X509Certificate2 UserCertificate = new X509Certificate2();
            bool ShowListCert = true;

            // The key and certificate returned through ref are discarded here; only the detail
            // boxes and the Globals fields matter to the form.
            GetUserCertyficate(Globals.SavedUserCertLp, ref KeySig, ref UserCertificate, ShowListCert);

            // The confirm button is enabled only when the loaded certificate is unexpired and has
            // a private key.
            cmdWybierz.Enabled = (Globals.SavedUserCertValid);
             
        }
        
        public void GetCertyficatesList()
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);

            // The counter advances for every certificate in the store, including ones filtered out
            // below, so numbers can have gaps, e.g. 1, 3, 4.
            int i = 1;

            try
            {
                store.Open(OpenFlags.ReadOnly);

                lstViewListCert.Columns.Add("", 25);
                lstViewListCert.Columns.Add("", 25);
                lstViewListCert.Columns.Add("Certyfikat", 300);
                lstViewListCert.Columns.Add("Data ważności", 150);
                lstViewListCert.Columns.Add("Nr seryjny", 150);
                        
                lstViewListCert.SmallImageList = imageList1;  


                foreach (X509Certificate2 userCert in store.Certificates)
                {
                
                    string[] arr = new string[5];
                    ListViewItem itm;

                 
                    arr[0] = "";
                    arr[1] =  (i++).ToString();
                    // Falls back to the full subject when there is no friendly name.
                    arr[2] = (userCert.FriendlyName != "" ? userCert.FriendlyName : userCert.Subject);
                    arr[3] =  userCert.NotAfter.ToString();
                    arr[4] = userCert.SerialNumber;

                    itm = new ListViewItem(arr);
                    itm.ImageIndex = userCert.HasPrivateKey == true ? 0 : 1;

                    // Certificates that expired less than 30 days ago are still listed. For
                    // example, one that expired 10 days ago appears, but GetUserCertyficate will
                    // not load it, so it cannot be confirmed.
                    if (userCert.HasPrivateKey && userCert.NotAfter >= DateTime.Now.AddDays(-30))
                    {
                        lstViewListCert.Items.Add(itm);
                    }
                }
                
                if (lstViewListCert.Items.Count > 0)
                {
                    lstViewListCert.Items[0].Selected = true;

                    if (lstViewListCert.Items[0].Selected)
                        Int32.TryParse(lstViewListCert.Items[0].SubItems[1].Text, out Globals.SavedUserCertLp);
  
                }
             }
            finally
            {
                store.Close();
            }

            foreach (ListViewItem itm in lstViewListCert.Items)
            {

                for (Int32 subItm = 0; subItm < lstViewListCert.Columns.Count; subItm++)
                {

                    String strz = itm.SubItems[subItm].Text;
                    DateTime dt;

                    // Because | binds tighter than &&, a cell must parse as a date and either fall
                    // within the next 30 days or belong to a row without a key image. Listed rows
                    // always have image 0, so only the date part applies.
                    if (DateTime.TryParse(strz, out dt) && dt <= DateTime.Now.AddDays(30)  | itm.ImageIndex != 0) itm.SubItems[0].ForeColor = Color.Purple;
                    // Checked after the purple rule, so an already expired date overrides it with
                    // gray.
                    if (DateTime.TryParse(strz, out dt) && dt <= DateTime.Now | itm.ImageIndex != 0) itm.SubItems[0].ForeColor = Color.Gray;
                }
            }
        
        }
      
        public void GetUserCertyficate(Int32 SavedUserCert, ref RSACryptoServiceProvider KeySig, ref X509Certificate2 UserCertificate, bool ShowListCert)
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            DateTime dateTimeThen = DateTime.Now;

            try
            {
                store.Open(OpenFlags.ReadOnly);
                lstViewListCert.Visible = ShowListCert;

                // The boxes are cleared first, so they stay blank when no certificate matches the
                // requested position.
                string[] wybCert = new string[] {"","","",""};

                ShowActiveCertificate(wybCert);
                 
                Globals.SavedUserCertValid = false;

                Int32 lp = 0;

                foreach (X509Certificate2 userCert in store.Certificates)
                {
                    lp++;

                    // The store is enumerated in the same order as in GetCertyficatesList, so lp
                    // lines up with the listed number. Expired certificates are skipped even if
                    // that number was selected.
                    if (SavedUserCert == lp && userCert.NotAfter > dateTimeThen)
                    {

                        UserCertificate = userCert;
                        // A key that is not RSA, or not held by a CSP, leaves KeySig null.
                        KeySig = userCert.GetRSAPrivateKey() as RSACryptoServiceProvider;
                        Globals.SavedUserCertHasPrivateKey = userCert.HasPrivateKey;

                        Globals.SavedUserCertThumbPrint = userCert.Thumbprint;

                        // With no friendly name, the owner is the subject from "CN=" onwards, or the
                        // whole subject when it has no "CN=".
                        if (UserCertificate.FriendlyName == "") wybCert[0] = UserCertificate.Subject.Substring(Math.Max(0, UserCertificate.Subject.IndexOf("CN="))); else wybCert[0] = UserCertificate.FriendlyName;
                        wybCert[1] = UserCertificate.Issuer;
                        wybCert[2] = UserCertificate.NotAfter.ToString();
                        wybCert[3] = UserCertificate.SerialNumber;

                        ShowActiveCertificate(wybCert); 
                        
                        // Valid needs both a nonzero saved number and a private key; otherwise
                        // confirmation stays disabled.
                        Globals.SavedUserCertValid = (Globals.SavedUserCertLp == 0 || !Globals.SavedUserCertHasPrivateKey) ? false : true;
                        lblSavedUserCert.Text = Convert.ToString(Globals.SavedUserCertLp);
                        // SignMethod 1 shows SHA256; any other value shows SHA1.
                        lblSignMethod.Text = (Globals.SignMethod == 1) ? "SHA256" : "SHA1";
                        
                        break;
                    }

                }
             }
            finally
            {
                // The store is closed even when reading it throws.
                store.Close();
            }
        }
    
        public void ShowActiveCertificate(string[] wybCert)
        {
            txtCertOwner.Text = wybCert[0];
            txtCertIssuer.Text = wybCert[1];
            txtCertExpirationDate.Text = wybCert[2];
            txtCertSerialNo.Text = wybCert[3];
        }
         
        private void cmdExit_Click(object sender, EventArgs e)
        {
            Globals.Podpisano = false;
            Close();
        }
      
        private void lstViewListCert_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // There is no focused item while the selection is being cleared, so there is nothing
            // to load.
            if (lstViewListCert.FocusedItem == null) return;

            // Parses the store position from column 1 and the display name from column 2 of the
            // focused row.
            Int32.TryParse(lstViewListCert.Items[lstViewListCert.FocusedItem.Index].SubItems[1].Text, out Globals.SavedUserCertLp);
            Globals.SavedUserCertFriendlyName = (lstViewListCert.Items[lstViewListCert.FocusedItem.Index].SubItems[2].Text);

            ReloadForm();        
        }

        private void lblValleDorLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts the link label's text with the shell, which opens it in the default handler.
            Process.Start(lblValleDorLink.Text);
        }
 

        private void cmdWybierz_Click(object sender, EventArgs e)
        {
            // The flag tells Ceryfikaty_FormClosing to keep the chosen number.
            Globals.Podpisano = true;
            Close();
        }

        private void Ceryfikaty_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing via the exit button, Esc or the window frame leaves Podpisano false, so the
            // selection is discarded.
            if (!Globals.Podpisano) Globals.SavedUserCertLp = 0;
        }

        private void lstViewListCert_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row confirms through the same path as the confirm button.
            cmdWybierz.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires Load, FormClosing and the click and selection handlers
        /// that drive the flow above. Enter maps to the confirm button and Esc to exit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ceryfikaty));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.lblAppSignature = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblValleDorLink = new System.Windows.Forms.LinkLabel();
            this.cmdExit = new System.Windows.Forms.Button();
            this.cmdWybierz = new System.Windows.Forms.Button();
            this.tabPodpis = new System.Windows.Forms.TabControl();
            this.tabSignature = new System.Windows.Forms.TabPage();
            this.lstViewListCert = new System.Windows.Forms.ListView();
            this.grbCert = new System.Windows.Forms.GroupBox();
            this.lblSignMethod = new System.Windows.Forms.Label();
            this.lblSavedUserCert = new System.Windows.Forms.Label();
            this.lblExpDate = new System.Windows.Forms.Label();
            this.txtCertExpirationDate = new System.Windows.Forms.TextBox();
            this.lblSerNo = new System.Windows.Forms.Label();
            this.txtCertSerialNo = new System.Windows.Forms.TextBox();
            this.lblIssuer = new System.Windows.Forms.Label();
            this.txtCertIssuer = new System.Windows.Forms.TextBox();
            this.lblOwner = new System.Windows.Forms.Label();
            this.txtCertOwner = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabPodpis.SuspendLayout();
            this.tabSignature.SuspendLayout();
            this.grbCert.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // lblAppSignature
            // 
            this.lblAppSignature.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAppSignature.AutoSize = true;
            this.lblAppSignature.Location = new System.Drawing.Point(15, 373);
            this.lblAppSignature.Name = "lblAppSignature";
            this.lblAppSignature.Size = new System.Drawing.Size(39, 13);
            this.lblAppSignature.TabIndex = 15;
            this.lblAppSignature.Text = "Podpis";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(13, 357);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(474, 2);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            // 
            // lblValleDorLink
            // 
            this.lblValleDorLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblValleDorLink.AutoSize = true;
            this.lblValleDorLink.Location = new System.Drawing.Point(401, 9);
            this.lblValleDorLink.Name = "lblValleDorLink";
            this.lblValleDorLink.Size = new System.Drawing.Size(85, 13);
            this.lblValleDorLink.TabIndex = 21;
            this.lblValleDorLink.TabStop = true;
            this.lblValleDorLink.Text = "www.vendor.example";
            this.toolTip1.SetToolTip(this.lblValleDorLink, "Otwiera stronę firmy ValleDor - Jan Kowalski");
            this.lblValleDorLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblValleDorLink_LinkClicked);
            // 
            // cmdExit
            // 
            this.cmdExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdExit.Image = ((System.Drawing.Image)(resources.GetObject("cmdExit.Image")));
            this.cmdExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdExit.Location = new System.Drawing.Point(409, 367);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.cmdExit.Size = new System.Drawing.Size(80, 24);
            this.cmdExit.TabIndex = 1;
            this.cmdExit.Text = "&Zakończ";
            this.cmdExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.cmdExit, "Zakończ działanie.");
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // cmdWybierz
            // 
            this.cmdWybierz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdWybierz.Image = ((System.Drawing.Image)(resources.GetObject("cmdWybierz.Image")));
            this.cmdWybierz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdWybierz.Location = new System.Drawing.Point(327, 367);
            this.cmdWybierz.Name = "cmdWybierz";
            this.cmdWybierz.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.cmdWybierz.Size = new System.Drawing.Size(80, 24);
            this.cmdWybierz.TabIndex = 7;
            this.cmdWybierz.Text = "Z&apisz";
            this.cmdWybierz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.cmdWybierz, "Potwierdź wybór ceryfikatu.");
            this.cmdWybierz.UseVisualStyleBackColor = false;
            this.cmdWybierz.Click += new System.EventHandler(this.cmdWybierz_Click);
            // 
            // tabPodpis
            // 
            this.tabPodpis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabPodpis.Controls.Add(this.tabSignature);
            this.tabPodpis.ItemSize = new System.Drawing.Size(56, 22);
            this.tabPodpis.Location = new System.Drawing.Point(10, 39);
            this.tabPodpis.Name = "tabPodpis";
            this.tabPodpis.SelectedIndex = 0;
            this.tabPodpis.Size = new System.Drawing.Size(482, 312);
            this.tabPodpis.TabIndex = 0;
            // 
            // tabSignature
            // 
            this.tabSignature.BackColor = System.Drawing.SystemColors.Control;
            this.tabSignature.Controls.Add(this.lstViewListCert);
            this.tabSignature.Controls.Add(this.grbCert);
            this.tabSignature.Location = new System.Drawing.Point(4, 26);
            this.tabSignature.Name = "tabSignature";
            this.tabSignature.Padding = new System.Windows.Forms.Padding(3);
            this.tabSignature.Size = new System.Drawing.Size(474, 282);
            this.tabSignature.TabIndex = 0;
            this.tabSignature.Text = "Certyfikaty";
            // 
            // lstViewListCert
            // 
            this.lstViewListCert.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstViewListCert.FullRowSelect = true;
            this.lstViewListCert.GridLines = true;
            this.lstViewListCert.Location = new System.Drawing.Point(11, 118);
            this.lstViewListCert.Name = "lstViewListCert";
            this.lstViewListCert.Size = new System.Drawing.Size(452, 156);
            this.lstViewListCert.TabIndex = 15;
            this.lstViewListCert.UseCompatibleStateImageBehavior = false;
            this.lstViewListCert.View = System.Windows.Forms.View.Details;
            this.lstViewListCert.SelectedIndexChanged += new System.EventHandler(this.lstViewListCert_SelectedIndexChanged_1);
            this.lstViewListCert.DoubleClick += new System.EventHandler(this.lstViewListCert_DoubleClick);
            // 
            // grbCert
            // 
            this.grbCert.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbCert.Controls.Add(this.lblSignMethod);
            this.grbCert.Controls.Add(this.lblSavedUserCert);
            this.grbCert.Controls.Add(this.lblExpDate);
            this.grbCert.Controls.Add(this.txtCertExpirationDate);
            this.grbCert.Controls.Add(this.lblSerNo);
            this.grbCert.Controls.Add(this.txtCertSerialNo);
            this.grbCert.Controls.Add(this.lblIssuer);
            this.grbCert.Controls.Add(this.txtCertIssuer);
            this.grbCert.Controls.Add(this.lblOwner);
            this.grbCert.Controls.Add(this.txtCertOwner);
            this.grbCert.Location = new System.Drawing.Point(11, 16);
            this.grbCert.Name = "grbCert";
            this.grbCert.Size = new System.Drawing.Size(452, 91);
            this.grbCert.TabIndex = 16;
            this.grbCert.TabStop = false;
            this.grbCert.Text = "Szczegóły:";
            // 
            // lblSignMethod
            // 
            this.lblSignMethod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSignMethod.AutoSize = true;
            this.lblSignMethod.ForeColor = System.Drawing.Color.Green;
            this.lblSignMethod.Location = new System.Drawing.Point(395, 0);
            this.lblSignMethod.Name = "lblSignMethod";
            this.lblSignMethod.Size = new System.Drawing.Size(47, 13);
            this.lblSignMethod.TabIndex = 19;
            this.lblSignMethod.Text = "SHA256";
            // 
            // lblSavedUserCert
            // 
            this.lblSavedUserCert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSavedUserCert.AutoSize = true;
            this.lblSavedUserCert.ForeColor = System.Drawing.Color.Green;
            this.lblSavedUserCert.Location = new System.Drawing.Point(64, 0);
            this.lblSavedUserCert.Name = "lblSavedUserCert";
            this.lblSavedUserCert.Size = new System.Drawing.Size(22, 13);
            this.lblSavedUserCert.TabIndex = 18;
            this.lblSavedUserCert.Text = "Lp.";
            // 
            // lblExpDate
            // 
            this.lblExpDate.AutoSize = true;
            this.lblExpDate.Location = new System.Drawing.Point(19, 70);
            this.lblExpDate.Name = "lblExpDate";
            this.lblExpDate.Size = new System.Drawing.Size(80, 13);
            this.lblExpDate.TabIndex = 17;
            this.lblExpDate.Text = "Data ważności:";
            // 
            // txtCertExpirationDate
            // 
            this.txtCertExpirationDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtCertExpirationDate.Location = new System.Drawing.Point(101, 66);
            this.txtCertExpirationDate.Name = "txtCertExpirationDate";
            this.txtCertExpirationDate.ReadOnly = true;
            this.txtCertExpirationDate.Size = new System.Drawing.Size(106, 20);
            this.txtCertExpirationDate.TabIndex = 2;
            this.txtCertExpirationDate.TabStop = false;
            // 
            // lblSerNo
            // 
            this.lblSerNo.AutoSize = true;
            this.lblSerNo.Location = new System.Drawing.Point(234, 70);
            this.lblSerNo.Name = "lblSerNo";
            this.lblSerNo.Size = new System.Drawing.Size(56, 13);
            this.lblSerNo.TabIndex = 15;
            this.lblSerNo.Text = "Nr seryjny:";
            // 
            // txtCertSerialNo
            // 
            this.txtCertSerialNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCertSerialNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtCertSerialNo.Location = new System.Drawing.Point(292, 66);
            this.txtCertSerialNo.Name = "txtCertSerialNo";
            this.txtCertSerialNo.ReadOnly = true;
            this.txtCertSerialNo.Size = new System.Drawing.Size(143, 20);
            this.txtCertSerialNo.TabIndex = 3;
            this.txtCertSerialNo.TabStop = false;
            // 
            // lblIssuer
            // 
            this.lblIssuer.AutoSize = true;
            this.lblIssuer.Location = new System.Drawing.Point(39, 50);
            this.lblIssuer.Name = "lblIssuer";
            this.lblIssuer.Size = new System.Drawing.Size(60, 13);
            this.lblIssuer.TabIndex = 13;
            this.lblIssuer.Text = "Wystawca:";
            // 
            // txtCertIssuer
            // 
            this.txtCertIssuer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCertIssuer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtCertIssuer.Location = new System.Drawing.Point(101, 47);
            this.txtCertIssuer.Name = "txtCertIssuer";
            this.txtCertIssuer.ReadOnly = true;
            this.txtCertIssuer.Size = new System.Drawing.Size(334, 20);
            this.txtCertIssuer.TabIndex = 1;
            this.txtCertIssuer.TabStop = false;
            // 
            // lblOwner
            // 
            this.lblOwner.AutoSize = true;
            this.lblOwner.Location = new System.Drawing.Point(39, 32);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Size = new System.Drawing.Size(60, 13);
            this.lblOwner.TabIndex = 10;
            this.lblOwner.Text = "Właściciel:";
            // 
            // txtCertOwner
            // 
            this.txtCertOwner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCertOwner.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtCertOwner.Location = new System.Drawing.Point(101, 28);
            this.txtCertOwner.Name = "txtCertOwner";
            this.txtCertOwner.ReadOnly = true;
            this.txtCertOwner.Size = new System.Drawing.Size(334, 20);
            this.txtCertOwner.TabIndex = 0;
            this.txtCertOwner.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(12, 29);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(474, 2);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "CertKey.ico");
            this.imageList1.Images.SetKeyName(1, "CCK_MF_Root.ico");
            // 
            // Ceryfikaty
            // 
            this.AcceptButton = this.cmdWybierz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdExit;
            this.ClientSize = new System.Drawing.Size(502, 398);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lblValleDorLink);
            this.Controls.Add(this.tabPodpis);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblAppSignature);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.cmdWybierz);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 395);
            this.Name = "Ceryfikaty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tytuł";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Ceryfikaty_FormClosing);
            this.Load += new System.EventHandler(this.CertyfikatyForm_Load);
            this.tabPodpis.ResumeLayout(false);
            this.tabSignature.ResumeLayout(false);
            this.grbCert.ResumeLayout(false);
            this.grbCert.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        
        }
    }
}
