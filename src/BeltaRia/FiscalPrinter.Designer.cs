namespace BeltaRia
{
    partial class FiscalPrinter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiscalPrinter));
            this.grbTopLine = new System.Windows.Forms.GroupBox();
            this.lblValleDorLink = new System.Windows.Forms.LinkLabel();
            this.tabDrukarka = new System.Windows.Forms.TabControl();
            this.tabParagon = new System.Windows.Forms.TabPage();
            this.grbBazaDanych = new System.Windows.Forms.GroupBox();
            this.radSprwBaziePLU = new System.Windows.Forms.RadioButton();
            this.radSprwBazieTowZab = new System.Windows.Forms.RadioButton();
            this.radSprMozlSprz = new System.Windows.Forms.RadioButton();
            this.txtStopka1 = new System.Windows.Forms.TextBox();
            this.grbPodsumowanie = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtReszta = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtRazem = new System.Windows.Forms.TextBox();
            this.grbPlatnosc = new System.Windows.Forms.GroupBox();
            this.txtWaluta = new System.Windows.Forms.TextBox();
            this.txtInna = new System.Windows.Forms.TextBox();
            this.txtKarta = new System.Windows.Forms.TextBox();
            this.txtPrzelew = new System.Windows.Forms.TextBox();
            this.txtGotowka = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.grbKasjer = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtKasjerLogin = new System.Windows.Forms.TextBox();
            this.grbTowar = new System.Windows.Forms.GroupBox();
            this.grdTowar = new System.Windows.Forms.DataGridView();
            this.grbNabywca = new System.Windows.Forms.GroupBox();
            this.chkDrukujNIPNabywcy = new System.Windows.Forms.CheckBox();
            this.lblNabywcaNIP = new System.Windows.Forms.Label();
            this.txtNabywcaNIP = new System.Windows.Forms.TextBox();
            this.grbSprzedawca = new System.Windows.Forms.GroupBox();
            this.lblSprzedawcaTelefon = new System.Windows.Forms.Label();
            this.txtSprzedawcaTelefon = new System.Windows.Forms.TextBox();
            this.lblSprzedawcaNIP = new System.Windows.Forms.Label();
            this.txtSprzedawcaNIP = new System.Windows.Forms.TextBox();
            this.lblSprzedawcaAdres = new System.Windows.Forms.Label();
            this.txtSprzedawcaAdres = new System.Windows.Forms.TextBox();
            this.lblSprzedawcaNazwa = new System.Windows.Forms.Label();
            this.txtSprzedawcaNazwa = new System.Windows.Forms.TextBox();
            this.tabFaktura = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.tabRaporty = new System.Windows.Forms.TabPage();
            this.dtpDataCzas = new System.Windows.Forms.DateTimePicker();
            this.grbKasa = new System.Windows.Forms.GroupBox();
            this.txtKwota = new System.Windows.Forms.TextBox();
            this.radWyplata = new System.Windows.Forms.RadioButton();
            this.radWplata = new System.Windows.Forms.RadioButton();
            this.radZwrotTowaru = new System.Windows.Forms.RadioButton();
            this.radStanKasy = new System.Windows.Forms.RadioButton();
            this.txtDataStVAT = new System.Windows.Forms.TextBox();
            this.txtStawkaG = new System.Windows.Forms.TextBox();
            this.txtStawkaF = new System.Windows.Forms.TextBox();
            this.txtStawkaE = new System.Windows.Forms.TextBox();
            this.txtStawkaD = new System.Windows.Forms.TextBox();
            this.txtStawkaC = new System.Windows.Forms.TextBox();
            this.txtStawkaB = new System.Windows.Forms.TextBox();
            this.txtStawkaA = new System.Windows.Forms.TextBox();
            this.grpProgramowanie = new System.Windows.Forms.GroupBox();
            this.radProgrSerwisu = new System.Windows.Forms.RadioButton();
            this.radOdczytNaglowka = new System.Windows.Forms.RadioButton();
            this.radProgrNaglowka = new System.Windows.Forms.RadioButton();
            this.radProgrStawekPTU = new System.Windows.Forms.RadioButton();
            this.radProgrDatyCzasu = new System.Windows.Forms.RadioButton();
            this.radOdczytStopki = new System.Windows.Forms.RadioButton();
            this.radOdczytDatyCzasu = new System.Windows.Forms.RadioButton();
            this.radProgrStopki = new System.Windows.Forms.RadioButton();
            this.radOdczytStawekPTU = new System.Windows.Forms.RadioButton();
            this.chkRaportPods = new System.Windows.Forms.CheckBox();
            this.grpRaportyNieFiskalne = new System.Windows.Forms.GroupBox();
            this.radStatusOgolny = new System.Windows.Forms.RadioButton();
            this.radStatusMechanizmu = new System.Windows.Forms.RadioButton();
            this.radRaportKonfigWeWy = new System.Windows.Forms.RadioButton();
            this.radRaportSerwisowy = new System.Windows.Forms.RadioButton();
            this.radRaportKonfig = new System.Windows.Forms.RadioButton();
            this.grpRaportyFiskalne = new System.Windows.Forms.GroupBox();
            this.dtpDataDo = new System.Windows.Forms.DateTimePicker();
            this.radRaportZmianowy = new System.Windows.Forms.RadioButton();
            this.dtpDataOd = new System.Windows.Forms.DateTimePicker();
            this.radRaportMiesieczny = new System.Windows.Forms.RadioButton();
            this.radRaportOkresowy = new System.Windows.Forms.RadioButton();
            this.radRaportDobowy = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.lblAppSignature = new System.Windows.Forms.Label();
            this.cmbExit = new System.Windows.Forms.Button();
            this.lblACXStatus = new System.Windows.Forms.Label();
            this.btnWczytajXML = new System.Windows.Forms.Button();
            this.cmbAnuluj = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmbZapisz = new System.Windows.Forms.Button();
            this.axPosnetLib1 = new AxPosnetLib.AxPosnetLib();
            this.tabDrukarka.SuspendLayout();
            this.tabParagon.SuspendLayout();
            this.grbBazaDanych.SuspendLayout();
            this.grbPodsumowanie.SuspendLayout();
            this.grbPlatnosc.SuspendLayout();
            this.grbKasjer.SuspendLayout();
            this.grbTowar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTowar)).BeginInit();
            this.grbNabywca.SuspendLayout();
            this.grbSprzedawca.SuspendLayout();
            this.tabFaktura.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabRaporty.SuspendLayout();
            this.grbKasa.SuspendLayout();
            this.grpProgramowanie.SuspendLayout();
            this.grpRaportyNieFiskalne.SuspendLayout();
            this.grpRaportyFiskalne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axPosnetLib1)).BeginInit();
            this.SuspendLayout();
            // 
            // grbTopLine
            // 
            this.grbTopLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbTopLine.Location = new System.Drawing.Point(16, 30);
            this.grbTopLine.Name = "grbTopLine";
            this.grbTopLine.Size = new System.Drawing.Size(640, 2);
            this.grbTopLine.TabIndex = 0;
            this.grbTopLine.TabStop = false;
            // 
            // lblValleDorLink
            // 
            this.lblValleDorLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblValleDorLink.AutoSize = true;
            this.lblValleDorLink.Location = new System.Drawing.Point(571, 10);
            this.lblValleDorLink.Name = "lblValleDorLink";
            this.lblValleDorLink.Size = new System.Drawing.Size(85, 13);
            this.lblValleDorLink.TabIndex = 27;
            this.lblValleDorLink.TabStop = true;
            this.lblValleDorLink.Text = "www.vendor.example";
            this.lblValleDorLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblValleDorLink_LinkClicked);
            // 
            // tabDrukarka
            // 
            this.tabDrukarka.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabDrukarka.Controls.Add(this.tabParagon);
            this.tabDrukarka.Controls.Add(this.tabFaktura);
            this.tabDrukarka.Controls.Add(this.tabRaporty);
            this.tabDrukarka.ItemSize = new System.Drawing.Size(56, 22);
            this.tabDrukarka.Location = new System.Drawing.Point(14, 38);
            this.tabDrukarka.Name = "tabDrukarka";
            this.tabDrukarka.SelectedIndex = 0;
            this.tabDrukarka.Size = new System.Drawing.Size(648, 453);
            this.tabDrukarka.TabIndex = 3;
            this.tabDrukarka.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabDrukarka_Selecting);
            // 
            // tabParagon
            // 
            this.tabParagon.BackColor = System.Drawing.SystemColors.Control;
            this.tabParagon.Controls.Add(this.grbBazaDanych);
            this.tabParagon.Controls.Add(this.txtStopka1);
            this.tabParagon.Controls.Add(this.grbPodsumowanie);
            this.tabParagon.Controls.Add(this.grbPlatnosc);
            this.tabParagon.Controls.Add(this.grbKasjer);
            this.tabParagon.Controls.Add(this.grbTowar);
            this.tabParagon.Controls.Add(this.grbNabywca);
            this.tabParagon.Controls.Add(this.grbSprzedawca);
            this.tabParagon.Location = new System.Drawing.Point(4, 26);
            this.tabParagon.Name = "tabParagon";
            this.tabParagon.Padding = new System.Windows.Forms.Padding(3);
            this.tabParagon.Size = new System.Drawing.Size(640, 423);
            this.tabParagon.TabIndex = 0;
            this.tabParagon.Text = "   Paragon   ";
            // 
            // grbBazaDanych
            // 
            this.grbBazaDanych.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grbBazaDanych.Controls.Add(this.radSprwBaziePLU);
            this.grbBazaDanych.Controls.Add(this.radSprwBazieTowZab);
            this.grbBazaDanych.Controls.Add(this.radSprMozlSprz);
            this.grbBazaDanych.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grbBazaDanych.Location = new System.Drawing.Point(413, 67);
            this.grbBazaDanych.Name = "grbBazaDanych";
            this.grbBazaDanych.Size = new System.Drawing.Size(211, 90);
            this.grbBazaDanych.TabIndex = 56;
            this.grbBazaDanych.TabStop = false;
            this.grbBazaDanych.Text = "Raporty z bazy danych:";
            // 
            // radSprwBaziePLU
            // 
            this.radSprwBaziePLU.AutoSize = true;
            this.radSprwBaziePLU.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radSprwBaziePLU.Location = new System.Drawing.Point(9, 44);
            this.radSprwBaziePLU.Name = "radSprwBaziePLU";
            this.radSprwBaziePLU.Size = new System.Drawing.Size(135, 18);
            this.radSprwBaziePLU.TabIndex = 1;
            this.radSprwBaziePLU.Text = "Sprawdź w Bazie PLU";
            this.toolTip1.SetToolTip(this.radSprwBaziePLU, "Funkcja generuje wydruk z bazy PLU z infomacją do jakich stawek VAT zostały przypisane towary z tej listy.");
            this.radSprwBaziePLU.UseVisualStyleBackColor = true;
            // 
            // radSprwBazieTowZab
            // 
            this.radSprwBazieTowZab.AutoSize = true;
            this.radSprwBazieTowZab.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radSprwBazieTowZab.Location = new System.Drawing.Point(9, 63);
            this.radSprwBazieTowZab.Name = "radSprwBazieTowZab";
            this.radSprwBazieTowZab.Size = new System.Drawing.Size(163, 18);
            this.radSprwBazieTowZab.TabIndex = 2;
            this.radSprwBazieTowZab.Text = "Sprawdź w Bazie Tow.Zabl.";
            this.toolTip1.SetToolTip(this.radSprwBazieTowZab, "Funkcja sprawdza czy towary z listy nie znajdują się w bazie towarów zablokowanych i ewentualnie drukuje na jakich stawkach zostały zablokowane.");
            this.radSprwBazieTowZab.UseVisualStyleBackColor = true;
            // 
            // radSprMozlSprz
            // 
            this.radSprMozlSprz.AutoSize = true;
            this.radSprMozlSprz.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radSprMozlSprz.Location = new System.Drawing.Point(9, 25);
            this.radSprMozlSprz.Name = "radSprMozlSprz";
            this.radSprMozlSprz.Size = new System.Drawing.Size(182, 18);
            this.radSprMozlSprz.TabIndex = 0;
            this.radSprMozlSprz.Text = "Sprawdź możliwość sprzedaży.";
            this.toolTip1.SetToolTip(this.radSprMozlSprz, "Funkcja sprawdza czy któraś pozycja z listy nie jest zablokowana na innej stawce VAT niż podana. Jeśli pozycja jest zablokowana zostanie oznaczona kolorem czerwonym.");
            this.radSprMozlSprz.UseVisualStyleBackColor = true;
            // 
            // txtStopka1
            // 
            this.txtStopka1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStopka1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStopka1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtStopka1.Location = new System.Drawing.Point(20, 398);
            this.txtStopka1.Name = "txtStopka1";
            this.txtStopka1.ReadOnly = true;
            this.txtStopka1.Size = new System.Drawing.Size(523, 13);
            this.txtStopka1.TabIndex = 53;
            this.txtStopka1.TabStop = false;
            // 
            // grbPodsumowanie
            // 
            this.grbPodsumowanie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.grbPodsumowanie.Controls.Add(this.label8);
            this.grbPodsumowanie.Controls.Add(this.txtReszta);
            this.grbPodsumowanie.Controls.Add(this.label9);
            this.grbPodsumowanie.Controls.Add(this.txtRazem);
            this.grbPodsumowanie.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grbPodsumowanie.Location = new System.Drawing.Point(458, 315);
            this.grbPodsumowanie.Name = "grbPodsumowanie";
            this.grbPodsumowanie.Size = new System.Drawing.Size(166, 71);
            this.grbPodsumowanie.TabIndex = 4;
            this.grbPodsumowanie.TabStop = false;
            this.grbPodsumowanie.Text = "Podsumowanie:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(21, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 14);
            this.label8.TabIndex = 13;
            this.label8.Text = "Reszta:";
            // 
            // txtReszta
            // 
            this.txtReszta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtReszta.Location = new System.Drawing.Point(68, 40);
            this.txtReszta.Name = "txtReszta";
            this.txtReszta.Size = new System.Drawing.Size(80, 20);
            this.txtReszta.TabIndex = 1;
            this.txtReszta.TabStop = false;
            this.txtReszta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKwota_KeyPress);
            this.txtReszta.Leave += new System.EventHandler(this.txtKwota_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(22, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 14);
            this.label9.TabIndex = 10;
            this.label9.Text = "Razem:";
            // 
            // txtRazem
            // 
            this.txtRazem.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtRazem.Location = new System.Drawing.Point(68, 21);
            this.txtRazem.Name = "txtRazem";
            this.txtRazem.Size = new System.Drawing.Size(80, 20);
            this.txtRazem.TabIndex = 0;
            this.txtRazem.TabStop = false;
            this.txtRazem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKwota_KeyPress);
            this.txtRazem.Leave += new System.EventHandler(this.txtKwota_Leave);
            // 
            // grbPlatnosc
            // 
            this.grbPlatnosc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grbPlatnosc.Controls.Add(this.txtWaluta);
            this.grbPlatnosc.Controls.Add(this.txtInna);
            this.grbPlatnosc.Controls.Add(this.txtKarta);
            this.grbPlatnosc.Controls.Add(this.txtPrzelew);
            this.grbPlatnosc.Controls.Add(this.txtGotowka);
            this.grbPlatnosc.Controls.Add(this.label10);
            this.grbPlatnosc.Controls.Add(this.label5);
            this.grbPlatnosc.Controls.Add(this.label4);
            this.grbPlatnosc.Controls.Add(this.label6);
            this.grbPlatnosc.Controls.Add(this.label7);
            this.grbPlatnosc.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grbPlatnosc.Location = new System.Drawing.Point(6, 315);
            this.grbPlatnosc.Name = "grbPlatnosc";
            this.grbPlatnosc.Size = new System.Drawing.Size(446, 71);
            this.grbPlatnosc.TabIndex = 3;
            this.grbPlatnosc.TabStop = false;
            this.grbPlatnosc.Text = "Płatność:";
            // 
            // txtWaluta
            // 
            this.txtWaluta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtWaluta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtWaluta.Location = new System.Drawing.Point(360, 40);
            this.txtWaluta.Name = "txtWaluta";
            this.txtWaluta.Size = new System.Drawing.Size(80, 20);
            this.txtWaluta.TabIndex = 20;
            this.txtWaluta.TabStop = false;
            // 
            // txtInna
            // 
            this.txtInna.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtInna.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtInna.Location = new System.Drawing.Point(263, 40);
            this.txtInna.Name = "txtInna";
            this.txtInna.Size = new System.Drawing.Size(80, 20);
            this.txtInna.TabIndex = 18;
            this.txtInna.TabStop = false;
            this.txtInna.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKwota_KeyPress);
            this.txtInna.Leave += new System.EventHandler(this.txtKwota_Leave);
            // 
            // txtKarta
            // 
            this.txtKarta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtKarta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtKarta.Location = new System.Drawing.Point(97, 40);
            this.txtKarta.Name = "txtKarta";
            this.txtKarta.Size = new System.Drawing.Size(80, 20);
            this.txtKarta.TabIndex = 1;
            this.txtKarta.TabStop = false;
            this.txtKarta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKwota_KeyPress);
            this.txtKarta.Leave += new System.EventHandler(this.txtKwota_Leave);
            // 
            // txtPrzelew
            // 
            this.txtPrzelew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPrzelew.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtPrzelew.Location = new System.Drawing.Point(180, 40);
            this.txtPrzelew.Name = "txtPrzelew";
            this.txtPrzelew.Size = new System.Drawing.Size(80, 20);
            this.txtPrzelew.TabIndex = 2;
            this.txtPrzelew.TabStop = false;
            this.txtPrzelew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKwota_KeyPress);
            this.txtPrzelew.Leave += new System.EventHandler(this.txtKwota_Leave);
            // 
            // txtGotowka
            // 
            this.txtGotowka.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtGotowka.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtGotowka.Location = new System.Drawing.Point(14, 40);
            this.txtGotowka.Name = "txtGotowka";
            this.txtGotowka.Size = new System.Drawing.Size(80, 20);
            this.txtGotowka.TabIndex = 0;
            this.txtGotowka.TabStop = false;
            this.txtGotowka.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKwota_KeyPress);
            this.txtGotowka.Leave += new System.EventHandler(this.txtKwota_Leave);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(360, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 14);
            this.label10.TabIndex = 21;
            this.label10.Text = "Waluta:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(263, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 14);
            this.label5.TabIndex = 19;
            this.label5.Text = "Inna:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(97, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 14);
            this.label4.TabIndex = 17;
            this.label4.Text = "Karta:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(180, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 14);
            this.label6.TabIndex = 13;
            this.label6.Text = "Przelew:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(14, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 14);
            this.label7.TabIndex = 10;
            this.label7.Text = "Gotówka:";
            // 
            // grbKasjer
            // 
            this.grbKasjer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grbKasjer.Controls.Add(this.label2);
            this.grbKasjer.Controls.Add(this.txtKasjerLogin);
            this.grbKasjer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grbKasjer.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grbKasjer.Location = new System.Drawing.Point(413, 15);
            this.grbKasjer.Name = "grbKasjer";
            this.grbKasjer.Size = new System.Drawing.Size(211, 46);
            this.grbKasjer.TabIndex = 2;
            this.grbKasjer.TabStop = false;
            this.grbKasjer.Text = "Kasjer:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(11, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 14);
            this.label2.TabIndex = 15;
            this.label2.Text = "Login:";
            // 
            // txtKasjerLogin
            // 
            this.txtKasjerLogin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKasjerLogin.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtKasjerLogin.Location = new System.Drawing.Point(50, 21);
            this.txtKasjerLogin.Name = "txtKasjerLogin";
            this.txtKasjerLogin.ReadOnly = true;
            this.txtKasjerLogin.Size = new System.Drawing.Size(143, 13);
            this.txtKasjerLogin.TabIndex = 0;
            this.txtKasjerLogin.TabStop = false;
            // 
            // grbTowar
            // 
            this.grbTowar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbTowar.Controls.Add(this.grdTowar);
            this.grbTowar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grbTowar.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grbTowar.Location = new System.Drawing.Point(6, 159);
            this.grbTowar.Name = "grbTowar";
            this.grbTowar.Size = new System.Drawing.Size(618, 140);
            this.grbTowar.TabIndex = 0;
            this.grbTowar.TabStop = false;
            this.grbTowar.Text = "Towar:";
            // 
            // grdTowar
            // 
            this.grdTowar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.grdTowar.BackgroundColor = System.Drawing.SystemColors.Control;
            this.grdTowar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdTowar.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grdTowar.GridColor = System.Drawing.SystemColors.ControlText;
            this.grdTowar.Location = new System.Drawing.Point(6, 19);
            this.grdTowar.Name = "grdTowar";
            this.grdTowar.RowHeadersWidth = 20;
            this.grdTowar.Size = new System.Drawing.Size(601, 131);
            this.grdTowar.TabIndex = 0;
            this.grdTowar.Visible = false;
            // 
            // grbNabywca
            // 
            this.grbNabywca.Controls.Add(this.chkDrukujNIPNabywcy);
            this.grbNabywca.Controls.Add(this.lblNabywcaNIP);
            this.grbNabywca.Controls.Add(this.txtNabywcaNIP);
            this.grbNabywca.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grbNabywca.Location = new System.Drawing.Point(6, 98);
            this.grbNabywca.Name = "grbNabywca";
            this.grbNabywca.Size = new System.Drawing.Size(397, 59);
            this.grbNabywca.TabIndex = 52;
            this.grbNabywca.TabStop = false;
            this.grbNabywca.Text = "Nabywca:";
            // 
            // chkDrukujNIPNabywcy
            // 
            this.chkDrukujNIPNabywcy.AutoSize = true;
            this.chkDrukujNIPNabywcy.Font = new System.Drawing.Font("Arial", 7.25F);
            this.chkDrukujNIPNabywcy.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkDrukujNIPNabywcy.Location = new System.Drawing.Point(264, 32);
            this.chkDrukujNIPNabywcy.Name = "chkDrukujNIPNabywcy";
            this.chkDrukujNIPNabywcy.Size = new System.Drawing.Size(119, 17);
            this.chkDrukujNIPNabywcy.TabIndex = 55;
            this.chkDrukujNIPNabywcy.Text = "Drukuj NIP Nabywcy";
            this.toolTip1.SetToolTip(this.chkDrukujNIPNabywcy, "Włącza wydruk NIPu nabywcy towaru na paragonie fiskalnym.\r\n");
            this.chkDrukujNIPNabywcy.UseVisualStyleBackColor = true;
            this.chkDrukujNIPNabywcy.Visible = false;
            // 
            // lblNabywcaNIP
            // 
            this.lblNabywcaNIP.AutoSize = true;
            this.lblNabywcaNIP.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNabywcaNIP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNabywcaNIP.Location = new System.Drawing.Point(261, 12);
            this.lblNabywcaNIP.Name = "lblNabywcaNIP";
            this.lblNabywcaNIP.Size = new System.Drawing.Size(25, 14);
            this.lblNabywcaNIP.TabIndex = 15;
            this.lblNabywcaNIP.Text = "Nip:";
            // 
            // txtNabywcaNIP
            // 
            this.txtNabywcaNIP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNabywcaNIP.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtNabywcaNIP.Location = new System.Drawing.Point(289, 12);
            this.txtNabywcaNIP.Name = "txtNabywcaNIP";
            this.txtNabywcaNIP.ReadOnly = true;
            this.txtNabywcaNIP.Size = new System.Drawing.Size(103, 13);
            this.txtNabywcaNIP.TabIndex = 0;
            this.txtNabywcaNIP.TabStop = false;
            // 
            // grbSprzedawca
            // 
            this.grbSprzedawca.Controls.Add(this.lblSprzedawcaTelefon);
            this.grbSprzedawca.Controls.Add(this.txtSprzedawcaTelefon);
            this.grbSprzedawca.Controls.Add(this.lblSprzedawcaNIP);
            this.grbSprzedawca.Controls.Add(this.txtSprzedawcaNIP);
            this.grbSprzedawca.Controls.Add(this.lblSprzedawcaAdres);
            this.grbSprzedawca.Controls.Add(this.txtSprzedawcaAdres);
            this.grbSprzedawca.Controls.Add(this.lblSprzedawcaNazwa);
            this.grbSprzedawca.Controls.Add(this.txtSprzedawcaNazwa);
            this.grbSprzedawca.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grbSprzedawca.Location = new System.Drawing.Point(6, 14);
            this.grbSprzedawca.Name = "grbSprzedawca";
            this.grbSprzedawca.Size = new System.Drawing.Size(397, 78);
            this.grbSprzedawca.TabIndex = 1;
            this.grbSprzedawca.TabStop = false;
            this.grbSprzedawca.Text = "Sprzedawca:";
            // 
            // lblSprzedawcaTelefon
            // 
            this.lblSprzedawcaTelefon.AutoSize = true;
            this.lblSprzedawcaTelefon.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSprzedawcaTelefon.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSprzedawcaTelefon.Location = new System.Drawing.Point(5, 59);
            this.lblSprzedawcaTelefon.Name = "lblSprzedawcaTelefon";
            this.lblSprzedawcaTelefon.Size = new System.Drawing.Size(71, 14);
            this.lblSprzedawcaTelefon.TabIndex = 17;
            this.lblSprzedawcaTelefon.Text = "Telefon/Faks:";
            // 
            // txtSprzedawcaTelefon
            // 
            this.txtSprzedawcaTelefon.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSprzedawcaTelefon.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtSprzedawcaTelefon.Location = new System.Drawing.Point(80, 60);
            this.txtSprzedawcaTelefon.Name = "txtSprzedawcaTelefon";
            this.txtSprzedawcaTelefon.ReadOnly = true;
            this.txtSprzedawcaTelefon.Size = new System.Drawing.Size(117, 13);
            this.txtSprzedawcaTelefon.TabIndex = 2;
            this.txtSprzedawcaTelefon.TabStop = false;
            // 
            // lblSprzedawcaNIP
            // 
            this.lblSprzedawcaNIP.AutoSize = true;
            this.lblSprzedawcaNIP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSprzedawcaNIP.Location = new System.Drawing.Point(261, 9);
            this.lblSprzedawcaNIP.Name = "lblSprzedawcaNIP";
            this.lblSprzedawcaNIP.Size = new System.Drawing.Size(25, 14);
            this.lblSprzedawcaNIP.TabIndex = 15;
            this.lblSprzedawcaNIP.Text = "Nip:";
            // 
            // txtSprzedawcaNIP
            // 
            this.txtSprzedawcaNIP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSprzedawcaNIP.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtSprzedawcaNIP.Location = new System.Drawing.Point(289, 10);
            this.txtSprzedawcaNIP.Name = "txtSprzedawcaNIP";
            this.txtSprzedawcaNIP.ReadOnly = true;
            this.txtSprzedawcaNIP.Size = new System.Drawing.Size(103, 13);
            this.txtSprzedawcaNIP.TabIndex = 3;
            this.txtSprzedawcaNIP.TabStop = false;
            // 
            // lblSprzedawcaAdres
            // 
            this.lblSprzedawcaAdres.AutoSize = true;
            this.lblSprzedawcaAdres.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSprzedawcaAdres.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSprzedawcaAdres.Location = new System.Drawing.Point(36, 42);
            this.lblSprzedawcaAdres.Name = "lblSprzedawcaAdres";
            this.lblSprzedawcaAdres.Size = new System.Drawing.Size(40, 14);
            this.lblSprzedawcaAdres.TabIndex = 13;
            this.lblSprzedawcaAdres.Text = "Adres:";
            // 
            // txtSprzedawcaAdres
            // 
            this.txtSprzedawcaAdres.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSprzedawcaAdres.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSprzedawcaAdres.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtSprzedawcaAdres.Location = new System.Drawing.Point(80, 42);
            this.txtSprzedawcaAdres.Multiline = true;
            this.txtSprzedawcaAdres.Name = "txtSprzedawcaAdres";
            this.txtSprzedawcaAdres.ReadOnly = true;
            this.txtSprzedawcaAdres.Size = new System.Drawing.Size(311, 20);
            this.txtSprzedawcaAdres.TabIndex = 1;
            this.txtSprzedawcaAdres.TabStop = false;
            // 
            // lblSprzedawcaNazwa
            // 
            this.lblSprzedawcaNazwa.AutoSize = true;
            this.lblSprzedawcaNazwa.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSprzedawcaNazwa.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSprzedawcaNazwa.Location = new System.Drawing.Point(31, 26);
            this.lblSprzedawcaNazwa.Name = "lblSprzedawcaNazwa";
            this.lblSprzedawcaNazwa.Size = new System.Drawing.Size(45, 14);
            this.lblSprzedawcaNazwa.TabIndex = 10;
            this.lblSprzedawcaNazwa.Text = "Nazwa:";
            // 
            // txtSprzedawcaNazwa
            // 
            this.txtSprzedawcaNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSprzedawcaNazwa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSprzedawcaNazwa.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtSprzedawcaNazwa.Location = new System.Drawing.Point(80, 26);
            this.txtSprzedawcaNazwa.Name = "txtSprzedawcaNazwa";
            this.txtSprzedawcaNazwa.ReadOnly = true;
            this.txtSprzedawcaNazwa.Size = new System.Drawing.Size(311, 13);
            this.txtSprzedawcaNazwa.TabIndex = 0;
            this.txtSprzedawcaNazwa.TabStop = false;
            // 
            // tabFaktura
            // 
            this.tabFaktura.AccessibleRole = System.Windows.Forms.AccessibleRole.RowHeader;
            this.tabFaktura.BackColor = System.Drawing.SystemColors.Control;
            this.tabFaktura.Controls.Add(this.groupBox1);
            this.tabFaktura.Location = new System.Drawing.Point(4, 26);
            this.tabFaktura.Name = "tabFaktura";
            this.tabFaktura.Size = new System.Drawing.Size(640, 423);
            this.tabFaktura.TabIndex = 1;
            this.tabFaktura.Text = "   Faktura   ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.radioButton4);
            this.groupBox1.Controls.Add(this.radioButton5);
            this.groupBox1.Controls.Add(this.radioButton6);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(222, 131);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(188, 152);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Raporty nie fiskalne:";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButton1.Location = new System.Drawing.Point(9, 45);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(93, 18);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.Text = "Status Ogólny";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButton2.Location = new System.Drawing.Point(9, 64);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(119, 18);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.Text = "Status Mechanizmu";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButton3.Location = new System.Drawing.Point(9, 102);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(155, 18);
            this.radioButton3.TabIndex = 4;
            this.radioButton3.Text = "Raport Konfiguracji We/Wy";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButton4.Location = new System.Drawing.Point(9, 121);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(117, 18);
            this.radioButton4.TabIndex = 5;
            this.radioButton4.Text = "Raport Serwisowy";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButton5.Location = new System.Drawing.Point(9, 25);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(75, 18);
            this.radioButton5.TabIndex = 0;
            this.radioButton5.Text = "Stan Kasy";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButton6.Location = new System.Drawing.Point(9, 83);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(117, 18);
            this.radioButton6.TabIndex = 3;
            this.radioButton6.Text = "Raport Konfiguracji";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // tabRaporty
            // 
            this.tabRaporty.BackColor = System.Drawing.SystemColors.Control;
            this.tabRaporty.Controls.Add(this.dtpDataCzas);
            this.tabRaporty.Controls.Add(this.grbKasa);
            this.tabRaporty.Controls.Add(this.txtDataStVAT);
            this.tabRaporty.Controls.Add(this.txtStawkaG);
            this.tabRaporty.Controls.Add(this.txtStawkaF);
            this.tabRaporty.Controls.Add(this.txtStawkaE);
            this.tabRaporty.Controls.Add(this.txtStawkaD);
            this.tabRaporty.Controls.Add(this.txtStawkaC);
            this.tabRaporty.Controls.Add(this.txtStawkaB);
            this.tabRaporty.Controls.Add(this.txtStawkaA);
            this.tabRaporty.Controls.Add(this.grpProgramowanie);
            this.tabRaporty.Controls.Add(this.chkRaportPods);
            this.tabRaporty.Controls.Add(this.grpRaportyNieFiskalne);
            this.tabRaporty.Controls.Add(this.grpRaportyFiskalne);
            this.tabRaporty.Location = new System.Drawing.Point(4, 26);
            this.tabRaporty.Name = "tabRaporty";
            this.tabRaporty.Size = new System.Drawing.Size(640, 423);
            this.tabRaporty.TabIndex = 3;
            this.tabRaporty.Text = "   Raporty   ";
            // 
            // dtpDataCzas
            // 
            this.dtpDataCzas.CustomFormat = "yyyy-MM-dd;HH:mm";
            this.dtpDataCzas.Enabled = false;
            this.dtpDataCzas.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataCzas.Location = new System.Drawing.Point(207, 319);
            this.dtpDataCzas.Name = "dtpDataCzas";
            this.dtpDataCzas.Size = new System.Drawing.Size(131, 20);
            this.dtpDataCzas.TabIndex = 45;
            // 
            // grbKasa
            // 
            this.grbKasa.Controls.Add(this.txtKwota);
            this.grbKasa.Controls.Add(this.radWyplata);
            this.grbKasa.Controls.Add(this.radWplata);
            this.grbKasa.Controls.Add(this.radZwrotTowaru);
            this.grbKasa.Controls.Add(this.radStanKasy);
            this.grbKasa.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grbKasa.Location = new System.Drawing.Point(420, 14);
            this.grbKasa.Name = "grbKasa";
            this.grbKasa.Size = new System.Drawing.Size(195, 113);
            this.grbKasa.TabIndex = 1;
            this.grbKasa.TabStop = false;
            this.grbKasa.Text = "Kasa:";
            this.grbKasa.Enter += new System.EventHandler(this.grbKasa_Enter);
            // 
            // txtKwota
            // 
            this.txtKwota.Enabled = false;
            this.txtKwota.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtKwota.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtKwota.Location = new System.Drawing.Point(124, 61);
            this.txtKwota.Name = "txtKwota";
            this.txtKwota.Size = new System.Drawing.Size(65, 20);
            this.txtKwota.TabIndex = 4;
            this.txtKwota.TabStop = false;
            this.txtKwota.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKwota_KeyPress);
            this.txtKwota.Leave += new System.EventHandler(this.txtKwota_Leave);
            // 
            // radWyplata
            // 
            this.radWyplata.AutoSize = true;
            this.radWyplata.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radWyplata.Location = new System.Drawing.Point(12, 62);
            this.radWyplata.Name = "radWyplata";
            this.radWyplata.Size = new System.Drawing.Size(101, 18);
            this.radWyplata.TabIndex = 3;
            this.radWyplata.Text = "Wypłata z Kasy";
            this.radWyplata.UseVisualStyleBackColor = true;
            this.radWyplata.CheckedChanged += new System.EventHandler(this.radWplataWyplata_CheckedChanged);
            // 
            // radWplata
            // 
            this.radWplata.AutoSize = true;
            this.radWplata.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radWplata.Location = new System.Drawing.Point(12, 82);
            this.radWplata.Name = "radWplata";
            this.radWplata.Size = new System.Drawing.Size(101, 18);
            this.radWplata.TabIndex = 2;
            this.radWplata.Text = "Wpłata do Kasy";
            this.radWplata.UseVisualStyleBackColor = true;
            this.radWplata.CheckedChanged += new System.EventHandler(this.radWplataWyplata_CheckedChanged);
            // 
            // radZwrotTowaru
            // 
            this.radZwrotTowaru.AutoSize = true;
            this.radZwrotTowaru.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radZwrotTowaru.Location = new System.Drawing.Point(12, 44);
            this.radZwrotTowaru.Name = "radZwrotTowaru";
            this.radZwrotTowaru.Size = new System.Drawing.Size(95, 18);
            this.radZwrotTowaru.TabIndex = 1;
            this.radZwrotTowaru.Text = "Zwrot Towaru";
            this.radZwrotTowaru.UseVisualStyleBackColor = true;
            this.radZwrotTowaru.CheckedChanged += new System.EventHandler(this.radWplataWyplata_CheckedChanged);
            // 
            // radStanKasy
            // 
            this.radStanKasy.AutoSize = true;
            this.radStanKasy.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radStanKasy.Location = new System.Drawing.Point(12, 25);
            this.radStanKasy.Name = "radStanKasy";
            this.radStanKasy.Size = new System.Drawing.Size(75, 18);
            this.radStanKasy.TabIndex = 0;
            this.radStanKasy.Text = "Stan Kasy";
            this.radStanKasy.UseVisualStyleBackColor = true;
            // 
            // txtDataStVAT
            // 
            this.txtDataStVAT.Enabled = false;
            this.txtDataStVAT.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtDataStVAT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtDataStVAT.Location = new System.Drawing.Point(389, 373);
            this.txtDataStVAT.Name = "txtDataStVAT";
            this.txtDataStVAT.Size = new System.Drawing.Size(65, 20);
            this.txtDataStVAT.TabIndex = 42;
            this.txtDataStVAT.TabStop = false;
            // 
            // txtStawkaG
            // 
            this.txtStawkaG.Enabled = false;
            this.txtStawkaG.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtStawkaG.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtStawkaG.Location = new System.Drawing.Point(363, 373);
            this.txtStawkaG.Name = "txtStawkaG";
            this.txtStawkaG.Size = new System.Drawing.Size(24, 20);
            this.txtStawkaG.TabIndex = 38;
            this.txtStawkaG.TabStop = false;
            // 
            // txtStawkaF
            // 
            this.txtStawkaF.Enabled = false;
            this.txtStawkaF.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtStawkaF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtStawkaF.Location = new System.Drawing.Point(337, 373);
            this.txtStawkaF.Name = "txtStawkaF";
            this.txtStawkaF.Size = new System.Drawing.Size(24, 20);
            this.txtStawkaF.TabIndex = 37;
            this.txtStawkaF.TabStop = false;
            this.txtStawkaF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKwota_KeyPress);
            // 
            // txtStawkaE
            // 
            this.txtStawkaE.Enabled = false;
            this.txtStawkaE.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtStawkaE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtStawkaE.Location = new System.Drawing.Point(311, 373);
            this.txtStawkaE.Name = "txtStawkaE";
            this.txtStawkaE.Size = new System.Drawing.Size(24, 20);
            this.txtStawkaE.TabIndex = 36;
            this.txtStawkaE.TabStop = false;
            this.txtStawkaE.Text = "zw";
            this.txtStawkaE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKwota_KeyPress);
            // 
            // txtStawkaD
            // 
            this.txtStawkaD.Enabled = false;
            this.txtStawkaD.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtStawkaD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtStawkaD.Location = new System.Drawing.Point(285, 373);
            this.txtStawkaD.Name = "txtStawkaD";
            this.txtStawkaD.Size = new System.Drawing.Size(24, 20);
            this.txtStawkaD.TabIndex = 35;
            this.txtStawkaD.TabStop = false;
            this.txtStawkaD.Text = "0";
            this.txtStawkaD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKwota_KeyPress);
            // 
            // txtStawkaC
            // 
            this.txtStawkaC.Enabled = false;
            this.txtStawkaC.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtStawkaC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtStawkaC.Location = new System.Drawing.Point(259, 373);
            this.txtStawkaC.Name = "txtStawkaC";
            this.txtStawkaC.Size = new System.Drawing.Size(24, 20);
            this.txtStawkaC.TabIndex = 34;
            this.txtStawkaC.TabStop = false;
            this.txtStawkaC.Text = "5";
            this.txtStawkaC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKwota_KeyPress);
            // 
            // txtStawkaB
            // 
            this.txtStawkaB.Enabled = false;
            this.txtStawkaB.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtStawkaB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtStawkaB.Location = new System.Drawing.Point(233, 373);
            this.txtStawkaB.Name = "txtStawkaB";
            this.txtStawkaB.Size = new System.Drawing.Size(24, 20);
            this.txtStawkaB.TabIndex = 33;
            this.txtStawkaB.TabStop = false;
            this.txtStawkaB.Text = "8";
            this.txtStawkaB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKwota_KeyPress);
            // 
            // txtStawkaA
            // 
            this.txtStawkaA.Enabled = false;
            this.txtStawkaA.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtStawkaA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtStawkaA.Location = new System.Drawing.Point(207, 373);
            this.txtStawkaA.Name = "txtStawkaA";
            this.txtStawkaA.Size = new System.Drawing.Size(24, 20);
            this.txtStawkaA.TabIndex = 32;
            this.txtStawkaA.TabStop = false;
            this.txtStawkaA.Text = "23";
            this.txtStawkaA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKwota_KeyPress);
            // 
            // grpProgramowanie
            // 
            this.grpProgramowanie.Controls.Add(this.radProgrSerwisu);
            this.grpProgramowanie.Controls.Add(this.radOdczytNaglowka);
            this.grpProgramowanie.Controls.Add(this.radProgrNaglowka);
            this.grpProgramowanie.Controls.Add(this.radProgrStawekPTU);
            this.grpProgramowanie.Controls.Add(this.radProgrDatyCzasu);
            this.grpProgramowanie.Controls.Add(this.radOdczytStopki);
            this.grpProgramowanie.Controls.Add(this.radOdczytDatyCzasu);
            this.grpProgramowanie.Controls.Add(this.radProgrStopki);
            this.grpProgramowanie.Controls.Add(this.radOdczytStawekPTU);
            this.grpProgramowanie.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grpProgramowanie.Location = new System.Drawing.Point(13, 199);
            this.grpProgramowanie.Name = "grpProgramowanie";
            this.grpProgramowanie.Size = new System.Drawing.Size(188, 204);
            this.grpProgramowanie.TabIndex = 2;
            this.grpProgramowanie.TabStop = false;
            this.grpProgramowanie.Text = "Programowanie:";
            this.grpProgramowanie.Enter += new System.EventHandler(this.grpProgramowanie_Enter);
            // 
            // radProgrSerwisu
            // 
            this.radProgrSerwisu.AutoSize = true;
            this.radProgrSerwisu.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radProgrSerwisu.Location = new System.Drawing.Point(9, 139);
            this.radProgrSerwisu.Name = "radProgrSerwisu";
            this.radProgrSerwisu.Size = new System.Drawing.Size(145, 18);
            this.radProgrSerwisu.TabIndex = 4;
            this.radProgrSerwisu.Text = "Programowanie Serwisu";
            this.radProgrSerwisu.UseVisualStyleBackColor = true;
            this.radProgrSerwisu.CheckedChanged += new System.EventHandler(this.radProgrSerwisu_CheckedChanged);
            // 
            // radOdczytNaglowka
            // 
            this.radOdczytNaglowka.AutoSize = true;
            this.radOdczytNaglowka.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radOdczytNaglowka.Location = new System.Drawing.Point(9, 25);
            this.radOdczytNaglowka.Name = "radOdczytNaglowka";
            this.radOdczytNaglowka.Size = new System.Drawing.Size(111, 18);
            this.radOdczytNaglowka.TabIndex = 0;
            this.radOdczytNaglowka.Text = "Odczyt Nagłówka";
            this.radOdczytNaglowka.UseVisualStyleBackColor = true;
            // 
            // radProgrNaglowka
            // 
            this.radProgrNaglowka.AutoSize = true;
            this.radProgrNaglowka.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radProgrNaglowka.Location = new System.Drawing.Point(9, 44);
            this.radProgrNaglowka.Name = "radProgrNaglowka";
            this.radProgrNaglowka.Size = new System.Drawing.Size(152, 18);
            this.radProgrNaglowka.TabIndex = 1;
            this.radProgrNaglowka.Text = "Programowanie Nagłówka";
            this.radProgrNaglowka.UseVisualStyleBackColor = true;
            // 
            // radProgrStawekPTU
            // 
            this.radProgrStawekPTU.AutoSize = true;
            this.radProgrStawekPTU.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radProgrStawekPTU.Location = new System.Drawing.Point(9, 177);
            this.radProgrStawekPTU.Name = "radProgrStawekPTU";
            this.radProgrStawekPTU.Size = new System.Drawing.Size(163, 18);
            this.radProgrStawekPTU.TabIndex = 5;
            this.radProgrStawekPTU.Text = "Programowanie Stawek PTU";
            this.radProgrStawekPTU.UseVisualStyleBackColor = true;
            this.radProgrStawekPTU.CheckedChanged += new System.EventHandler(this.radProgrStawekPTU_CheckedChanged);
            // 
            // radProgrDatyCzasu
            // 
            this.radProgrDatyCzasu.AutoSize = true;
            this.radProgrDatyCzasu.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radProgrDatyCzasu.Location = new System.Drawing.Point(9, 120);
            this.radProgrDatyCzasu.Name = "radProgrDatyCzasu";
            this.radProgrDatyCzasu.Size = new System.Drawing.Size(165, 18);
            this.radProgrDatyCzasu.TabIndex = 7;
            this.radProgrDatyCzasu.Text = "Programowanie Daty i Czasu";
            this.radProgrDatyCzasu.UseVisualStyleBackColor = true;
            this.radProgrDatyCzasu.CheckedChanged += new System.EventHandler(this.radProgrDatyCzasu_CheckedChanged);
            // 
            // radOdczytStopki
            // 
            this.radOdczytStopki.AutoSize = true;
            this.radOdczytStopki.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radOdczytStopki.Location = new System.Drawing.Point(9, 63);
            this.radOdczytStopki.Name = "radOdczytStopki";
            this.radOdczytStopki.Size = new System.Drawing.Size(92, 18);
            this.radOdczytStopki.TabIndex = 2;
            this.radOdczytStopki.Text = "Odczyt Stopki";
            this.radOdczytStopki.UseVisualStyleBackColor = true;
            // 
            // radOdczytDatyCzasu
            // 
            this.radOdczytDatyCzasu.AutoSize = true;
            this.radOdczytDatyCzasu.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radOdczytDatyCzasu.Location = new System.Drawing.Point(9, 101);
            this.radOdczytDatyCzasu.Name = "radOdczytDatyCzasu";
            this.radOdczytDatyCzasu.Size = new System.Drawing.Size(124, 18);
            this.radOdczytDatyCzasu.TabIndex = 6;
            this.radOdczytDatyCzasu.Text = "Odczyt Daty i Czasu";
            this.radOdczytDatyCzasu.UseVisualStyleBackColor = true;
            // 
            // radProgrStopki
            // 
            this.radProgrStopki.AutoSize = true;
            this.radProgrStopki.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radProgrStopki.Location = new System.Drawing.Point(9, 82);
            this.radProgrStopki.Name = "radProgrStopki";
            this.radProgrStopki.Size = new System.Drawing.Size(133, 18);
            this.radProgrStopki.TabIndex = 3;
            this.radProgrStopki.Text = "Programowanie Stopki";
            this.radProgrStopki.UseVisualStyleBackColor = true;
            // 
            // radOdczytStawekPTU
            // 
            this.radOdczytStawekPTU.AutoSize = true;
            this.radOdczytStawekPTU.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radOdczytStawekPTU.Location = new System.Drawing.Point(9, 158);
            this.radOdczytStawekPTU.Name = "radOdczytStawekPTU";
            this.radOdczytStawekPTU.Size = new System.Drawing.Size(122, 18);
            this.radOdczytStawekPTU.TabIndex = 4;
            this.radOdczytStawekPTU.Text = "Odczyt Stawek PTU";
            this.radOdczytStawekPTU.UseVisualStyleBackColor = true;
            // 
            // chkRaportPods
            // 
            this.chkRaportPods.AutoSize = true;
            this.chkRaportPods.Enabled = false;
            this.chkRaportPods.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkRaportPods.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkRaportPods.Location = new System.Drawing.Point(155, 68);
            this.chkRaportPods.Name = "chkRaportPods";
            this.chkRaportPods.Size = new System.Drawing.Size(127, 18);
            this.chkRaportPods.TabIndex = 2;
            this.chkRaportPods.Text = "Tylko podsumowanie";
            this.chkRaportPods.UseVisualStyleBackColor = true;
            // 
            // grpRaportyNieFiskalne
            // 
            this.grpRaportyNieFiskalne.Controls.Add(this.radStatusOgolny);
            this.grpRaportyNieFiskalne.Controls.Add(this.radStatusMechanizmu);
            this.grpRaportyNieFiskalne.Controls.Add(this.radRaportKonfigWeWy);
            this.grpRaportyNieFiskalne.Controls.Add(this.radRaportSerwisowy);
            this.grpRaportyNieFiskalne.Controls.Add(this.radRaportKonfig);
            this.grpRaportyNieFiskalne.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grpRaportyNieFiskalne.Location = new System.Drawing.Point(420, 199);
            this.grpRaportyNieFiskalne.Name = "grpRaportyNieFiskalne";
            this.grpRaportyNieFiskalne.Size = new System.Drawing.Size(195, 128);
            this.grpRaportyNieFiskalne.TabIndex = 3;
            this.grpRaportyNieFiskalne.TabStop = false;
            this.grpRaportyNieFiskalne.Text = "Raporty techniczne:";
            this.grpRaportyNieFiskalne.Enter += new System.EventHandler(this.grpRaportyNieFiskalne_Enter);
            // 
            // radStatusOgolny
            // 
            this.radStatusOgolny.AutoSize = true;
            this.radStatusOgolny.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radStatusOgolny.Location = new System.Drawing.Point(12, 25);
            this.radStatusOgolny.Name = "radStatusOgolny";
            this.radStatusOgolny.Size = new System.Drawing.Size(93, 18);
            this.radStatusOgolny.TabIndex = 1;
            this.radStatusOgolny.Text = "Status Ogólny";
            this.radStatusOgolny.UseVisualStyleBackColor = true;
            // 
            // radStatusMechanizmu
            // 
            this.radStatusMechanizmu.AutoSize = true;
            this.radStatusMechanizmu.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radStatusMechanizmu.Location = new System.Drawing.Point(12, 44);
            this.radStatusMechanizmu.Name = "radStatusMechanizmu";
            this.radStatusMechanizmu.Size = new System.Drawing.Size(119, 18);
            this.radStatusMechanizmu.TabIndex = 2;
            this.radStatusMechanizmu.Text = "Status Mechanizmu";
            this.radStatusMechanizmu.UseVisualStyleBackColor = true;
            // 
            // radRaportKonfigWeWy
            // 
            this.radRaportKonfigWeWy.AutoSize = true;
            this.radRaportKonfigWeWy.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radRaportKonfigWeWy.Location = new System.Drawing.Point(12, 82);
            this.radRaportKonfigWeWy.Name = "radRaportKonfigWeWy";
            this.radRaportKonfigWeWy.Size = new System.Drawing.Size(155, 18);
            this.radRaportKonfigWeWy.TabIndex = 4;
            this.radRaportKonfigWeWy.Text = "Raport Konfiguracji We/Wy";
            this.radRaportKonfigWeWy.UseVisualStyleBackColor = true;
            // 
            // radRaportSerwisowy
            // 
            this.radRaportSerwisowy.AutoSize = true;
            this.radRaportSerwisowy.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radRaportSerwisowy.Location = new System.Drawing.Point(12, 101);
            this.radRaportSerwisowy.Name = "radRaportSerwisowy";
            this.radRaportSerwisowy.Size = new System.Drawing.Size(117, 18);
            this.radRaportSerwisowy.TabIndex = 5;
            this.radRaportSerwisowy.Text = "Raport Serwisowy";
            this.radRaportSerwisowy.UseVisualStyleBackColor = true;
            // 
            // radRaportKonfig
            // 
            this.radRaportKonfig.AutoSize = true;
            this.radRaportKonfig.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radRaportKonfig.Location = new System.Drawing.Point(12, 63);
            this.radRaportKonfig.Name = "radRaportKonfig";
            this.radRaportKonfig.Size = new System.Drawing.Size(117, 18);
            this.radRaportKonfig.TabIndex = 3;
            this.radRaportKonfig.Text = "Raport Konfiguracji";
            this.radRaportKonfig.UseVisualStyleBackColor = true;
            // 
            // grpRaportyFiskalne
            // 
            this.grpRaportyFiskalne.Controls.Add(this.dtpDataDo);
            this.grpRaportyFiskalne.Controls.Add(this.radRaportZmianowy);
            this.grpRaportyFiskalne.Controls.Add(this.dtpDataOd);
            this.grpRaportyFiskalne.Controls.Add(this.radRaportMiesieczny);
            this.grpRaportyFiskalne.Controls.Add(this.radRaportOkresowy);
            this.grpRaportyFiskalne.Controls.Add(this.radRaportDobowy);
            this.grpRaportyFiskalne.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grpRaportyFiskalne.Location = new System.Drawing.Point(13, 14);
            this.grpRaportyFiskalne.Name = "grpRaportyFiskalne";
            this.grpRaportyFiskalne.Size = new System.Drawing.Size(329, 113);
            this.grpRaportyFiskalne.TabIndex = 8;
            this.grpRaportyFiskalne.TabStop = false;
            this.grpRaportyFiskalne.Text = "Raporty fiskalne:";
            this.grpRaportyFiskalne.Enter += new System.EventHandler(this.grpRaportyFiskalne_Enter);
            // 
            // dtpDataDo
            // 
            this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo.Enabled = false;
            this.dtpDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataDo.Location = new System.Drawing.Point(224, 28);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.Size = new System.Drawing.Size(78, 20);
            this.dtpDataDo.TabIndex = 45;
            // 
            // radRaportZmianowy
            // 
            this.radRaportZmianowy.AutoSize = true;
            this.radRaportZmianowy.Enabled = false;
            this.radRaportZmianowy.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radRaportZmianowy.Location = new System.Drawing.Point(9, 82);
            this.radRaportZmianowy.Name = "radRaportZmianowy";
            this.radRaportZmianowy.Size = new System.Drawing.Size(111, 18);
            this.radRaportZmianowy.TabIndex = 3;
            this.radRaportZmianowy.Text = "Raport Zmianowy";
            this.radRaportZmianowy.UseVisualStyleBackColor = true;
            // 
            // dtpDataOd
            // 
            this.dtpDataOd.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOd.Enabled = false;
            this.dtpDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataOd.Location = new System.Drawing.Point(142, 28);
            this.dtpDataOd.Name = "dtpDataOd";
            this.dtpDataOd.Size = new System.Drawing.Size(78, 20);
            this.dtpDataOd.TabIndex = 44;
            // 
            // radRaportMiesieczny
            // 
            this.radRaportMiesieczny.AutoSize = true;
            this.radRaportMiesieczny.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radRaportMiesieczny.Location = new System.Drawing.Point(9, 63);
            this.radRaportMiesieczny.Name = "radRaportMiesieczny";
            this.radRaportMiesieczny.Size = new System.Drawing.Size(114, 18);
            this.radRaportMiesieczny.TabIndex = 2;
            this.radRaportMiesieczny.Text = "Raport Miesięczny";
            this.radRaportMiesieczny.UseVisualStyleBackColor = true;
            this.radRaportMiesieczny.CheckedChanged += new System.EventHandler(this.radRaportMiesieczny_CheckedChanged);
            // 
            // radRaportOkresowy
            // 
            this.radRaportOkresowy.AutoSize = true;
            this.radRaportOkresowy.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radRaportOkresowy.Location = new System.Drawing.Point(9, 44);
            this.radRaportOkresowy.Name = "radRaportOkresowy";
            this.radRaportOkresowy.Size = new System.Drawing.Size(111, 18);
            this.radRaportOkresowy.TabIndex = 1;
            this.radRaportOkresowy.Text = "Raport Okresowy";
            this.radRaportOkresowy.UseVisualStyleBackColor = true;
            this.radRaportOkresowy.CheckedChanged += new System.EventHandler(this.radRaportOkresowy_CheckedChanged);
            // 
            // radRaportDobowy
            // 
            this.radRaportDobowy.AutoSize = true;
            this.radRaportDobowy.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radRaportDobowy.Location = new System.Drawing.Point(9, 25);
            this.radRaportDobowy.Name = "radRaportDobowy";
            this.radRaportDobowy.Size = new System.Drawing.Size(101, 18);
            this.radRaportDobowy.TabIndex = 0;
            this.radRaportDobowy.Text = "Raport Dobowy";
            this.radRaportDobowy.UseVisualStyleBackColor = true;
            this.radRaportDobowy.CheckedChanged += new System.EventHandler(this.radRaportDobowy_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.Location = new System.Drawing.Point(190, 506);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 30;
            this.button1.Text = "Test";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // lblAppSignature
            // 
            this.lblAppSignature.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAppSignature.AutoSize = true;
            this.lblAppSignature.Location = new System.Drawing.Point(11, 516);
            this.lblAppSignature.Name = "lblAppSignature";
            this.lblAppSignature.Size = new System.Drawing.Size(39, 13);
            this.lblAppSignature.TabIndex = 1;
            this.lblAppSignature.Text = "Podpis";
            // 
            // cmbExit
            // 
            this.cmbExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmbExit.Image = ((System.Drawing.Image)(resources.GetObject("cmbExit.Image")));
            this.cmbExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbExit.Location = new System.Drawing.Point(582, 505);
            this.cmbExit.Name = "cmbExit";
            this.cmbExit.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.cmbExit.Size = new System.Drawing.Size(80, 24);
            this.cmbExit.TabIndex = 3;
            this.cmbExit.Text = "&Zakończ";
            this.cmbExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmbExit.UseVisualStyleBackColor = true;
            this.cmbExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // lblACXStatus
            // 
            this.lblACXStatus.AutoSize = true;
            this.lblACXStatus.ForeColor = System.Drawing.Color.Green;
            this.lblACXStatus.Location = new System.Drawing.Point(15, 9);
            this.lblACXStatus.Name = "lblACXStatus";
            this.lblACXStatus.Size = new System.Drawing.Size(59, 13);
            this.lblACXStatus.TabIndex = 29;
            this.lblACXStatus.Text = "Połączono";
            // 
            // btnWczytajXML
            // 
            this.btnWczytajXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWczytajXML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWczytajXML.Location = new System.Drawing.Point(299, 505);
            this.btnWczytajXML.Name = "btnWczytajXML";
            this.btnWczytajXML.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnWczytajXML.Size = new System.Drawing.Size(100, 24);
            this.btnWczytajXML.TabIndex = 0;
            this.btnWczytajXML.Text = "&Wczytaj XML";
            this.btnWczytajXML.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnWczytajXML.UseVisualStyleBackColor = false;
            this.btnWczytajXML.Visible = false;
            this.btnWczytajXML.Click += new System.EventHandler(this.btnWczytajXML_Click);
            // 
            // cmbAnuluj
            // 
            this.cmbAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAnuluj.Image = ((System.Drawing.Image)(resources.GetObject("cmbAnuluj.Image")));
            this.cmbAnuluj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbAnuluj.Location = new System.Drawing.Point(420, 505);
            this.cmbAnuluj.Name = "cmbAnuluj";
            this.cmbAnuluj.Size = new System.Drawing.Size(80, 24);
            this.cmbAnuluj.TabIndex = 1;
            this.cmbAnuluj.Text = "Anuluj";
            this.cmbAnuluj.UseVisualStyleBackColor = true;
            this.cmbAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // cmbZapisz
            // 
            this.cmbZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbZapisz.Image = ((System.Drawing.Image)(resources.GetObject("cmbZapisz.Image")));
            this.cmbZapisz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbZapisz.Location = new System.Drawing.Point(501, 505);
            this.cmbZapisz.Name = "cmbZapisz";
            this.cmbZapisz.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.cmbZapisz.Size = new System.Drawing.Size(80, 24);
            this.cmbZapisz.TabIndex = 2;
            this.cmbZapisz.Text = "Z&apisz";
            this.cmbZapisz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmbZapisz.UseVisualStyleBackColor = false;
            this.cmbZapisz.Click += new System.EventHandler(this.cmdZapisz_Click);
            // 
            // axPosnetLib1
            // 
            this.axPosnetLib1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.axPosnetLib1.Enabled = true;
            this.axPosnetLib1.Location = new System.Drawing.Point(84, 505);
            this.axPosnetLib1.Name = "axPosnetLib1";
            this.axPosnetLib1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axPosnetLib1.OcxState")));
            this.axPosnetLib1.Size = new System.Drawing.Size(90, 20);
            this.axPosnetLib1.TabIndex = 28;
            this.axPosnetLib1.Visible = false;
            // 
            // FiscalPrinter
            // 
            this.AcceptButton = this.cmbZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmbExit;
            this.ClientSize = new System.Drawing.Size(674, 541);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cmbAnuluj);
            this.Controls.Add(this.btnWczytajXML);
            this.Controls.Add(this.lblACXStatus);
            this.Controls.Add(this.axPosnetLib1);
            this.Controls.Add(this.grbTopLine);
            this.Controls.Add(this.lblValleDorLink);
            this.Controls.Add(this.tabDrukarka);
            this.Controls.Add(this.cmbZapisz);
            this.Controls.Add(this.lblAppSignature);
            this.Controls.Add(this.cmbExit);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(690, 580);
            this.Name = "FiscalPrinter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tytuł";
            this.Load += new System.EventHandler(this.FiscalPrinter_Load);
            this.tabDrukarka.ResumeLayout(false);
            this.tabParagon.ResumeLayout(false);
            this.tabParagon.PerformLayout();
            this.grbBazaDanych.ResumeLayout(false);
            this.grbBazaDanych.PerformLayout();
            this.grbPodsumowanie.ResumeLayout(false);
            this.grbPodsumowanie.PerformLayout();
            this.grbPlatnosc.ResumeLayout(false);
            this.grbPlatnosc.PerformLayout();
            this.grbKasjer.ResumeLayout(false);
            this.grbKasjer.PerformLayout();
            this.grbTowar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTowar)).EndInit();
            this.grbNabywca.ResumeLayout(false);
            this.grbNabywca.PerformLayout();
            this.grbSprzedawca.ResumeLayout(false);
            this.grbSprzedawca.PerformLayout();
            this.tabFaktura.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabRaporty.ResumeLayout(false);
            this.tabRaporty.PerformLayout();
            this.grbKasa.ResumeLayout(false);
            this.grbKasa.PerformLayout();
            this.grpProgramowanie.ResumeLayout(false);
            this.grpProgramowanie.PerformLayout();
            this.grpRaportyNieFiskalne.ResumeLayout(false);
            this.grpRaportyNieFiskalne.PerformLayout();
            this.grpRaportyFiskalne.ResumeLayout(false);
            this.grpRaportyFiskalne.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axPosnetLib1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grbTopLine;
        private System.Windows.Forms.LinkLabel lblValleDorLink;
        private System.Windows.Forms.TabControl tabDrukarka;
        private System.Windows.Forms.TabPage tabParagon;
        private System.Windows.Forms.TabPage tabFaktura;
        private System.Windows.Forms.Label lblAppSignature;
        private System.Windows.Forms.Button cmbExit;
        private System.Windows.Forms.TabPage tabRaporty;
        private AxPosnetLib.AxPosnetLib axPosnetLib1;
        private System.Windows.Forms.Label lblACXStatus;
        private System.Windows.Forms.GroupBox grbPodsumowanie;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtReszta;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtRazem;
        private System.Windows.Forms.GroupBox grbPlatnosc;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtWaluta;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtInna;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtKarta;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPrzelew;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtGotowka;
        private System.Windows.Forms.GroupBox grbKasjer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtKasjerLogin;
        private System.Windows.Forms.GroupBox grbTowar;
        private System.Windows.Forms.DataGridView grdTowar;
        private System.Windows.Forms.GroupBox grbNabywca;
        private System.Windows.Forms.Label lblNabywcaNIP;
        private System.Windows.Forms.TextBox txtNabywcaNIP;
        private System.Windows.Forms.GroupBox grbSprzedawca;
        private System.Windows.Forms.Label lblSprzedawcaTelefon;
        private System.Windows.Forms.TextBox txtSprzedawcaTelefon;
        private System.Windows.Forms.Label lblSprzedawcaNIP;
        private System.Windows.Forms.TextBox txtSprzedawcaNIP;
        private System.Windows.Forms.Label lblSprzedawcaAdres;
        private System.Windows.Forms.TextBox txtSprzedawcaAdres;
        private System.Windows.Forms.Label lblSprzedawcaNazwa;
        private System.Windows.Forms.TextBox txtSprzedawcaNazwa;
        private System.Windows.Forms.Button btnWczytajXML;
        private System.Windows.Forms.Button cmbAnuluj;
        private System.Windows.Forms.GroupBox grpRaportyFiskalne;
        private System.Windows.Forms.RadioButton radRaportMiesieczny;
        private System.Windows.Forms.RadioButton radRaportOkresowy;
        private System.Windows.Forms.RadioButton radRaportDobowy;
        private System.Windows.Forms.GroupBox grpRaportyNieFiskalne;
        private System.Windows.Forms.RadioButton radStanKasy;
        private System.Windows.Forms.RadioButton radOdczytDatyCzasu;
        private System.Windows.Forms.RadioButton radRaportKonfig;
        private System.Windows.Forms.CheckBox chkRaportPods;
        private System.Windows.Forms.RadioButton radRaportZmianowy;
        private System.Windows.Forms.RadioButton radRaportSerwisowy;
        private System.Windows.Forms.RadioButton radRaportKonfigWeWy;
        private System.Windows.Forms.RadioButton radStatusMechanizmu;
        private System.Windows.Forms.RadioButton radStatusOgolny;
        private System.Windows.Forms.GroupBox grpProgramowanie;
        private System.Windows.Forms.RadioButton radOdczytNaglowka;
        private System.Windows.Forms.RadioButton radProgrNaglowka;
        private System.Windows.Forms.RadioButton radProgrStawekPTU;
        private System.Windows.Forms.RadioButton radProgrDatyCzasu;
        private System.Windows.Forms.RadioButton radOdczytStopki;
        private System.Windows.Forms.RadioButton radProgrStopki;
        private System.Windows.Forms.RadioButton radOdczytStawekPTU;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtStopka1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.CheckBox chkDrukujNIPNabywcy;
        private System.Windows.Forms.GroupBox grbBazaDanych;
        private System.Windows.Forms.RadioButton radSprwBaziePLU;
        private System.Windows.Forms.RadioButton radSprwBazieTowZab;
        private System.Windows.Forms.RadioButton radSprMozlSprz;
        private System.Windows.Forms.TextBox txtStawkaA;
        private System.Windows.Forms.TextBox txtStawkaF;
        private System.Windows.Forms.TextBox txtStawkaD;
        private System.Windows.Forms.TextBox txtStawkaC;
        private System.Windows.Forms.TextBox txtStawkaB;
        private System.Windows.Forms.TextBox txtStawkaG;
        private System.Windows.Forms.TextBox txtStawkaE;
        private System.Windows.Forms.RadioButton radProgrSerwisu;
        private System.Windows.Forms.TextBox txtDataStVAT;
        private System.Windows.Forms.GroupBox grbKasa;
        private System.Windows.Forms.RadioButton radWyplata;
        private System.Windows.Forms.RadioButton radWplata;
        private System.Windows.Forms.RadioButton radZwrotTowaru;
        private System.Windows.Forms.TextBox txtKwota;
        private System.Windows.Forms.DateTimePicker dtpDataOd;
        private System.Windows.Forms.Button cmbZapisz;
        private System.Windows.Forms.DateTimePicker dtpDataDo;
        private System.Windows.Forms.DateTimePicker dtpDataCzas;
    }
}
