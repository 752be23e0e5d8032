/*
 * Drives a fiscal printer from a form filled from an XML file. The constructor loads seller,
 * buyer, cashier, payment and item data into the controls, then opens a serial or TCP link through
 * the axPosnetLib1 control. Each Zapisz or Anuluj click turns the chosen tab and radio button into
 * a command name in PrinterCommand. PrintToFile turns that name into text command lines in a file
 * beside the XML file, and SendFileToPrinter reads the file back, sends each line as a frame and
 * stores the replies in a response file. CheckResponse scans the replies for an error code, marks
 * a receipt as printed or colours item rows, and ShowResponseInWindow may show the raw replies.
 * PrinterCommand and ShowRespInWindow hold state for one send and are cleared when PrintToFile
 * ends; on closing, the link is dropped and the receipt flag goes to Main.FiscalPrinterResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Threading;

/// <summary>
/// Klasa odpowiedzialna za obsługę drukarek <br />
/// fiskalnych bezpośrednio przez aplikację, <br />
/// takich jak Posnet. <br />
/// Wysyła zapytania do drukarki a potem odsyła gotowe raporty. <br />
/// </summary>
namespace BeltaRia
{
    public partial class FiscalPrinter : Form
    {
        public String PrintMode { get; set; }
        /// <summary>
        /// Manufacturer and the five connection settings below it come from the attributes of the
        /// first Drukarka element in LoadXMLToForm, and they stay null when the XML file is absent.
        /// Manufacturer picks the branch in every switch of this class, and only the value "POSNET"
        /// has a case that does any work.
        /// </summary>
        public String Manufacturer { get; set; }
        /// <summary>
        /// A non-empty PortName makes ConnectToPrinter use the serial link with BaudRate and
        /// FlowControl. An empty one makes it use TCP with PrinterIP and TCPPort.
        /// </summary>
        public String PortName { get; set; }
        public String BaudRate { get; set; }
        public String FlowControl { get; set; }
        public String PrinterIP { get; set; }
        public String TCPPort { get; set; }
        public String XMLFile { get; set; }
        /// <summary>
        /// Set by ConnectToPrinter. It decides the status label colour, whether the send and cancel
        /// buttons are enabled, and whether OnClosing disconnects.
        /// </summary>
        public bool PrinterConnected { get; set; }
        /// <summary>
        /// Text for lblACXStatus. On failure it holds the error number and message, and in both
        /// cases it ends with a suffix naming the serial port, or the IP and TCP port.
        /// </summary>
        public String PrinterConnErr { get; set; }
        /// <summary>
        /// String flag, "0" or "1". CheckResponse sets it to "1" after an error-free reply to a
        /// Paragon send. cmdZapisz_Click checks it before printing the same receipt again, and
        /// OnClosing hands it over.
        /// </summary>
        public String ReceiptPrinted { get; set; }
        /// <summary>
        /// Command name chosen by the click handlers. PrintToFile, CheckResponse and
        /// ShowResponseInWindow read it during one send, and the finally block of PrintToFile
        /// clears it.
        /// </summary>
        public String PrinterCommand { get; set; }
        /// <summary>
        /// When true after the reply check, SendFileToPrinter shows the raw replies in a dialog.
        /// Status reads, programming commands and a blocked item in the sale check set it.
        /// </summary>
        public bool ShowRespInWindow { get; set; }
        /// <summary>
        /// Path of the most recent response file. SendFileToPrinter writes it on each send.
        /// </summary>
        public String PrinterRespFile { get; set; }
        /// <summary>
        /// Colour that SetLabelsColor gives to group box captions. FiscalPrinter_Load sets it
        /// before the tabs are coloured.
        /// </summary>
        public Color KolorEtykiet { get; set; }

        /// <summary>
        /// The order of steps matters. The controls must exist before the XML fills them, and the
        /// XML must be read before connecting because it supplies the manufacturer and link
        /// settings.
        /// </summary>
        public FiscalPrinter(String mode, String file)
        {
            PrintMode = mode; // jaki tryb Online/Offline
            XMLFile = file; // nazwa pliku wejściowego XML
            ReceiptPrinted = "0"; // flaga czy paragon został / nie został wysłany

            // InitializeComponent must run first, because LoadXMLToForm writes into the text boxes
            // and the grid that it creates.
            InitializeComponent();

            this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
            
            //-- Sprawdzenie czy istnieje już plik XML i jeżeli tak to wczytanie go do formatki
            if (File.Exists(XMLFile))
            {
                // When the file is missing, loading is skipped and the printer settings stay null.
                // ConnectToPrinter then falls to its default branch and leaves PrinterConnected
                // false.
                LoadXMLToForm(XMLFile);
            }

            //-- Sprawdzenie czy istnieje połączenie z drukarką
            ConnectToPrinter();
            // On success the label reads "Połączono" followed by the suffix, for example
            // "Połączono (COM1)". On failure it shows only the error text, for example "5 :
            // message (COM1)".
            lblACXStatus.Text = PrinterConnected ? "Połączono" + PrinterConnErr : PrinterConnErr;
            lblACXStatus.ForeColor = PrinterConnected ? Color.Green : Color.Red;
            // Without a link the send and cancel buttons stay disabled, so PrintToFile cannot be
            // reached through them.
            cmbZapisz.Enabled = PrinterConnected;
            cmbAnuluj.Enabled = PrinterConnected;
        }

        /// <summary>
        /// Zdarzenie wywoływane przed zamknięciem formatki.<br />
        /// Zamyka połączenie z drukarką.
        /// </summary>
        internal void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // If the link was never made, nothing is disconnected and Main.FiscalPrinterResult is
            // left untouched.
            if (PrinterConnected)
            {
                int err = DisconnectPrinter(); 
                // The receipt flag is handed to Main.FiscalPrinterResult after a clean disconnect,
                // and always once a receipt was printed, whatever Disconnect returns.
                if (err == 0 || ReceiptPrinted == "1")
                    Main.FiscalPrinterResult = ReceiptPrinted;
            }
        }

        #region Zdarzenia

        /// <summary>
        /// Zdarzenie wywoływane przy załdowaniu formatki.<br />
        /// Ustawia kolory etykiet i ukrywa zakładkę faktury.
        /// </summary>
        private void FiscalPrinter_Load(object sender, EventArgs e)
        {
            // Zmiana koloru etykiet
            KolorEtykiet = Color.FromArgb(64, 0, 64);
            // SetLabelsColor recolours only the group boxes placed directly on each tab page, not
            // controls nested deeper.
            SetLabelsColor(this.tabParagon);
            SetLabelsColor(this.tabFaktura);
            SetLabelsColor(this.tabRaporty);
            this.grbTopLine.ForeColor = Color.Red;

            //-- Ukrywa wszystko co związane z funkcją faktury
            tabFaktura.Enabled = false;
            // Once it is removed from the tab control the page cannot be selected, so the
            // "tabFaktura" case in cmdZapisz_Click is not reached through the tab strip.
            tabDrukarka.Controls.Remove(tabFaktura);
        }

        /// <summary>
        /// Zdarzenie wywoływane po kliknięciu na link <br />
        /// z adresem strony internetowej producenta. <br />
        /// </summary>
        private void lblValleDorLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Hands the label's own text to the shell, which opens it with the default handler for
            // that kind of address.
            Process.Start(lblValleDorLink.Text);
        }

        /// <summary>
        /// Zdarzenie wywoływane po kliknięciu przycisku Zakończ <br />
        /// Zamyka formatkę.
        /// </summary>
        private void cmdExit_Click(object sender, EventArgs e)
        {
            // Closing the form raises OnClosing, which drops the printer link and passes on the
            // receipt flag.
            this.Close();
        }

        #endregion

        #region Metody pomocnicze

        /// <summary>
        /// Zabezpiecza skakanie po zakładkach formatki, <br />
        /// jeżeli zakładka jest zablokowana. <br />
        /// </summary>
        private void tabDrukarka_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Cancelling the change keeps the current tab whenever the target page is disabled.
            e.Cancel = !e.TabPage.Enabled;
        }

        /// <summary>
        /// Blokuje wszystkie przyciski <br />
        /// na podanej kontrolce.
        /// </summary>
        /// <param name="con">Kontrolka</param>
        private void DisableControls(Control con)
        {
            // Recurses depth-first through every child before testing the control itself. Only
            // Button instances are switched off, so text boxes, radio buttons and the grid stay
            // usable while a send runs.
            foreach (Control subCon in con.Controls)
            {
                DisableControls(subCon);
            }
            if (con is Button)
                con.Enabled = false;
        }

        /// <summary>
        /// Odblokowuje wszystkie przyciski <br />
        /// na podanej kontrolce.
        /// </summary>
        /// <param name="con">Kontrolka</param>
        private void EnableControls(Control con)
        {
            // Mirror of DisableControls. Every Button in the tree is enabled again, whatever its
            // state was before the matching DisableControls call.
            foreach (Control subCon in con.Controls)
            {
                EnableControls(subCon);
            }
            if (con is Button)
                con.Enabled = true;
        }

        /// <summary>
        /// Ustawia kolory etykiet dla <br />
        /// wszystkich kontrolek <br />
        /// znajdujących się na złapanym obiekcie. <br />
        /// </summary>
        /// <param name="con">Kontrolka</param>
        private void SetLabelsColor(Control con)
        {
            // Only direct children are checked, and only group boxes among them change colour.
            // Labels and group boxes nested one level deeper keep their colour.
            foreach (Control subCon in con.Controls)

                if (subCon is GroupBox)
                {
                    ((GroupBox)subCon).ForeColor = KolorEtykiet;
                }
        }

        /// <summary>
        /// Wczytanie wszystkich parametrów z pliku XML. <br />
        /// </summary>
        /// <param name="file">Plik XML</param>
        private void LoadXMLToForm(String file)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With a null resolver the parser does not fetch any external DTD or entity that
                // the file names.
                xmlDoc.XmlResolver = null;
                XmlNodeList nodeLst;
                int i = 0;

                // The stream is closed as soon as Load returns, before DS.ReadXml opens the same
                // file a second time below.
                using (FileStream F = new FileStream(file, FileMode.Open, FileAccess.Read))
                {
                    xmlDoc.Load(F);
                }

                // The loop body runs once per Paragon element, but every query in it takes the
                // first matching element anywhere in the document. Several Paragon elements
                // therefore give the same values, and a file with no Paragon element leaves the
                // connection settings and header fields unset.
                nodeLst = xmlDoc.GetElementsByTagName("Paragon");

                for (i = 0; i <= (nodeLst.Count - 1); i++)
                {
                    //-- Ustawienie parametrów drukarki
                    XmlNodeList nodeLstPrn = xmlDoc.SelectNodes("//Drukarka");
                    // A missing element or attribute raises a NullReferenceException here or
                    // further down. The catch at the end shows it, the grid part is skipped and
                    // grdTowar stays hidden.
                    Manufacturer = nodeLstPrn[0].Attributes["Producent"].Value;
                    PortName = nodeLstPrn[0].Attributes["COM"].Value;
                    BaudRate = nodeLstPrn[0].Attributes["BaudRate"].Value;
                    FlowControl = nodeLstPrn[0].Attributes["FlowControl"].Value;
                    PrinterIP = nodeLstPrn[0].Attributes["IP"].Value;
                    TCPPort = nodeLstPrn[0].Attributes["TCPPort"].Value;

                    //-- Ustawienie parametrów sprzedawcy
                    XmlNodeList nodeLstSprzedawca = xmlDoc.SelectNodes("//Sprzedawca");
                    txtSprzedawcaNazwa.Text = nodeLstSprzedawca[0].Attributes["Nazwa"].Value;
                    txtSprzedawcaAdres.Text = nodeLstSprzedawca[0].Attributes["Adres"].Value;
                    txtSprzedawcaTelefon.Text = nodeLstSprzedawca[0].Attributes["Telefon"].Value;
                    txtSprzedawcaNIP.Text = nodeLstSprzedawca[0].Attributes["NIP"].Value;

                    //-- Ustawienie parametrów nabywcy
                    XmlNodeList nodeLstNabywca = xmlDoc.SelectNodes("//Nabywca");
                    // The buyer NIP drives three things: an empty one hides its label, and a
                    // non-empty one also shows the print checkbox and ticks it. As a result,
                    // trnipset is sent with the receipt unless the user unticks the box.
                    txtNabywcaNIP.Text = nodeLstNabywca[0].Attributes["NIP"].Value;
                    lblNabywcaNIP.Visible = (txtNabywcaNIP.Text != "");
                    if (txtNabywcaNIP.Text != "")
                    {
                        chkDrukujNIPNabywcy.Checked = true;
                        chkDrukujNIPNabywcy.Visible = true;
                    }
                    
                    //-- Ustawienie parametrów kasjera
                    XmlNodeList nodeLstKasjer = xmlDoc.SelectNodes("//Kasjer");
                    txtKasjerLogin.Text = nodeLstKasjer[0].Attributes["Login"].Value;

                    //-- Ustawienie parametrów dotyczących płatności
                    XmlNodeList nodeLstPlatnosc = xmlDoc.SelectNodes("//Platnosc");
                    // These boxes feed trpayment in PrintToFile. There the first non-empty box
                    // wins, checked in the order Gotowka, Karta, Inna, then Przelew.
                    txtGotowka.Text = nodeLstPlatnosc[0].Attributes["Gotowka"].Value;
                    txtKarta.Text = nodeLstPlatnosc[0].Attributes["Karta"].Value;
                    txtPrzelew.Text = nodeLstPlatnosc[0].Attributes["Przelew"].Value;
                    txtInna.Text = nodeLstPlatnosc[0].Attributes["Inna"].Value;
                    txtWaluta.Text = nodeLstPlatnosc[0].Attributes["Waluta"].Value;

                    //-- Ustawienie parametrów dotyczących stopki paragonu
                    XmlNodeList nodeLstStopka = xmlDoc.SelectNodes("//Stopka");
                    txtStopka1.Text = nodeLstStopka[0].Attributes["Reklama1"].Value;
                    // Hiding does not clear the text; PrintToFile leaves the "Reklama" placeholder
                    // out of the receipt.
                    txtStopka1.Visible = (txtStopka1.Text != "Reklama");
                }

                // The whole file is read again, this time into a DataSet. Its Towar table becomes
                // the grid's rows, and a missing table makes the binding below throw.
                DataSet DS = new DataSet();
                DS.ReadXml(file);

                // The designer anchors the grid only to the bottom and right. Once it is filled,
                // it stretches with its group box on all four sides.
                grdTowar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                // Clearing old columns means a reload through btnWczytajXML starts from an empty
                // column set instead of stacking a second Symbol column.
                if (grdTowar.Columns.Count > 0)
                    grdTowar.Columns.Clear();

                // Under Mono the grid binds again when its handle is made, which drops the columns
                // set up below, so the handle is made before binding.
                IntPtr gridHandle = grdTowar.Handle;
                // Resetting the source to null first drops any binding left from an earlier load
                // before the new view is attached.
                grdTowar.DataSource = null;
                grdTowar.DataSource = DS.Tables["Towar"].DefaultView;

                // Applies the same header font and centred alignment to every bound column. Column
                // 1 is left-aligned again further down.
                foreach (DataGridViewColumn dc in grdTowar.Columns)
                {
                    dc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dc.HeaderCell.Style.Font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Pixel);

                    dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dc.DefaultCellStyle.ForeColor = Color.Black;
                }

                // The fixed widths assume the Towar table gives at least eight columns in this
                // order. With fewer columns the indexer throws an ArgumentOutOfRangeException,
                // which the catch reports.
                grdTowar.Columns[0].Width = 20;
                grdTowar.Columns[1].Width = 120;
                grdTowar.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                grdTowar.Columns[2].Width = 100;
                grdTowar.Columns[3].Width = 60;
                grdTowar.Columns[4].Width = 60;
                grdTowar.Columns[5].Width = 80;
                grdTowar.Columns[6].Width = 80;
                grdTowar.Columns[7].Width = 30;

                // The unbound Symbol column lands at index 8 only when the table has exactly eight
                // columns. Index 8 is what the width line and every later read of the rate symbol
                // use.
                grdTowar.Columns.Add("Symbol", "");
                grdTowar.Columns[8].Width = 20;
                
                decimal Ogol;

                // Ogol accumulates the receipt total in decimal, which keeps two-decimal amounts
                // exact where double would not.
                Ogol = 0.00M;

                for (int g = 0; g < grdTowar.Rows.Count; g++)
                {
                    // Rows whose first cell is null are skipped here and in every row loop of
                    // PrintToFile. For a row with 2 in cell 3 (sent as il) and 3,50 in cell 4
                    // (sent as pr), the total grows by 7,00. decimal.Parse uses the current
                    // culture, so the separator must match it.
                    if (grdTowar.Rows[g].Cells[0].Value != null)
                    {
                        //-- Obliczanie wartości [ilość] * [cena] z tytułu wszystkich pozycji na paragonie
                        Ogol = Ogol + (decimal.Parse(grdTowar.Rows[g].Cells[4].Value.ToString()) *  decimal.Parse(grdTowar.Rows[g].Cells[3].Value.ToString()));

                        //-- Wpisanie symbolu stawki VAT w fiskalnej
                        switch (grdTowar.Rows[g].Cells[7].Value.ToString().Trim())
                        {
                            // The trimmed rate text becomes the symbol: "23"→"0", "8"→"1",
                            // "5"→"2", "0"→"3", "zw"→"7". Any other text, for example "7" or
                            // "23%", falls to the default case and gets "0", the same symbol as
                            // "23".
                            case "23":
                                grdTowar.Rows[g].Cells[8].Value = "0";
                                break;
                            case "8":
                                grdTowar.Rows[g].Cells[8].Value = "1";
                                break;
                            case "5":
                                grdTowar.Rows[g].Cells[8].Value = "2";
                                break;
                            case "0":
                                grdTowar.Rows[g].Cells[8].Value = "3";
                                break;
                            case "zw":
                                grdTowar.Rows[g].Cells[8].Value = "7";
                                break;
                            default:
                                grdTowar.Rows[g].Cells[8].Value = "0";
                                break;
                        }
                    }
                }

                // Razem shows the total with two decimals in the current culture, for example
                // "7,00" under a comma culture. trend later strips the comma and sends "700".
                txtRazem.Text = string.Format("{0:0.00}", Ogol);

                // The grid becomes visible only after every step above has succeeded.
                grdTowar.Visible = true;
            }
            catch (Exception ex)
            {
                // Any failure while loading ends here. Fields filled before the failure keep their
                // new values, so the form may show partial data.
                MessageBox.Show(ex.Message, MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Metody wykonujące poszczególne czynności

        /// <summary>
        /// Zdarzenie odpowiedzialne za przesłanie żądania do drukarki. <br />
        /// </summary>
        private void cmdZapisz_Click(object sender, EventArgs e)
        {
            // The selected page's name decides which radio buttons are read. The result is only a
            // command name in PrinterCommand, which PrintToFile later turns into printer lines.
            switch (tabDrukarka.SelectedTab.Name)
            {
                //-- Ustawienie żądania do dukowania paragonu fiskalnego
                case "tabParagon":
                    //-- Sprawdzenie czy na liście sprzedazy są towary które mogą nie zostać sprzedane
                    if (radSprMozlSprz.Checked)
                    {
                        PrinterCommand = "MozliwoscSprzedazy";
                        // The radio is unchecked after use, so the next click falls through to the
                        // receipt branch unless the check is chosen again.
                        radSprMozlSprz.Checked = false;
                    }
                    else if (radSprwBaziePLU.Checked | radSprwBazieTowZab.Checked)
                    {
                        if (radSprwBaziePLU.Checked)
                            PrinterCommand = "RaportKontroliBazyDanychPLU";
                        else
                            PrinterCommand = "RaportKontroliBazyDanychTZ";
                        // Both database-check radios are cleared, whichever one was used, so the
                        // next click prints the receipt unless one is chosen again.
                        radSprwBazieTowZab.Checked = false;
                        radSprwBaziePLU.Checked = false;
                    }
                    else
                    {
                        //-- Ustawienie żądania do dukowania paragonu fiskalnego poprzez ustawienie zmiennej PrinterCommand = "Paragon"
                        if (ReceiptPrinted == "1")
                        {
                            // A receipt that already got an error-free reply needs confirmation.
                            // The default button is No, so pressing Enter does not reprint.
                            DialogResult answer = MessageBox.Show("Ten paragon był już wysłany do drukarki.\nCzy napewno chcesz go ponownie wydrukować ?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                            if (answer == System.Windows.Forms.DialogResult.No)
                            {
                                return;
                            }
                        }
                        // Reached when no check radio is set, so a plain click on the receipt tab
                        // always means printing the receipt.
                        PrinterCommand = "Paragon";
                    }
                    break;
                    
                //-- Ustawienie żądania drukowania faktury fiskalnej
                case "tabFaktura":
                    // Nothing is set here, so PrintToFile finds PrinterCommand empty and reports
                    // that no task was given.
                    break;

                //-- Ustawienie żądania do wykonania raportu
                case "tabRaporty":
                    // The checks run top to bottom and the first checked radio wins. The four
                    // group Enter handlers clear the other groups' choices, so normally only one
                    // is checked.
                    if (radRaportDobowy.Checked)
                    {
                        PrinterCommand = "RaportDobowy";

                    }
                    else if (radRaportOkresowy.Checked)
                        PrinterCommand = "RaportOkresowy";
                    else if (radRaportMiesieczny.Checked)
                        PrinterCommand = "RaportMiesieczny";
                    else if (radRaportSerwisowy.Checked)
                        PrinterCommand = "RaportSerwisowy";
                    else if (radRaportKonfig.Checked)
                        PrinterCommand = "RaportKonfiguracji";
                    else if (radRaportKonfigWeWy.Checked)
                        PrinterCommand = "RaportKonfiguracjiWeWy";
                    else if (radZwrotTowaru.Checked)
                    {
                        PrinterCommand = "ZwrotTowaru";
                    }
                    else if (radWplata.Checked | radWyplata.Checked)
                    {
                        if (radWplata.Checked)
                            PrinterCommand = "WplataDoKasy";
                        else
                            PrinterCommand = "WyplataZKasy";
                    }
                    else if (radStanKasy.Checked)
                        PrinterCommand = "StanKasy";
                    else if (radStatusMechanizmu.Checked)
                    {
                        // Read-only status queries set ShowRespInWindow, so their replies appear
                        // in a dialog after the send.
                        PrinterCommand = "StatusMechanizmu";
                        ShowRespInWindow = true;
                    }
                    else if (radStatusOgolny.Checked)
                    {
                        PrinterCommand = "StatusOgolny";
                        ShowRespInWindow = true;
                    }
                    else if (radOdczytNaglowka.Checked)
                    {
                        PrinterCommand = "OdczytNaglowka";
                        ShowRespInWindow = true;
                    }
                    else if (radProgrNaglowka.Checked)
                    {
                        // The preview joins the four seller fields with real newlines. PrintToFile
                        // builds the same text with escaped \n sequences, so the header stays on
                        // one line of the command file.
                        String hdrDetails = String.Format("&c{0}\n&c{1}\n&c{2}\n&c{3}",
                            txtSprzedawcaNazwa.Text, txtSprzedawcaAdres.Text, txtSprzedawcaTelefon.Text, txtSprzedawcaNIP.Text);
                        // Answering No returns before PrintToFile, so nothing is written or sent
                        // and PrinterCommand keeps its previous, empty value.
                        DialogResult answer = MessageBox.Show(String.Format("Czy chcesz zaprogramować nagłówek o treści: \n{0}", hdrDetails), "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (answer == System.Windows.Forms.DialogResult.Yes)
                            PrinterCommand = "ProgramowanieNaglowka";
                        else
                            return;
                    }
                    else if (radOdczytStopki.Checked)
                    {
                        PrinterCommand = "OdczytStopki";
                        ShowRespInWindow = true;
                    }
                    else if (radProgrStopki.Checked)
                    {
                        // The footer text comes from txtStopka1, which LoadXMLToForm fills from
                        // the Reklama1 attribute.
                        DialogResult answer = MessageBox.Show(String.Format("Czy chcesz zaprogramować na stałe strokę o treści: \n{0}", txtStopka1.Text), "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (answer == System.Windows.Forms.DialogResult.Yes)
                        {
                            PrinterCommand = "ProgramowanieStopki";
                            ShowRespInWindow = true;
                        }
                        else
                            return;
                    }
                    else if (radOdczytStawekPTU.Checked)
                    {
                        PrinterCommand = "OdczytStawekPTU";
                        ShowRespInWindow = true;
                    }
                    else if (radProgrStawekPTU.Checked)
                    {
                        // The tabs in this string only lay out the confirmation dialog. The
                        // command that is sent is formatted separately in PrintToFile.
                        String PTU = String.Format("{0},\t    {1},\t{2},\t{3},\t{4},\t{5},\t{6}",
                            txtStawkaA.Text, txtStawkaB.Text, txtStawkaC.Text, txtStawkaD.Text, txtStawkaE.Text, txtStawkaF.Text, txtStawkaG.Text
                            );
                        DialogResult answer = MessageBox.Show(String.Format("Czy chcesz zaprogramować stawki VAT: \n{0}",PTU), "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (answer == System.Windows.Forms.DialogResult.Yes)
                        {
                            PrinterCommand = "ProgramowanieStawekPTU";
                            ShowRespInWindow = true;
                        }
                        else
                            return;
                    }
                    else if (radOdczytDatyCzasu.Checked)
                    {
                        PrinterCommand = "OdczytDaty";
                        ShowRespInWindow = true;
                    }
                    else if (radProgrDatyCzasu.Checked)
                    {
                        // dtpDataCzas.Text uses the designer's custom format, with the date and
                        // the time joined by a semicolon.
                        DialogResult answer = MessageBox.Show(String.Format("Czy chcesz zaprogramować date i godzinę: \n{0}", dtpDataCzas.Text), "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (answer == System.Windows.Forms.DialogResult.Yes)
                        {
                            PrinterCommand = "ProgramowanieDaty";
                        }
                        else
                            return;
                    }
                    else if (radProgrSerwisu.Checked)
                    {
                        PrinterCommand = "ProgramowanieSerwisu";
                        ShowRespInWindow = true;
                    }
                    break;
                default:
                    break;
            }

            // Runs for every branch that did not return, including one that left the command
            // unset, which PrintToFile then reports.
            PrintToFile();

            // After every send the amount box is reset to zero in the current culture's format,
            // but only if it held text. An empty, disabled box stays empty.
            if (txtKwota.Text != "")
                txtKwota.Text = String.Format("{0:0.00}", 0);
        }

        /// <summary>
        /// Zdarzenie odpowiedzialne za przesłanie żądania do drukarki<br />
        /// o anulowanie ostatnio wysłanego żądania.
        /// </summary>
        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            // Sends a cancel request for the last sent request, using the same file and send path
            // as the other commands.
            PrinterCommand = "Anuluj";
            PrintToFile();
        }

        /// <summary>
        /// Tworzy plik tekstowy na podstawie wypełnionej formatki. <br />
        /// Plik ten zostanie następnie przesłany do drukarki. <br />
        /// </summary>
        private void PrintToFile()
        {
            // Builds the command lines for PrinterCommand, writes them to a text file and passes
            // that file to SendFileToPrinter. Errors are shown in dialogs rather than rethrown.
            try
            {
                // A command never set (null) counts as none, as "" does.
                if (String.IsNullOrEmpty(PrinterCommand)) throw new Exception("Brak określnego zadania do wykonania !");

                // cDir is empty when XMLFile has no directory part. The path below then starts
                // with a backslash, for example "\POSNET_Paragon.txt" at the root of the current
                // drive.
                String cDir = Path.GetDirectoryName(XMLFile);

                // With Manufacturer "POSNET" and command "Paragon", the file is named
                // POSNET_Paragon.txt in the XML file's folder, and it is overwritten on each send
                // of that command.
                String FileName = Manufacturer + "_" + PrinterCommand;
                FileName = cDir + "\\" + FileName + ".txt";

                //-- Zmienna przechowująca linijki tekstu
                List<String> txlines = new List<String>();
                //-- Parametry żądania przesyłane do drukarki tak by były w formacie dla API ACX 
                string CommandStr = "";

                // Only the "POSNET" case adds lines. Any other manufacturer leaves txlines empty,
                // yet an empty file is still written and passed on.
                switch (Manufacturer)
                {    
                    // Wsparcie dla Posnet
                    case "POSNET":
                        switch (PrinterCommand)
                        {
                            //-- Wpłata do kasy / wypłata z kasy
                            case "WplataDoKasy":
                            case "WyplataZKasy":
                                // After txtKwota_Leave the amount has two decimals, so "100,00"
                                // becomes "kw10000". wp is "1" for WplataDoKasy and "0" for
                                // WyplataZKasy.
                                CommandStr = "cash; kw" + txtKwota.Text.Replace(",", "") + "\t" + "wp" + ((PrinterCommand == "WplataDoKasy") ? "1" : "0");
                                txlines.Add(CommandStr);
                                break;

                            // -- Zwrot towaru
                            case "ZwrotTowaru":
                                // The return amount is taken from the same txtKwota box and gets
                                // the same comma stripping.
                                CommandStr = "stocash; kw" + txtKwota.Text.Replace(",", "");
                                txlines.Add(CommandStr);
                                break;

                            //-- Raport dobowy
                            case "RaportDobowy":
                                // dtpDataOd.Text is in the short date format, with the default
                                // value set by the report radio handlers.
                                CommandStr = "dailyrep; da" + dtpDataOd.Text;
                                txlines.Add(CommandStr);
                                break;

                            //-- Raport miesieczny
                            case "RaportMiesieczny":
                                // su is "1" only when the Tylko podsumowanie box is ticked. The
                                // checkbox is enabled only while the monthly or periodic report is
                                // chosen.
                                CommandStr = "monthlyrep; da" + dtpDataOd.Text + "\tsu" + (chkRaportPods.Checked ? "1" : "0");
                                txlines.Add(CommandStr);
                                break;

                            //-- Raport okresowy
                            case "RaportOkresowy":
                                // Both dates come from the pickers' text in the short date format,
                                // and the range defaults to the last seven days.
                                CommandStr = "periodicrepbydates; fd" + dtpDataOd.Text + "\ttd" + dtpDataDo.Text + "\tsu" + (chkRaportPods.Checked ? "1" : "0");
                                txlines.Add(CommandStr);
                                break;

                            //--Odczyt stanu mechanizmu drukarki
                            case "StatusMechanizmu":
                                // SendFileToPrinter turns the quoted empty pair into spaces and
                                // trims it, so the frame goes out with empty parameters.
                                CommandStr = "!sprn; \"\""; // koniecznie ze znakiem !
                                txlines.Add(CommandStr);
                                break;

                            //--Odczyt statusu urządzenia
                            case "StatusOgolny":
                                CommandStr = "!sdev; \"\""; // koniecznie ze znakiem !
                                txlines.Add(CommandStr);
                                break;

                            //-- Odczyt nagłówka wydruku fiskalnego
                            case "OdczytNaglowka":
                                CommandStr = "hdrget; \"\"";
                                txlines.Add(CommandStr);
                                break;

                            //-- Programowanie nagłówka wydruku fiskalnego
                            case "ProgramowanieNaglowka":
                                // Escaped \n sequences keep the header on one line of the file.
                                // SendFileToPrinter turns them back into real newlines just before
                                // sending.
                                CommandStr = String.Format("hdrset; tx&c{0}\\n&c{1}\\n&c{2}\\n&c{3}", txtSprzedawcaNazwa.Text, txtSprzedawcaAdres.Text, txtSprzedawcaTelefon.Text, txtSprzedawcaNIP.Text);
                                txlines.Add(CommandStr);
                                break;

                            //-- Odczyt stopki wydruku fiskalnego
                            case "OdczytStopki":
                                CommandStr = "ftrinfoget; \"\"";
                                txlines.Add(CommandStr);
                                break;

                            //-- Programowanie stopki wydruku fiskalnego
                            case "ProgramowanieStopki":
                                // The footer text goes out with lb1 here, while the Paragon branch
                                // sends the same text with lb0.
                                CommandStr = "ftrinfoset; tx" + txtStopka1.Text + "\t" + "lb1";
                                txlines.Add(CommandStr);
                                break;

                            //-- Odczyt stawek PTU
                            case "OdczytStawekPTU":
                                CommandStr = "vatget; \"\"";
                                txlines.Add(CommandStr);
                                break;

                            //-- Programowanie stawek PTU
                            case "ProgramowanieStawekPTU":
                                String tx_A = txtStawkaA.Text;
                                String tx_B = txtStawkaB.Text;
                                // Rates C to G map an empty box to "101" and "zw" to "100", while
                                // A and B go out as typed. With the designer defaults (23, 8, 5,
                                // 0, zw, empty, empty) this gives va23 vb8 vc5 vd0 ve100 vf101
                                // vg101.
                                String tx_C = txtStawkaC.Text == "" ? "101" : txtStawkaC.Text == "zw" ? "100" : txtStawkaC.Text;
                                String tx_D = txtStawkaD.Text == "" ? "101" : txtStawkaD.Text == "zw" ? "100" : txtStawkaD.Text;
                                String tx_E = txtStawkaE.Text == "" ? "101" : txtStawkaE.Text == "zw" ? "100" : txtStawkaE.Text;
                                String tx_F = txtStawkaF.Text == "" ? "101" : txtStawkaF.Text == "zw" ? "100" : txtStawkaF.Text;
                                String tx_G = txtStawkaG.Text == "" ? "101" : txtStawkaG.Text == "zw" ? "100" : txtStawkaG.Text;

                                // da takes txtDataStVAT, which is refilled with today's short date
                                // each time the rate-programming radio changes.
                                CommandStr = String.Format("vatset; va{0}\tvb{1}\tvc{2}\tvd{3}\tve{4}\tvf{5}\tvg{6}\tda{7}", tx_A, tx_B, tx_C, tx_D, tx_E, tx_F, tx_G, txtDataStVAT.Text);
                                txlines.Add(CommandStr);
                                break;

                            //-- Odczyt daty i czasu
                            case "OdczytDaty":
                                CommandStr = "rtcget; \"\"";
                                txlines.Add(CommandStr);
                                break;

                            //-- Programowanie daty i czasu
                            case "ProgramowanieDaty":
                                // With the designer format this text contains a semicolon.
                                // SendFileToPrinter splits only at the first semicolon, so the
                                // time stays inside the parameters.
                                CommandStr = "rtcset; da" + dtpDataCzas.Text;
                                txlines.Add(CommandStr);
                                break;

                            //-- Programowanie serwisu
                            case "ProgramowanieSerwisu":
                                // Uses the same picker as the clock setting.
                                // radProgrSerwisu_CheckedChanged fills it with a date one month
                                // ahead.
                                CommandStr = "maintenance; da" + dtpDataCzas.Text;
                                txlines.Add(CommandStr);
                                break;

                            //-- Raport stanu kasy
                            case "StanKasy":
                                CommandStr = "cashstaterep; \"\"";
                                txlines.Add(CommandStr);
                                break;

                            //-- Raport serwisowy
                            case "RaportSerwisowy":
                                CommandStr = "servicerep; \"\"";
                                txlines.Add(CommandStr);
                                break;

                            //-- Raport konfiguracji drukarki
                            case "RaportKonfiguracji":
                                CommandStr = "hardwarecfgrep; \"\"";
                                txlines.Add(CommandStr);
                                break;

                            //-- Raport konfiguracji we/wy
                            case "RaportKonfiguracjiWeWy":
                                CommandStr = "commcfgrep; \"\"";
                                txlines.Add(CommandStr);
                                break;

                            //-- Raport sprawdzenia bazy danych
                            case "RaportKontroliBazyDanychPLU":
                            case "RaportKontroliBazyDanychTZ":
                                //  Komenda startu raportu kontroli bazy danych
                                CommandStr = "dbchkstart; ty" + ((PrinterCommand == "RaportKontroliBazyDanychPLU") ? "1" : "2");
                                txlines.Add(CommandStr);
                                
                                //  Komendy przekazywania pozycji do raportu kontroli bazy danych
                                for (int i = 0; i < grdTowar.Rows.Count; i++)
                                {
                                    if (grdTowar.Rows[i].Cells[0].Value != null)
                                    {
                                        // Each item sends its rate symbol from column 8 and its
                                        // name from column 1. The escaped \t is turned into a real
                                        // tab before sending.
                                        CommandStr = String.Format("dbchkline; vt{0}\\tna{1}", grdTowar.Rows[i].Cells[8].Value.ToString().Trim(), grdTowar.Rows[i].Cells[1].Value.ToString().Trim());
                                        txlines.Add(CommandStr);
                                    }
                                }

                                // Komenda zakończenia raportu kontroli bazy danych
                                CommandStr = "dbchkend; \"\"";
                                // dbchkend closes the run started by dbchkstart even when no item
                                // row qualified.
                                txlines.Add(CommandStr);
                                break;

                            // Komenda prosząca o anulowanie ostatnio wysłanego żądania
                            case "Anuluj":
                                CommandStr = "prncancel; \"\"";
                                txlines.Add(CommandStr);
                                break;

                            // Komenda sprawdzenia czy pozycje nie są zablokowane
                            case "MozliwoscSprzedazy":
                                // Writes one dbchkplu line per item in grid order.
                                // SprawdzMozliwoscSprzedazy later colours grid row i from reply
                                // line i.
                                for (int i = 0; i < grdTowar.Rows.Count; i++)
                                {
                                    if (grdTowar.Rows[i].Cells[0].Value != null)
                                    {
                                        CommandStr = String.Format("dbchkplu; na{0}\tvt{1}", grdTowar.Rows[i].Cells[1].Value.ToString().Trim(), grdTowar.Rows[i].Cells[8].Value.ToString().Trim());
                                        txlines.Add(CommandStr);
                                    }
                                }
                                break;

                            // Wydruk paragonu fiskalnego
                            case "Paragon":
                                //-- Parametry paragonu
                                //-- Logowanie kasjera na drukarce.
                                CommandStr = String.Format("login; na{0}\tdr0", txtKasjerLogin.Text.Trim());
                                // The receipt is written in a fixed order: login, trinit, one
                                // trline per item, trpayment, trend, then the optional trnipset
                                // and footer, and finally trftrend. SendFileToPrinter sends them
                                // in that same order.
                                txlines.Add(CommandStr);

                                //-- Parametry paragonu
                                //-- Inicjalizacja transakcji sprzedaży na drukarce
                                CommandStr = "trinit; bm0";
                                txlines.Add(CommandStr);

                                //-- Parametry paragonu
                                //-- Towar przesłany w kolejnych liniach paragonu
                                for (int i = 0; i < grdTowar.Rows.Count; i++)
                                {
                                    // For each item, cell 1 goes out as na, cell 3 as il, cell 4
                                    // as pr and cell 6 as wa, and cell 8 as vt. Commas are removed
                                    // from pr and wa only, so a quantity such as "1,5" keeps its
                                    // comma.
                                    if (grdTowar.Rows[i].Cells[0].Value != null)
                                    {
                                        CommandStr = String.Format("trline; na{0}\t" + "il{1}\t" + "pr{2}\t" + "wa{3}\t" + "vt{4}",
                                            grdTowar.Rows[i].Cells[1].Value.ToString().Trim(),
                                            grdTowar.Rows[i].Cells[3].Value.ToString().Trim(),
                                            grdTowar.Rows[i].Cells[4].Value.ToString().Trim().Replace(",", ""),
                                            grdTowar.Rows[i].Cells[6].Value.ToString().Trim().Replace(",", ""),
                                            grdTowar.Rows[i].Cells[8].Value.ToString().Trim());
                                        txlines.Add(CommandStr);
                                    }
                                }

                                //-- Parametry paragonu
                                //-- Opcja sposobu rozliczenia
                                String p_Kwota = "0";
                                // The first non-empty box wins, checked in the order Gotowka,
                                // Karta, Inna, then Przelew. With all four empty, the payment goes
                                // out as type "0" with amount "0".
                                String p_Typ = "0";

                                if (txtGotowka.Text != "")
                                {
                                    p_Kwota = txtGotowka.Text;
                                    p_Typ = "0";
                                }
                                else if (txtKarta.Text != "")
                                {
                                    p_Kwota = txtKarta.Text;
                                    p_Typ = "2";
                                }
                                else if (txtInna.Text != "")
                                {
                                    p_Kwota = txtInna.Text;
                                    p_Typ = "6";
                                }
                                else if (txtPrzelew.Text != "")
                                {
                                    p_Kwota = txtPrzelew.Text;
                                    p_Typ = "8";
                                }

                                // Example: Karta "50,00" with the other boxes empty and no change
                                // gives "trpayment; ty2\twa5000\tre0". re becomes "1" as soon as
                                // Reszta holds any text.
                                CommandStr = String.Format("trpayment; ty{0}\twa{1}\tre{2}",
                                    p_Typ, p_Kwota.Replace(",", ""), (txtReszta.Text == "") ? "0" : "1");
                                txlines.Add(CommandStr);

                                //-- Zakończenie paragonu
                                CommandStr = String.Format("trend; to{0}\tfp{1}\tre{2}\tfe{3}", 
                                    txtRazem.Text.Replace(",",""), txtRazem.Text.Replace(",",""), ((txtReszta.Text == "") ? "0" : txtReszta.Text.Replace(",", "")), "0");
                                // to and fp both carry the stripped total, so "7,00" gives to700
                                // and fp700. re carries the stripped change, or "0" when Reszta is
                                // empty.
                                txlines.Add(CommandStr);

                                //-- Ustawienie NIPu nabywcy
                                if (txtNabywcaNIP.Text != "" && chkDrukujNIPNabywcy.Checked)
                                {
                                    // The buyer NIP is sent only when it is present and ticked. ds
                                    // goes out as a quoted empty value, which SendFileToPrinter
                                    // blanks.
                                    CommandStr = String.Format("trnipset; ni{0}\tdw{1}\tds{2}", txtNabywcaNIP.Text, "1", "\"\"");
                                    txlines.Add(CommandStr);
                                }

                                //-- Dodatkowy tekst w stopce paragonu fiskalnego, zostanie automatycznie po zakończneu paragonu
                                if (txtStopka1.Text != "" && txtStopka1.Text != "Reklama")
                                {
                                    // The footer line is skipped when it is empty or still holds
                                    // the "Reklama" placeholder.
                                    CommandStr = "ftrinfoset; tx" + txtStopka1.Text + "\t" + "lb0";
                                    txlines.Add(CommandStr);
                                }

                                //-- Wykonuje wydruk wcześniej wypełnionego paragonu
                                CommandStr = "trftrend; \"\"";
                                txlines.Add(CommandStr);

                                break;
                            default:
                                break;
                        }
                        break;

                    default:
                        break;

                }


                if (PrinterCommand != "")
                {
                    //-- Gdy żądanie nie jest puste należy:
                    //-- Utworzyć plik z żądaniem
                    File.WriteAllLines(FileName, txlines);
                    //-- Dokonać wysyłki na drukarkę poprzez wywołanie procedury SendFileToPrinter()
                    SendFileToPrinter(FileName);
                }
                else
                {
                    MessageBox.Show("Brak komendy dla drukarki !", MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception ex)
            {
                // Any failure, including the missing-command exception thrown above, is shown in a
                // dialog titled with this method's name.
                MessageBox.Show(ex.Message, MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Clearing in finally means each send starts with no command and no response
                // window. CheckResponse and ShowResponseInWindow are called inside the try, so
                // they still see the command.
                PrinterCommand = "";
                ShowRespInWindow = false;
            }
        }

        /// <summary>
        /// Przesyła żądanie do drukarki
        /// </summary>
        private int SendFileToPrinter(String file)
        {
            // result stays 0 on every path. Failures reach the user only through dialogs and the
            // contents of the response file.
            int result = 0;

            // Buttons are disabled for the whole send because frames are sent and replies read
            // synchronously on the UI thread. EnableControls sits after the try/catch, so the
            // buttons come back even after an exception.
            DisableControls(this);

            try
            {
                String cDir = Path.GetDirectoryName(XMLFile);

                String[] lines = File.ReadAllLines(file);
                List<String> respLines = new List<String>();

                // The replies of each send replace the previous POSNET_PrinterResponse.txt in the
                // XML file's folder.
                String FileName = Manufacturer + "_PrinterResponse";
                FileName = cDir + "\\" + FileName + ".txt";
                PrinterRespFile = FileName;

                switch (Manufacturer)
                {
                    // POSNET
                    case "POSNET":
                        int frameResult = 0;
                        // CleanUp runs once before the first frame of each send.
                        axPosnetLib1.CleanUp();
                        foreach (String line in lines)
                        {
                            // Command is the text before the first semicolon and Parameters is the
                            // rest. Double quotes become spaces before trimming, so "hdrget; \"\""
                            // gives "hdrget" with empty parameters, and quotes inside user text
                            // also become spaces. A line without a semicolon makes Substring
                            // throw, which ends the whole send.
                            String Command = line.Substring(0, line.IndexOf(";")).Replace('"', ' ').Trim().Replace("\\t","\t").Replace("\\n", "\n");
                            String Parameters = line.Substring(line.IndexOf(";") + 1).Replace('"', ' ').Trim().Replace("\\t", "\t").Replace("\\n", "\n");
                            // A return of 0 means the frame was accepted for sending, and only
                            // then are replies read.
                            frameResult = axPosnetLib1.SendFrame(Command, Parameters);
                            
                            if (frameResult == 0)
                            {
                                // Potrzebne są trzy odczyty, żeby przeczytać, CTS, Ack i odpowiedź kasy.
                                // Każdy odczyt jest opóźniony o 25 ms, ponieważ drukarka musi zdąrzyć 
                                // wysłąć Ack zanim wyczyści wartość CTS.

                                for (int i = 0; i < 3; i++)
                                {
                                    // A reply starting with "-31" is dropped. Any other reply,
                                    // including an empty string, is kept in the response file.
                                    String response = axPosnetLib1.ReceiveFrame();
                                    if (response.IndexOf("-31") != 0)
                                        respLines.Add(response);
                                    // With three 25 ms sleeps, each frame costs at least 75 ms. An
                                    // eight-line receipt with three items therefore blocks the
                                    // form for at least 600 ms.
                                    Thread.Sleep(25);
                                }
                            }
                            else
                            {
                                // A failed frame is reported and the loop goes on with the next
                                // line, reading no reply for the failed one.
                                MessageBox.Show(axPosnetLib1.GetErrText(frameResult), MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        break;
                    default:
                        break;
                }

                // The response file is written even when it is empty, and it is written before it
                // is checked.
                File.WriteAllLines(FileName, respLines);
                // CheckResponse may set ShowRespInWindow during the sale check, so the test after
                // it must stay second.
                CheckResponse(FileName);
                if (ShowRespInWindow)
                    ShowResponseInWindow(FileName);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            EnableControls(this);

            return result;
        }

        /// <summary>
        /// Sprawdza czy odpowiedź kasy nie zawiera informacji o błędzie
        /// </summary>
        private int CheckResponse(String respFile)
        {
            // Looks for an error code in the reply text and acts on it. The returned value is 0 on
            // every path.
            int result = 0;
            String lines = "";

            try
            {
                switch (Manufacturer)
                {
                    case "POSNET":
                        // A missing file leaves lines empty, which counts as a reply without
                        // error.
                        if (File.Exists(respFile))
                            lines = File.ReadAllText(respFile);
                        if (lines.IndexOf("?") >= 0)
                        {
                            int commPos = lines.IndexOf("?");
                            int hashPos = lines.IndexOf("#", commPos);
                            // The code is the text from just after the first '?' up to two
                            // characters before the next '#', so "?12X#" yields 12. With no '#'
                            // after it the length is negative and Substring throws, which the
                            // catch below reports.
                            int errNum = Convert.ToInt32(lines.Substring(commPos + 1, hashPos - commPos - 2));
                            String errMsg = axPosnetLib1.GetErrText(errNum);
                            MessageBox.Show(String.Format("Kod błędu: {0} - {1}", errNum, errMsg),
                                PrinterCommand + " - Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // Only an error-free reply to a Paragon send marks the receipt as
                            // printed. A reply with an error leaves the flag unchanged.
                            if (PrinterCommand == "Paragon")
                                ReceiptPrinted = "1";
                        }
                        
                        //-- Specjalnie dla opcji Sprawdz czy pozycje nie są zablokowane formatowanie wydruku z odpowiedzi kasy
                        if (PrinterCommand == "MozliwoscSprzedazy")
                            SprawdzMozliwoscSprzedazy(respFile);
                        
                        // The sale-check colouring runs whether or not an error code was found.
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return result;
        }

        /// <summary>
        /// Oznacza kolorami pozycje zablokowane i dostępne do sprzedaży
        /// na podstawie odpowiedzi kasy
        /// </summary>
        private void SprawdzMozliwoscSprzedazy(String respFile)
        {
            //-- Pobranie odpowiedzi kasy
            String[] lines = File.ReadAllLines(respFile);
            // Reply line i colours grid row i. If there are more reply lines than rows the indexer
            // throws, and the catch in CheckResponse reports it.
            for (int i = 0; i < lines.Length; i++)
            {
                String line = lines[i];

                // "blT" anywhere in a reply line marks the item red. It also raises
                // ShowRespInWindow, so the replies are shown after CheckResponse returns.
                if (line.IndexOf("blT") >= 0)
                {
                    //-- jeżeli pozycja jest zablokowana zmieniamy kolory na czerwono
                    grdTowar.Rows[i].Cells[1].Style.ForeColor = Color.Red;
                    grdTowar.Rows[i].Cells[7].Style.ForeColor = Color.Red;
                    ShowRespInWindow = true;
                }
                else
                {
                    //-- jeżeli pozycja nie jest zablokowana zmieniamy kolory na zielony
                    grdTowar.Rows[i].Cells[1].Style.ForeColor = Color.Green;
                    // A line without the marker colours that row's name and rate cells green.
                    grdTowar.Rows[i].Cells[7].Style.ForeColor = Color.Green;
                }
            }
        }

        /// <summary>
        /// Wyświetlenie odpowiedzi kasy w okienku.
        /// </summary>
        private int ShowResponseInWindow(String respFile)
        {
            // Shows the whole response file as one message. With any manufacturer other than
            // "POSNET" nothing is shown.
            int result = 0;
            String lines = "";

            try
            {
                switch (Manufacturer)
                {
                    case "POSNET":
                        if (File.Exists(respFile))
                            lines = File.ReadAllText(respFile);
                        // The dialog title is PrinterCommand, which is still set because
                        // PrintToFile clears it only in its finally block.
                        MessageBox.Show(lines, PrinterCommand, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return result;
        }

        /// <summary>
        /// Nawiązuje połączenie z drukarką w celu sprawdzenia czy<br />
        /// poprawnie przesłane zostaną żądania. <br />
        /// </summary>
        private int ConnectToPrinter()
        {
            // Opens the link and records the outcome in PrinterConnected and PrinterConnErr. The
            // connection result code is returned, and the constructor ignores it.
            int result = 0;
            try
            {
                switch (Manufacturer)
                {
                    case "POSNET":
                        // A non-empty PortName picks the serial link, with BaudRate converted to
                        // int and FlowControl to short. Otherwise TCP is used, and a TCPPort above
                        // 32767 does not fit a short, so the conversion throws an
                        // OverflowException that is caught below, leaving PrinterConnected as it
                        // was.
                        if (PortName != "")
                            result = axPosnetLib1.ConnectCom(PortName, Convert.ToInt32(BaudRate), Convert.ToInt16(FlowControl));
                        else
                        result = axPosnetLib1.ConnectTcp(PrinterIP, Convert.ToInt16(TCPPort));
                        
                        // Any non-zero result counts as failure. The error number and the
                        // control's message go into PrinterConnErr.
                        if (result != 0)
                        {
                            PrinterConnected = false;
                            PrinterConnErr = result.ToString() + " : " + axPosnetLib1.GetErrText(result);
                        }
                        else
                        {
                            PrinterConnected = true;
                            PrinterConnErr = "";
                        }

                        if (PortName != "")
                            PrinterConnErr = PrinterConnErr + " (" + PortName + ")";
                        else
                            PrinterConnErr = PrinterConnErr + " " + PrinterIP + " (" + TCPPort + ")" ;

                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return result;
        }

        /// <summary>
        /// Rozłącza połączenie z drukarką.
        /// </summary>
        private int DisconnectPrinter()
        {
            // There is no try block here, so an exception from the control propagates to
            // OnClosing.
            int result = 0;
            switch (Manufacturer)
            {
                case "POSNET":
                    result = axPosnetLib1.Disconnect();
                    if (result != 0)
                    {
                        MessageBox.Show(axPosnetLib1.GetErrText(result), MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // CleanUp runs only after a clean disconnect. After an error the message
                        // is shown and the control is left as it is.
                        axPosnetLib1.CleanUp();
                    }
                    break;
                default:
                    break;
            }
            return result;
        }

        #endregion

        /// <summary>
        /// The designer hides this button. A click reloads the same XMLFile, and the loader clears
        /// the old grid columns first.
        /// </summary>
        private void btnWczytajXML_Click(object sender, EventArgs e)
        {
            LoadXMLToForm(XMLFile);
        }

        #region Zdarzenia zaznaczenia raportu dobowego lub miesięcznego

        /// <summary>
        /// Zdarzenia zaznaczenia raportów fiskalnych <br />
        /// i wprowadzenia odpowiednich danych.
        /// </summary>
        private void radRaportDobowy_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when the radio is checked and when it is unchecked. The
            // date is reset either way, and Enabled follows the new state.
            dtpDataOd.Text = DateTime.Today.ToShortDateString();
            dtpDataOd.Enabled = radRaportDobowy.Checked;
        }

        private void radRaportMiesieczny_CheckedChanged(object sender, EventArgs e)
        {
            // The monthly report defaults to the same day one month back. The summary checkbox is
            // enabled together with the date box.
            dtpDataOd.Text = DateTime.Today.AddMonths(-1).ToShortDateString();
            dtpDataOd.Enabled = radRaportMiesieczny.Checked;
            chkRaportPods.Enabled = dtpDataOd.Enabled;
        }

        private void radRaportOkresowy_CheckedChanged(object sender, EventArgs e)
        {
            // The periodic report defaults to a range from seven days ago to today.
            dtpDataOd.Text = DateTime.Today.AddDays(-7).ToShortDateString();
            dtpDataDo.Text = DateTime.Today.ToShortDateString();
            dtpDataOd.Enabled = radRaportOkresowy.Checked;
            dtpDataDo.Enabled = radRaportOkresowy .Checked;
            chkRaportPods.Enabled = dtpDataOd.Enabled;
        }

        private void grpRaportyFiskalne_Enter(object sender, EventArgs e)
        {
            // Radio buttons in separate group boxes do not clear each other, so entering this
            // group unchecks the checked radio in each of the other three. That unchecking also
            // fires their CheckedChanged handlers, which disable the matching date and amount
            // boxes.
            RadioButton r= grpRaportyNieFiskalne.Controls.OfType<RadioButton>().FirstOrDefault(n => n.Checked);
            if (r != null)
                r.Checked = false;

            r = grpProgramowanie.Controls.OfType<RadioButton>().FirstOrDefault(n => n.Checked);
            if (r != null)
                r.Checked = false;

            r = grbKasa.Controls.OfType<RadioButton>().FirstOrDefault(n => n.Checked);
            if (r != null)
                r.Checked = false;
        }

        private void grbKasa_Enter(object sender, EventArgs e)
        {
            // Does the same clearing as grpRaportyFiskalne_Enter, aimed at the three groups other
            // than the cash group.
            RadioButton r = grpRaportyFiskalne.Controls.OfType<RadioButton>().FirstOrDefault(n => n.Checked);
            if (r != null)
                r.Checked = false;

            r = grpRaportyNieFiskalne.Controls.OfType<RadioButton>().FirstOrDefault(n => n.Checked);
            if (r != null)
                r.Checked = false;

            r = grpProgramowanie.Controls.OfType<RadioButton>().FirstOrDefault(n => n.Checked);
            if (r != null)
                r.Checked = false;

        }

        private void grpRaportyNieFiskalne_Enter(object sender, EventArgs e)
        {
            // Does the same clearing, aimed at the three groups other than the technical reports
            // group.
            RadioButton r= grpRaportyFiskalne.Controls.OfType<RadioButton>().FirstOrDefault(n => n.Checked);
            if (r != null)
                r.Checked = false;

            r = grpProgramowanie.Controls.OfType<RadioButton>().FirstOrDefault(n => n.Checked);
            if (r != null)
                r.Checked = false;

            r = grbKasa.Controls.OfType<RadioButton>().FirstOrDefault(n => n.Checked);
            if (r != null)
                r.Checked = false;

        }

        private void grpProgramowanie_Enter(object sender, EventArgs e)
        {
            // Does the same clearing, aimed at the three groups other than the programming group.
            RadioButton r= grpRaportyFiskalne.Controls.OfType<RadioButton>().FirstOrDefault(n => n.Checked);
            if (r != null)
                r.Checked = false;

            r = grpRaportyNieFiskalne.Controls.OfType<RadioButton>().FirstOrDefault(n => n.Checked);
            if (r != null)
                r.Checked = false;


            r = grbKasa.Controls.OfType<RadioButton>().FirstOrDefault(n => n.Checked);
            if (r != null)
                r.Checked = false;
        }

        private void radProgrSerwisu_CheckedChanged(object sender, EventArgs e)
        {
            // The service date defaults to one month from today at midnight. The picker parses
            // this text and shows it in its custom format.
            dtpDataCzas.Text = DateTime.Today.AddMonths(1).ToString();
            dtpDataCzas.Enabled = radProgrSerwisu.Checked;
        }

        private void radProgrDatyCzasu_CheckedChanged(object sender, EventArgs e)
        {
            // The clock setting defaults to the current date and time at the moment the radio
            // changes.
            dtpDataCzas.Text = DateTime.Now.ToString();
            dtpDataCzas.Enabled = radProgrDatyCzasu.Checked;
        }

        private void radProgrStawekPTU_CheckedChanged(object sender, EventArgs e)
        {
            //-- Włącza lub wyłącza pola stawek, w zależności od tego czy radiobutton jest zaznaczony 
            bool chkEnabled = ((RadioButton)sender).Checked;
            // The VAT start date is refilled with today's short date on every toggle, overwriting
            // any edit made in the box.
            txtDataStVAT.Text = DateTime.Today.ToShortDateString();
            // chkEnabled switches the rate boxes listed here and the date box on or off together.
            txtStawkaA.Enabled = chkEnabled;
            txtStawkaB.Enabled = chkEnabled;
            txtStawkaC.Enabled = chkEnabled;
            txtStawkaD.Enabled = chkEnabled;
            txtStawkaG.Enabled = chkEnabled;
            txtDataStVAT.Enabled = chkEnabled;
        } 

        private void radWplataWyplata_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by Wypłata, Wpłata and Zwrot Towaru. The checked radio enables txtKwota and
            // puts zero in an empty box, and an unchecked one clears the text.
            txtKwota.Enabled = ((RadioButton)sender).Checked;
            if (((RadioButton)sender).Checked)
            {
                if (txtKwota.Text == "")
                    txtKwota.Text = String.Format("{0:0.00}", 0);
            }
            else
                txtKwota.Text = "";
        }

        #endregion

        private void txtKwota_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Only control keys, digits and the comma get through, so a period cannot serve as the
            // separator. Letters are blocked too, so "zw" cannot be typed into the rate boxes that
            // share this handler.
            if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar) || e.KeyChar == ','))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == ',' && (sender as TextBox).Text.IndexOf(',') > -1)
            {
                // A second comma is blocked even when the existing one is selected and about to be
                // replaced.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Empty text is left empty. PrintToFile reads an empty payment box as no payment of that
        /// kind, and an empty Reszta as no change.
        /// </summary>
        private void txtKwota_Leave(object sender, EventArgs e)
        {
            // Converts with the current culture and keeps two decimals, e.g. "12,5" → "12,50" and
            // "12" → "12,00". Once the comma is stripped these become "1250" and "1200". Text that
            // does not parse, such as a lone comma, becomes "0,00".
            if (((TextBox)sender).Text != "")
                ((TextBox)sender).Text = (Double.TryParse(((TextBox)sender).Text, out double kwota) ? kwota : 0).ToString("0.00");
        }
    }
}
