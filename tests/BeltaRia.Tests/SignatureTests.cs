/*
 * Calls Main.Signature in mode "1" with a file and a digest method. The helper either confirms the
 * certificate chooser or closes it unanswered. The tests check the signed file written beside the
 * source and its verification, and that a cancel or an error names no signed file.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace BeltaRia.Tests
{
    public class SignatureTests
    {
        private static string[] Sign(string file, bool choose, string method = "SHA1")
        {
            string unused = TestCertificate.Serial;
            using (new Ui(form =>
            {
                // With choose false the chooser is closed without a choice, as a user dismissing
                // it would.
                if (Ui.IsMessageBox(form)) form.Close();
                else if (choose) Ui.Find<Button>(form, "cmdWybierz").PerformClick();
                else form.Close();
            }))
                return new Main().Signature(new[] { "1", file, method });
        }

        [Fact]
        public void ChosenCertificateSignsTheFileAndTheSignatureVerifies()
        {
            string file = TestCertificate.Document();

            string[] result = Sign(file, true);

            string signed = Path.Combine(Path.GetDirectoryName(file), "faktura_signed.xml");
            // The result is "1", the source path and the path of faktura_signed.xml in the same
            // folder.
            Assert.Equal(new[] { "1", file, signed }, result);
            Assert.True(TestCertificate.Verifies(signed, out XmlDocument document));
            Assert.Equal("FV 7/2026", document.SelectSingleNode("/Faktura/Numer").InnerText);
        }

        [Fact]
        public void ClosingTheChooserWithoutAChoiceSignsNothingEvenAfterAnEarlierSigning()
        {
            // A successful signing runs first, so the empty result that follows shows that no
            // earlier choice is carried over.
            Sign(TestCertificate.Document(), true);
            string file = TestCertificate.Document();

            string[] result = Sign(file, false);

            Assert.Equal("", result[2]);
            Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(file), "faktura_signed.xml")));
        }

        [Fact]
        public void ASigningErrorNamesNoSignedFile()
        {
            // Under Mono the SHA-256 method stops in UpgradeCsp: the store key has no CSP container.
            string file = TestCertificate.Document();

            string[] result = Sign(file, true, "SHA256");

            // On failure the signed-file slot is empty and nothing is written.
            Assert.Equal("", result[2]);
            Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(file), "faktura_signed.xml")));
        }
    }
}
