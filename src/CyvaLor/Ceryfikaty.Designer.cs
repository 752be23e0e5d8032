namespace CyvaLor
{
    partial class Ceryfikaty
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.lblSignFormat = new System.Windows.Forms.Label();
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
            this.lblSzukanyNrSeryjny = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.zapiszToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ustawJakoDomyślnyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.zakonczToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPodpis.SuspendLayout();
            this.tabSignature.SuspendLayout();
            this.grbCert.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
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
            this.lblAppSignature.Location = new System.Drawing.Point(15, 368);
            this.lblAppSignature.Name = "lblAppSignature";
            this.lblAppSignature.Size = new System.Drawing.Size(39, 13);
            this.lblAppSignature.TabIndex = 15;
            this.lblAppSignature.Text = "Podpis";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(13, 360);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(556, 2);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            // 
            // lblValleDorLink
            // 
            this.lblValleDorLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblValleDorLink.AutoSize = true;
            this.lblValleDorLink.Location = new System.Drawing.Point(483, 9);
            this.lblValleDorLink.Name = "lblValleDorLink";
            this.lblValleDorLink.Size = new System.Drawing.Size(85, 13);
            this.lblValleDorLink.TabIndex = 21;
            this.lblValleDorLink.TabStop = true;
            this.lblValleDorLink.Text = "www.vendor.example";
            this.toolTip1.SetToolTip(this.lblValleDorLink, "Otwiera stronę firmy Vendor - Jan Kowalski");
            this.lblValleDorLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblValleDorLink_LinkClicked);
            // 
            // cmdExit
            // 
            this.cmdExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdExit.Image = ((System.Drawing.Image)(resources.GetObject("cmdExit.Image")));
            this.cmdExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdExit.Location = new System.Drawing.Point(491, 370);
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
            this.cmdWybierz.Location = new System.Drawing.Point(409, 370);
            this.cmdWybierz.Name = "cmdWybierz";
            this.cmdWybierz.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.cmdWybierz.Size = new System.Drawing.Size(80, 24);
            this.cmdWybierz.TabIndex = 7;
            this.cmdWybierz.Text = "Z&apisz";
            this.cmdWybierz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.cmdWybierz, "Potwierdź wybór zaznaczonego ceryfikatu do podpisu.");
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
            this.tabPodpis.Size = new System.Drawing.Size(564, 315);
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
            this.tabSignature.Size = new System.Drawing.Size(556, 285);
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
            this.lstViewListCert.HideSelection = false;
            this.lstViewListCert.Location = new System.Drawing.Point(11, 118);
            this.lstViewListCert.Name = "lstViewListCert";
            this.lstViewListCert.Size = new System.Drawing.Size(534, 159);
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
            this.grbCert.Controls.Add(this.lblSignFormat);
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
            this.grbCert.Size = new System.Drawing.Size(534, 91);
            this.grbCert.TabIndex = 16;
            this.grbCert.TabStop = false;
            this.grbCert.Text = "Szczegóły:";
            // 
            // lblSignFormat
            // 
            this.lblSignFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSignFormat.AutoSize = true;
            this.lblSignFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.lblSignFormat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSignFormat.Location = new System.Drawing.Point(419, 0);
            this.lblSignFormat.Name = "lblSignFormat";
            this.lblSignFormat.Size = new System.Drawing.Size(65, 13);
            this.lblSignFormat.TabIndex = 20;
            this.lblSignFormat.Text = "XAdES-BES";
            // 
            // lblSignMethod
            // 
            this.lblSignMethod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSignMethod.AutoSize = true;
            this.lblSignMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.lblSignMethod.ForeColor = System.Drawing.Color.Green;
            this.lblSignMethod.Location = new System.Drawing.Point(484, 0);
            this.lblSignMethod.Name = "lblSignMethod";
            this.lblSignMethod.Size = new System.Drawing.Size(46, 13);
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
            this.txtCertSerialNo.Size = new System.Drawing.Size(225, 20);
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
            this.txtCertIssuer.Size = new System.Drawing.Size(416, 20);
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
            this.txtCertOwner.Size = new System.Drawing.Size(416, 20);
            this.txtCertOwner.TabIndex = 0;
            this.txtCertOwner.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(12, 29);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(556, 2);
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
            // lblSzukanyNrSeryjny
            // 
            this.lblSzukanyNrSeryjny.AutoSize = true;
            this.lblSzukanyNrSeryjny.ForeColor = System.Drawing.Color.Green;
            this.lblSzukanyNrSeryjny.Location = new System.Drawing.Point(15, 9);
            this.lblSzukanyNrSeryjny.Name = "lblSzukanyNrSeryjny";
            this.lblSzukanyNrSeryjny.Size = new System.Drawing.Size(98, 13);
            this.lblSzukanyNrSeryjny.TabIndex = 21;
            this.lblSzukanyNrSeryjny.Text = "Szukany nr seryjny:";
            this.lblSzukanyNrSeryjny.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zapiszToolStripMenuItem,
            this.toolStripSeparator1,
            this.ustawJakoDomyślnyToolStripMenuItem,
            this.toolStripSeparator2,
            this.zakonczToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(187, 82);
            // 
            // zapiszToolStripMenuItem
            // 
            this.zapiszToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zapiszToolStripMenuItem.Image")));
            this.zapiszToolStripMenuItem.Name = "zapiszToolStripMenuItem";
            this.zapiszToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.zapiszToolStripMenuItem.Text = "Z&apisz";
            this.zapiszToolStripMenuItem.ToolTipText = "Potwierdź wybór zaznaczonego ceryfikatu do podpisu.\r\n";
            this.zapiszToolStripMenuItem.Click += new System.EventHandler(this.zapiszToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(183, 6);
            // 
            // ustawJakoDomyślnyToolStripMenuItem
            // 
            this.ustawJakoDomyślnyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ustawJakoDomyślnyToolStripMenuItem.Image")));
            this.ustawJakoDomyślnyToolStripMenuItem.Name = "ustawJakoDomyślnyToolStripMenuItem";
            this.ustawJakoDomyślnyToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.ustawJakoDomyślnyToolStripMenuItem.Text = "&Ustaw jako domyślny";
            this.ustawJakoDomyślnyToolStripMenuItem.ToolTipText = "Ustaw ten tertyfikat jak domyślny na liście certyfikatów.";
            this.ustawJakoDomyślnyToolStripMenuItem.Click += new System.EventHandler(this.ustawJakoDomyślnyToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(183, 6);
            // 
            // zakonczToolStripMenuItem
            // 
            this.zakonczToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zakonczToolStripMenuItem.Image")));
            this.zakonczToolStripMenuItem.Name = "zakonczToolStripMenuItem";
            this.zakonczToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.zakonczToolStripMenuItem.Text = "&Zakończ";
            this.zakonczToolStripMenuItem.ToolTipText = "Zakończ działanie.";
            this.zakonczToolStripMenuItem.Click += new System.EventHandler(this.zakonczToolStripMenuItem_Click);
            // 
            // Ceryfikaty
            // 
            this.AcceptButton = this.cmdWybierz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdExit;
            this.ClientSize = new System.Drawing.Size(584, 401);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.lblSzukanyNrSeryjny);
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
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button cmdWybierz;
        private System.Windows.Forms.Button cmdExit;
        private System.Windows.Forms.Label lblAppSignature;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabControl tabPodpis;
        private System.Windows.Forms.TabPage tabSignature;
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
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblSignMethod;
        private System.Windows.Forms.Label lblSignFormat;
        private System.Windows.Forms.Label lblSzukanyNrSeryjny;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ustawJakoDomyślnyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zakonczToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem zapiszToolStripMenuItem;

    }
}
