/*
 * Tests the tariff entry of Main, BlueTaryfa, against a small tariff text file, with the Ui timer
 * playing the part of the user in the window it opens. The first test searches for a code, saves
 * the selected node and checks what comes back. The second test checks that a missing file gives
 * an empty tree and that exit returns empty fields. The third test checks that CloseMessageBox
 * closes a blocking message box after its delay.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BlueDesign;
using Xunit;

namespace BeltaRia.Tests
{
    public class TaryfaTests
    {
        /// <summary>
        /// Each call writes to a new temporary folder; lines are indented by zero, one and two
        /// tabs, and each code line ends with its unit in brackets.
        /// </summary>
        private static string TariffFile()
        {
            string file = Path.Combine(Ui.TempFolder("taryfa"), "taryfa.txt");
            File.WriteAllLines(file, new[]
            {
                "SEKCJA XVI - MASZYNY I URZĄDZENIA",
                "\tDZIAŁ 84 - Maszyny i urządzenia mechaniczne",
                "\t\t8471 30 00   Przenośne maszyny cyfrowe [p/st]",
                "\t\t8471 41 00   Pozostałe maszyny cyfrowe [kg]",
            });
            return file;
        }

        [Fact]
        public void SearchByCodeAndChooseReturnsCodeDescriptionUnitAndNode()
        {
            string[] result;
            bool searched = false;
            // The step runs on every timer tick, so nothing happens until the tree is filled, the
            // search is clicked only once, and the selection is checked on a later tick.
            using (new Ui(form =>
            {
                TreeView tree = Ui.Find<TreeView>(form, "treeView1");
                if (tree.Nodes.Count == 0) return;
                if (!searched)
                {
                    Ui.Find<Button>(form, "cmdFind").PerformClick();
                    searched = true;
                    return;
                }
                Assert.Equal("8471 41 00   Pozostałe maszyny cyfrowe [kg]", tree.SelectedNode.Text);
                Ui.Find<CheckBox>(form, "chkPobierzOpis").Checked = true;
                Ui.Find<Button>(form, "cmdZapisz").PerformClick();
            }))
                result = new Main().BlueTaryfa(new[] { "false", "", "", "WYBIERZ", TariffFile(), "84714100" });

            // Only the first four fields are compared: "8471 41 00 ... [kg]" comes back as code
            // "84714100", the text before the bracket with its trailing space, and unit "kg".
            Assert.Equal(new[] { "84714100", "Pozostałe maszyny cyfrowe ", "kg", "R1S1D2" }, result.Take(4));
        }

        [Fact]
        public void MissingFileLeavesTheTreeEmptyAndExitReturnsNoCode()
        {
            string[] result;
            int nodes = -1;
            using (new Ui(form =>
            {
                // Waiting until the form is active gives the entry time to try loading the file
                // before the node count is read.
                if (Form.ActiveForm != form) return;
                nodes = Ui.Find<TreeView>(form, "treeView1").Nodes.Count;
                Ui.Find<Button>(form, "cmdExit").PerformClick();
            }))
                result = new Main().BlueTaryfa(new[] { "false", "", "", "WYBIERZ", "/nonexistent/taryfa.txt", "84714100" });

            Assert.Equal(0, nodes);
            Assert.Equal(new[] { "", "", "" }, result.Take(3));
        }

        [Fact]
        public void CloseMessageBoxClosesTheBoxAfterTheDelay()
        {
            Stopwatch watch = Stopwatch.StartNew();
            // The box is shown on the test thread, so another thread closes it; the Ui deadline of
            // 10 seconds only guards against a hang.
            new Thread(() => new BlueFunctions().CloseMessageBox(1000, " ")).Start();
            using (new Ui(form => { }, 10))
                MessageBox.Show("Zamknij mnie", "Test");

            // A time of at least 900 ms shows the box stayed open for the delay, and one under
            // 5000 ms shows CloseMessageBox closed it, not the deadline.
            Assert.InRange(watch.ElapsedMilliseconds, 900, 5000);
        }
    }
}
