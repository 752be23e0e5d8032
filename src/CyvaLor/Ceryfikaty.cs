/*
 * Lets the user pick a signing certificate from the current user's personal store and records the
 * choice in the shared SigForm.Globals state. On load, GetCertyficatesList fills the list and
 * picks a row from the saved serial number. ReloadForm then calls GetUserCertyficate, which finds
 * that row's certificate by its position in the store and shows its details. Selecting a row
 * updates SavedUserCertLp and reloads the details. Save stores the serial number and sets
 * WybranoCert; closing any other way clears the saved number and position.
 */
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Diagnostics;
using static CyvaLor.SigForm;
using System.Linq;

namespace CyvaLor
{
    public partial class Ceryfikaty : System.Windows.Forms.Form
    {
        public Ceryfikaty()
        {
            InitializeComponent();
            // dodajemy  do Form'y dodatkową funkcję do funkcji 'OnClosing' 
            this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
            // Starts as "not chosen", so closing the window by any route other than Save makes
            // Ceryfikaty_FormClosing clear the saved selection.
            Globals.WybranoCert = false;
        }

        internal void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void CertyfikatyForm_Load(object sender, EventArgs e)
        {
            this.Text = SigForm.Globals.btTitle + " - Wybierz certyfikat";
            lblAppSignature.Text = SigForm.Globals.btFooter;

            ReloadForm();
            // The list is filled after the first ReloadForm because it can change SavedUserCertLp,
            // either by matching the saved serial number or by falling back to the first row.
            GetCertyficatesList();

            if (SigForm.Globals.SavedUserCertLp > 0 && lstViewListCert.Items.Count > 0)
            {
                if (this.lstViewListCert.Items.Count > 6)
                {
                    // Each row past six adds 20 pixels, capped at 700. For example, 10 rows give
                    // 440 + 4 * 20 = 520, and the cap is reached at 19 rows.
                    this.Height = Math.Min(440 + (this.lstViewListCert.Items.Count - 6) * 20, 700);
                }
                // Runs again so the details reflect the SavedUserCertLp that GetCertyficatesList
                // may have just set.
                ReloadForm();
                lstViewListCert.Visible = true;
                lstViewListCert.Select();
            }
        }

        private void ReloadForm()
        {
            RSACryptoServiceProvider KeySig = null;
            X509Certificate2 UserCertificate = new X509Certificate2();
            var ShowListCert = true;
            // Only the displayed details and the Globals flags matter here; the key and
            // certificate passed back are discarded.
            GetUserCertyficate(SigForm.Globals.SavedUserCertLp, ref KeySig, ref UserCertificate, ShowListCert);

            cmdWybierz.Enabled = SigForm.Globals.SavedUserCertValid;
        }

