/*
 * Drives Main.BlueFiscalPrinter on a POSNET receipt written to a temporary folder, pressing its
 * form's buttons through Ui callbacks. The first test sends the receipt and compares the command
 * file line by line, and checks the printer response file. The others check how an amount box
 * treats a lone comma, and that a missing receipt leaves the form's buttons disabled and the
 * result empty.
 */
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BeltaRia.Tests
{
    public class FiscalPrinterTests
    {
        /// <summary>
        /// Amounts use a decimal comma. Cash of 11,00 equals the two line values 7,00 and 4,00, and
        /// the two items carry VAT 5 and zw.
        /// </summary>
        private const string Receipt = @"<?xml version=""1.0"" encoding=""utf-8""?>
<Paragon>
  <Drukarka Producent=""POSNET"" COM="""" BaudRate=""9600"" FlowControl=""0"" IP=""127.0.0.1"" TCPPort=""6666"" />
  <Sprzedawca Nazwa=""Sklep Testowy"" Adres=""ul. Prosta 1"" Telefon=""22 123 45 67"" NIP=""5250000000"" />
  <Nabywca NIP="""" />
  <Kasjer Login=""Anna"" />
  <Platnosc Gotowka=""11,00"" Karta="""" Przelew="""" Inna="""" Waluta=""PLN"" />
  <Stopka Reklama1=""Dziekujemy"" />
  <Towar><Lp>1</Lp><Nazwa>Chleb</Nazwa><PLU>100</PLU><Ilosc>2</Ilosc><Cena>3,50</Cena><Jm>szt</Jm><Wartosc>7,00</Wartosc><Vat>5</Vat></Towar>
  <Towar><Lp>2</Lp><Nazwa>Kawa</Nazwa><PLU>200</PLU><Ilosc>1</Ilosc><Cena>4,00</Cena><Jm>szt</Jm><Wartosc>4,00</Wartosc><Vat>zw</Vat></Towar>
</Paragon>";

        [Fact]
        public void SendingTheReceiptWritesCommandAndResponseFilesAndReturnsPrinted()
        {
            string folder = Ui.TempFolder("paragon");
            string file = Path.Combine(folder, "paragon.xml");
            File.WriteAllText(file, Receipt);
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Under pl-PL the decimal comma in the receipt parses as intended. The finally block
            // restores the thread's culture so later tests are not affected.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            string[] result;
            bool sent = false;
            try
            {
                using (new Ui(form =>
                {
                    if (Ui.IsMessageBox(form)) form.Close();
                    else if (!sent) { sent = true; Ui.Find<Button>(form, "cmbZapisz").PerformClick(); }
                    else Ui.Find<Button>(form, "cmbExit").PerformClick();
                }))
                    result = new Main().BlueFiscalPrinter(new[] { "1", file });
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            Assert.Equal(new[] { "1", "" }, result);
            // Amounts appear in hundredths with no separator: 3,50 becomes pr350 and 11,00 becomes
            // to1100. VAT 5 maps to vt2 and zw to vt7.
            Assert.Equal(new[]
            {
                "login; naAnna\tdr0",
                "trinit; bm0",
                "trline; naChleb\til2\tpr350\twa700\tvt2",
                "trline; naKawa\til1\tpr400\twa400\tvt7",
                "trpayment; ty0\twa1100\tre0",
                "trend; to1100\tfp1100\tre0\tfe0",
                "ftrinfoset; txDziekujemy\tlb0",
                "trftrend; \"\"",
            }, File.ReadAllLines(Path.Combine(folder, "POSNET_Paragon.txt")));
            // One line of the response file must be exactly "trftrend" followed by a tab.
            Assert.Contains("trftrend\t", File.ReadAllLines(Path.Combine(folder, "POSNET_PrinterResponse.txt")));
        }

        [Fact]
        public void AnAmountOfOnlyACommaBecomesZeroWhenItsBoxIsLeft()
        {
            string file = Path.Combine(Ui.TempFolder("paragon"), "paragon.xml");
            File.WriteAllText(file, Receipt);
            string amount = null;
            using (new Ui(form =>
            {
                // On its first pass the callback types a comma into txtGotowka and focuses it. On
                // the next it moves focus to txtKarta so that leaving the box takes effect, and
                // then reads the box.
                if (Ui.IsMessageBox(form) || Form.ActiveForm != form) return;
                TextBox gotowka = Ui.Find<TextBox>(form, "txtGotowka");
                if (form.ActiveControl != gotowka) { gotowka.Text = ","; form.ActiveControl = gotowka; return; }
                form.ActiveControl = Ui.Find<TextBox>(form, "txtKarta");
                amount = gotowka.Text;
                Ui.Find<Button>(form, "cmbExit").PerformClick();
            }))
                new Main().BlueFiscalPrinter(new[] { "1", file });

            // The expected text uses the current culture, so it is "0,00" under pl-PL and "0.00"
            // under the invariant culture.
            Assert.Equal(0.0.ToString("0.00"), amount);
        }

        [Fact]
        public void MissingReceiptLeavesThePrinterUnconnectedAndReturnsNothing()
        {
            // Both flags start true so that the asserts fail if the form never appears.
            bool zapisz = true, anuluj = true;
            string[] result;
            using (new Ui(form =>
            {
                if (Ui.IsMessageBox(form)) { form.Close(); return; }
                zapisz = Ui.Find<Button>(form, "cmbZapisz").Enabled;
                anuluj = Ui.Find<Button>(form, "cmbAnuluj").Enabled;
                form.Close();
            }))
                result = new Main().BlueFiscalPrinter(new[] { "1", "/nonexistent/paragon.xml" });

            Assert.False(zapisz);
            Assert.False(anuluj);
            // Without a receipt both result slots are empty, unlike the {"1", ""} of a successful
            // send.
            Assert.Equal(new[] { "", "" }, result);
        }
    }
}
