/*
 * Tests the Universal entry of Main: the "BeltaRia test" command returns the loaded library's
 * name, version and folder, and mode "1" also shows them in a message box.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BeltaRia.Tests
{
    public class UniversalTests
    {
        [Fact]
        public void BeltaRiaTestReturnsTheLoadedLibrary()
        {
            string location = typeof(Main).Assembly.Location;

            string[] result = new Main().Universal(new[] { "BeltaRia test", "false", "0" });

            // The version and folder are read from the test's own copy of the assembly, so the
            // expected values follow whatever build is loaded.
            Assert.Equal(new[] { "1", "BeltaRia.dll", FileVersionInfo.GetVersionInfo(location).FileVersion, Path.GetDirectoryName(location) }, result);
        }

        [Fact]
        public void NoArgumentsOrAnUnknownCommandReturnNothing()
        {
            Assert.Empty(new Main().Universal(new string[0]));
            Assert.Empty(new Main().Universal(new[] { "NIEZNANE", "false", "0" }));
        }

        [Fact]
        public void ModeOneShowsTheVersionFooter()
        {
            string caption = null, text = null;
            string[] result;
            // The box is recorded and closed as soon as it opens, so the blocking call can return.
            using (Ui.CloseBoxes(box => { caption = box.Text; text = Ui.BoxText(box); }))
                result = new Main().Universal(new[] { "BeltaRia test", "false", "1" });

            Assert.Equal("1", result[0]);
            Assert.Equal("BeltaRia test", caption);
            Assert.StartsWith("BeltaRia.dll " + result[2], text);
        }
    }
}