        public void GetCertyficatesList()
        {
            // 'Opcja 1: pobieramy certyfikaty z miejsca bieżącego użytkownika
            X509Store CertStore = new X509Store(StoreName.My, StoreLocation.CurrentUser);

            // Counts every certificate in the store, including the hidden ones, so the number in
            // column 1 matches the store position that GetUserCertyficate counts.
            int Lp = 1;
            var CertSelected = false;

            try
            {
                CertStore.Open(OpenFlags.ReadOnly);

                // Adds the columns on each call, so this must run only once per form. Subitem 1
                // holds the position, 2 the name, 3 the expiry date and 4 the serial number.
                lstViewListCert.Columns.Add("", 25);
                lstViewListCert.Columns.Add("", 25);
                lstViewListCert.Columns.Add("Certyfikat", 300);
                lstViewListCert.Columns.Add("Data ważności", 150); 
                lstViewListCert.Columns.Add("Nr seryjny", 150);
                lstViewListCert.SmallImageList = imageList1;

                foreach (X509Certificate2 storeCertificate in CertStore.Certificates)
                {
                    String[] arr = new String[] { "", (Lp).ToString(), storeCertificate.FriendlyName != "" ? storeCertificate.FriendlyName : storeCertificate.Subject, storeCertificate.NotAfter.ToString(), storeCertificate.SerialNumber };

                    var ItemX = new ListViewItem(arr);

                    // Image 0 marks a certificate with a private key. The filter below only adds
                    // those, so every listed row gets image 0.
                    ItemX.ImageIndex = storeCertificate.HasPrivateKey ? 0 : 1;
                    Lp++;

                    //'nie wyświetlamy certyfikatów bez klucza prywatnego i przeterminowanych
                    if (storeCertificate.HasPrivateKey && storeCertificate.NotAfter >= DateTime.Now.AddDays(-30))
                    {
                        this.lstViewListCert.Items.Add(ItemX);
                    }
                }
            }
            finally
            {
                CertStore.Close();
            }

            foreach (ListViewItem item in lstViewListCert.Items)
            {
                //'Nadajemy kolory dla ustawień domyślnych i odpowiednich porad czasowych
                if (SigForm.Globals.SavedUserCertNo != "")
                {
                    item.Selected = false;

                    // The serial number match ignores case. If parsing the position fails,
                    // TryParse writes 0 to SavedUserCertLp.
                    if (item.SubItems[4].Text.ToUpper() == SigForm.Globals.SavedUserCertNo.ToUpper())
                    {
                        item.Selected = true;
                        Int32.TryParse(item.SubItems[1].Text, out SigForm.Globals.SavedUserCertLp);
                        CertSelected = true;
                    }
                }

                // Tries to read every subitem as a date. A date within the next 30 days turns the
                // row purple. The second test runs after the first, so an already expired date
                // ends up gray.
                for (int iData = 0; iData < lstViewListCert.Columns.Count; iData++)
                {
                    String strData = item.SubItems[iData].Text;
                    DateTime outDate;
                    if (DateTime.TryParse(strData, out outDate))
                    {
                        if (outDate <= DateTime.Now.AddDays(30) | item.ImageIndex != 0)
                        {
                            item.SubItems[0].ForeColor = Color.Purple;
                        }
                    }
                    if (DateTime.TryParse(strData, out outDate))
                    {
                        if (outDate <= DateTime.Now | item.ImageIndex != 0)
                        {
                            item.SubItems[0].ForeColor = Color.Gray;
                        }
                    }
                }
            }
            if (lstViewListCert.Items.Count > 0)
            {
                // This also covers an empty SavedUserCertNo: nothing was matched, so the first row
                // and its position are used.
                if (!CertSelected)
                {
                    lstViewListCert.Items[0].Selected = true;
                    if (lstViewListCert.Items[0].Selected)
                    {
                        Int32.TryParse(lstViewListCert.Items[0].SubItems[1].Text, out SigForm.Globals.SavedUserCertLp);
                    }
                }
            }
        }

