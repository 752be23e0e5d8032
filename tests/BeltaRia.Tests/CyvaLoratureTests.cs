using System.IO;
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

        [Theory]
        [InlineData("SHA256", "XADES-BES", 1)]
        [InlineData("SHA1", "XML-DSIG", 0)]
        public void ModeZeroSignsTheFileAndTheSignatureVerifies(string method, string format, int signedProperties)
        {
            string file = TestCertificate.Document();

            string[] result = Sign(file, method, format, out string refusal);

            string signed = Path.Combine(Path.GetDirectoryName(file), "faktura_signed.xml");
            Assert.Null(refusal);
            Assert.Equal(new[] { TestCertificate.Serial, "", file, signed }, result);
            Assert.True(TestCertificate.Verifies(signed, out XmlDocument document));
            Assert.Equal(signedProperties, document.GetElementsByTagName("SignedProperties", "http://uri.etsi.org/01903/v1.3.2#").Count);
        }

        [Fact]
        public void ChilkatPathStopsAtTheRefusedUnlockAndSignsNothing()
        {
            string file = TestCertificate.Document();

            string[] result = Sign(file, "SHA256", "XADES-BES-CT", out string refusal);

            Assert.Contains("unlock refused", refusal);
            Assert.Equal("", result[3]);
            Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(file), "faktura_signed.xml")));
        }
    }
}
