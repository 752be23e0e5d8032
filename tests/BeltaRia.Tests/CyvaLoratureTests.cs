/*
 * Runs Main.CyvaLorature with the test certificate and scripts its windows through Ui callbacks.
 * The callbacks confirm the Ceryfikaty chooser with cmdWybierz, and close message boxes while
 * keeping their text. The mode 0 tests check the result array, the faktura_signed.xml written
 * beside the source, and whether the signature verifies. The browsing test walks SigForm and its
 * file dialog through a step counter.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace BeltaRia.Tests
{
    public class CyvaLoratureTests
    {
        /// <summary>Mode 0 signs and closes by itself; the test only confirms the chooser.</summary>
        private static string[] Sign(string file, string method, string format, out string refusal)
        {
            // box keeps the text of the last message box shown and stays null when none appeared,
            // which is how a refusal reaches the caller.
            string serial = TestCertificate.Serial, box = null;
            string[] result;
            using (new Ui(form =>
            {
                if (Ui.IsMessageBox(form)) { box = Ui.BoxText(form); form.Close(); }
                else if (form is CyvaLor.Ceryfikaty) Ui.Find<Button>(form, "cmdWybierz").PerformClick();
            }))
                result = new Main().CyvaLorature(new[] { "false", "0", "", "", serial, method, format, file });
            refusal = box;
            return result;
        }

        /// <summary>
        /// XADES-BES with SHA256 must add exactly one xades SignedProperties element, and plain
        /// XML-DSIG with SHA1 none.
        /// </summary>
        [Theory]
        [InlineData("SHA256", "XADES-BES", 1)]
        [InlineData("SHA1", "XML-DSIG", 0)]
        public void ModeZeroSignsTheFileAndTheSignatureVerifies(string method, string format, int signedProperties)
        {
            string file = TestCertificate.Document();

            string[] result = Sign(file, method, format, out string refusal);

            string signed = Path.Combine(Path.GetDirectoryName(file), "faktura_signed.xml");
            Assert.Null(refusal);
            // The result echoes the serial, an empty slot, the source file and the signed file's
            // path.
            Assert.Equal(new[] { TestCertificate.Serial, "", file, signed }, result);
            Assert.True(TestCertificate.Verifies(signed, out XmlDocument document));
            Assert.Equal(signedProperties, document.GetElementsByTagName("SignedProperties", "http://uri.etsi.org/01903/v1.3.2#").Count);
        }

        [Fact]
        public void ModeZeroLeavesAFileThatIsAlreadySignedAlone()
        {
            string file = Path.Combine(Ui.TempFolder("sign"), "faktura.xml");
            // The root element already contains a ds:Signature, which mode 0 is expected to
            // refuse.
            File.WriteAllText(file, "<Faktura xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\"><Numer>FV 7/2026</Numer><ds:Signature /></Faktura>");

            string[] result = Sign(file, "SHA1", "XML-DSIG", out string refusal);

            Assert.Contains("już zawiera podpis", refusal);
            Assert.Equal("", result[3]);
            Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(file), "faktura_signed.xml")));
        }

        [Fact]
        public void BrowsingAfterSigningKeepsTheSignedFileOnCancelAndForgetsTheSigningForAnotherFile()
        {
            string file = TestCertificate.Document(), other = TestCertificate.Document(), serial = TestCertificate.Serial;
            string signed = Path.Combine(Path.GetDirectoryName(file), "faktura_signed.xml");
            // step tracks the sequence. At 0 the callback presses cmdSign; at 1, once the signed
            // file exists, it opens the file dialog; at 2 it cancels the dialog. At 3 it records
            // whether the signed file survived and reopens the dialog; at 4 it opens another
            // document; at 5 it reads cmdShow's state and exits. Ending at 6 proves every step
            // ran.
            int step = 0;
            bool keptOnCancel = false, shownForOther = true;
            using (new Ui(form =>
            {
                Button ButtonNamed(string name) => Ui.Find<Button>(form, name);
                if (Ui.IsMessageBox(form)) form.Close();
                else if (form is CyvaLor.Ceryfikaty) ButtonNamed("cmdWybierz").PerformClick();
                else if (form.GetType().Name == "DialogForm" && step == 2) { step = 3; form.Close(); }
                else if (form.GetType().Name == "DialogForm" && step == 4)
                {
                    step = 5;
                    // The dialog's file name box is found as the one plain ComboBox in DropDown
                    // style; the other document's path is typed there before Open is pressed.
                    form.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = other;
                    form.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                }
                else if (!(form is CyvaLor.SigForm)) return;
                else if (step == 0) { step = 1; form.BeginInvoke((Action)(() => ButtonNamed("cmdSign").PerformClick())); }
                else if (step == 1 && File.Exists(signed)) { step = 2; form.BeginInvoke((Action)(() => ButtonNamed("cmbFileChoice").PerformClick())); }
                else if (step == 3) { step = 4; keptOnCancel = File.Exists(signed); form.BeginInvoke((Action)(() => ButtonNamed("cmbFileChoice").PerformClick())); }
                else if (step == 5) { step = 6; shownForOther = ButtonNamed("cmdShow").Enabled; ButtonNamed("cmdExit").PerformClick(); }
            }))
                new Main().CyvaLorature(new[] { "false", "1", "", "", serial, "SHA1", "XML-DSIG", file });

            Assert.Equal(6, step);
            Assert.True(keptOnCancel);
            Assert.False(shownForOther);
        }

        [Fact]
        public void ChilkatPathStopsAtTheRefusedUnlockAndSignsNothing()
        {
            string file = TestCertificate.Document();

            // The XADES-BES-CT format takes a path whose unlock is refused. The message must say
            // so, the signed slot stays empty and no file is written.
            string[] result = Sign(file, "SHA256", "XADES-BES-CT", out string refusal);

            Assert.Contains("unlock refused", refusal);
            Assert.Equal("", result[3]);
            Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(file), "faktura_signed.xml")));
        }
    }
}