        /// <summary>
        /// Walks the store in the same order as GetCertyficatesList and stops at the certificate at
        /// position SavedUserCert that has not yet expired. A value of 0 never matches, which
        /// leaves the details blank and SavedUserCertValid false.
        /// </summary>
        public void GetUserCertyficate(int SavedUserCert, ref RSACryptoServiceProvider KeySig, ref X509Certificate2 UserCertificate, bool ShowListCert)
        {
            X509Store CertStore = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            DateTime DateNow = DateTime.Now;

            try
            {
                CertStore.Open(OpenFlags.ReadOnly);
                lstViewListCert.Visible = ShowListCert;

                String[] CertArr = new string[] { "", "", "", "" };
                // Clears the four detail boxes first, so no earlier certificate stays visible when
                // nothing matches.
                ShowActiveCertificate(CertArr);

                SigForm.Globals.SavedUserCertValid = false;
                int Lp = 0;

                foreach (X509Certificate2 storeCertificate in CertStore.Certificates)
                {
                    Lp++;
                    if (Lp == SavedUserCert && storeCertificate.NotAfter > DateNow)
                    {
                        UserCertificate = storeCertificate;
                        // A key that is not RSA, or not held by a CSP, leaves KeySig null.
                        KeySig = storeCertificate.GetRSAPrivateKey() as RSACryptoServiceProvider;
                        SigForm.Globals.SavedUserCertHasPrivateKey = storeCertificate.HasPrivateKey;
                        SigForm.Globals.SavedUserCertThumbPrint = storeCertificate.Thumbprint;

                        // Without a friendly name, the text from "CN=" onward is shown. For
                        // example, "O=Firm, CN=Jan" becomes "CN=Jan". If there is no "CN=",
                        // IndexOf returns -1, Math.Max turns it into 0, and the whole subject is
                        // shown.
                        if (UserCertificate.FriendlyName == "")
                            CertArr[0] = UserCertificate.Subject.Substring(Math.Max(0, UserCertificate.Subject.IndexOf("CN=")));
                        else
                            CertArr[0] = UserCertificate.FriendlyName;
                        CertArr[1] = UserCertificate.Issuer;
                        CertArr[2] = UserCertificate.NotAfter.ToString();
                        CertArr[3] = UserCertificate.SerialNumber;
                        //' Wyświetlamy certyfikat czynny w formularzu
                        ShowActiveCertificate(CertArr);
                        // Both operands are always evaluated. The certificate counts as valid only
                        // when a position was set and it has a private key; this enables or
                        // disables Save in ReloadForm.
                        SigForm.Globals.SavedUserCertValid = SigForm.Globals.SavedUserCertLp != 0 & SigForm.Globals.SavedUserCertHasPrivateKey;

                        lblSavedUserCert.Text = Convert.ToString(SigForm.Globals.SavedUserCertLp);

                        // Only the value 1 selects XAdES-BES and SHA256; any other value shows
                        // XML-DSig and SHA1.
                        lblSignFormat.Text = SigForm.Globals.SignFormat == 1 ? "XAdES-BES" : "XML-DSig";

                        lblSignMethod.Text = SigForm.Globals.SignMethod == 1 ? "SHA256" : "SHA1";

                        break;
                    }
                }
            }
            finally
            {
                CertStore.Close();
            }
        }

        public void ShowActiveCertificate(String[] wybCert)
        {
            txtCertOwner.Text = wybCert[0];
            txtCertIssuer.Text = wybCert[1];
            txtCertExpirationDate.Text = wybCert[2];
            txtCertSerialNo.Text = wybCert[3];
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            Globals.WybranoCert = false;
            Close();
        }

        private void lstViewListCert_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (lstViewListCert.FocusedItem == null)
                return;

            // Reads the focused row rather than the selected one. The null guard covers selection
            // changes made while no row has focus.
            Int32.TryParse(lstViewListCert.Items[lstViewListCert.FocusedItem.Index].SubItems[1].Text, out SigForm.Globals.SavedUserCertLp);
            // Column 2 holds the friendly name, or the subject when the certificate has none.
            SigForm.Globals.SavedUserCertFriendlyName = lstViewListCert.Items[lstViewListCert.FocusedItem.Index].SubItems[2].Text;

            ReloadForm();
        }

        private void lblValleDorLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(lblValleDorLink.Text);
        }

        private void cmdWybierz_Click(object sender, EventArgs e)
        {
            Globals.WybranoCert = true;
            // Takes the serial number from the detail box, which ShowActiveCertificate fills only
            // for a matched certificate.
            Globals.SavedUserCertNo = txtCertSerialNo.Text;

            Close();
        }

        private void Ceryfikaty_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every close path. Without a confirmed choice, it resets the position to 0
            // and the serial number to an empty string so the next load starts from the first row.
            if(!Globals.WybranoCert)
            {
                 Globals.SavedUserCertLp= 0;
                 Globals.SavedUserCertNo = "";
            }
        }

        private void lstViewListCert_DoubleClick(object sender, EventArgs e)
        {
            // Double-click and the menu's Save go through the button itself, so they follow the
            // same path as clicking Save.
            cmdWybierz.PerformClick();
        }

        private void zakonczToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cmdExit.PerformClick();
        }

        private void ustawJakoDomyślnyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores only the default serial number in Globals; the current selection and
            // WybranoCert are left unchanged.
            Globals.DefUserCertNo = txtCertSerialNo.Text;
            MessageBox.Show("Certyfikat: \n" + txtCertOwner.Text + "\nNr seryjny: " + Globals.DefUserCertNo + "\n\nZostał ustawiony jako domyślny !", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void zapiszToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cmdWybierz.PerformClick();
        }
    }
}
