/*
 * Shows a customs tariff, read from a tab-indented text file, as a tree in a Windows Forms dialog,
 * lets the user search it by code prefix or by description text, and hands back a chosen code,
 * unit and description through the static fields of Globals. The constructor copies six positional
 * arguments into Globals. Load places the window and hooks Activated, so the tree is built once,
 * after the form has been shown. Selecting a node splits its text into code, unit and description.
 * Zapisz copies the ticked parts into Globals and closes the form; Exit clears them and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;

using Microsoft.VisualBasic;
using VFPToolkit;

namespace TaryfaTree
{
    public partial class Taryfa : Form
    {
        #region Declaration

        /// <summary>
        /// Static state shared by the start arguments, the handlers of this form and anything that
        /// reads the results afterwards; because it is static, its values outlive the form and
        /// carry over to any later instance in the same process.
        /// </summary>
        public static class Globals
        {
            /// <summary>
            /// Evaluated once, at type initialization, so the year comes from the clock at that
            /// moment.
            /// </summary>
            public static string btFooter = "Copyright © ValleDor - Jan Nowak " + DateTime.Now.ToString("yyyy");
            public static string btTitle = "BeltaRia - Taryfa celna INTRASTAT (028)";
            public static bool lAdminMode = false;
            public static string cStartLocation = "";
            public static string cWybranoNode = "";
            public static string cDzialanie = "";
            public static string cPlikTaryfy = "";
            public static string cWybranoKod = "";
            public static string cWybranoNazwa = "";
            public static string cWybranoUJM = "";
            public static int nWybranoIndex = 0;
            /// <summary>
            /// Match count of the latest search; Filtruj resets it to zero and GetNodeByText adds
            /// one per matching node.
            /// </summary>
            public static int nZnaleziono = 0;
        }

        #endregion

        /// <summary>
        /// Requires at least six arguments: a boolean text for admin mode ("True"/"False", else
        /// Convert.ToBoolean throws), a start location "x;y" or empty, a node Name to reselect, the
        /// action ("WYBIERZ" shows the save button), the tariff file path, and an initial code.
        /// </summary>
        public Taryfa(string[] args)
        {
            InitializeComponent();

            Globals.lAdminMode = Convert.ToBoolean(args[0]);
            Globals.cStartLocation = args[1];
            Globals.cWybranoNode = args[2];
            Globals.cDzialanie = args[3];
            Globals.cPlikTaryfy = args[4];
            Globals.cWybranoKod = args[5];

            // This only prefills the search box; no search runs, and a non-empty code also stops
            // AfterLoading from reselecting the saved node.
            if (Globals.cWybranoKod != "")
                txtSzukaj.Text = Globals.cWybranoKod;

            Closing += OnClosing;
        }

        #region Form events #1
        internal void OnClosing(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// A non-empty start location must contain a semicolon: "120;80" gives IndexOf 3,
        /// Substring(0,3) "120" and Substring(4) "80", so Location becomes (120,80).
        /// </summary>
        private void frmTaryfa_Load(object sender, EventArgs e)
        {
            if (Globals.cStartLocation != "")
            {
                int x = Convert.ToInt32(Globals.cStartLocation.Substring(0, Globals.cStartLocation.IndexOf(";")));
                int y = Convert.ToInt32(Globals.cStartLocation.Substring(Globals.cStartLocation.IndexOf(";") + 1));
                Location = new Point(x, y);
            }
            else
                CenterToScreen();

            // Shows height/width, e.g. "620/940"; the label is visible only in admin mode.
            lblSize.Text = Height.ToString() + "/" + Width.ToString();

            // Building the tree waits for the first activation, so the file is read after the form
            // has been shown.
            Activated += AfterLoading;
            RefreshForm();
        }

        public void AfterLoading(object sender, EventArgs e)
        {
            // Unsubscribing first means later activations, such as switching back to the window,
            // do not rebuild the tree and lose the selection.
            Activated -= AfterLoading;

            FillMyTreeViewTaryfa();
            // Finds the node by its Name across the whole tree, e.g. "R3S2D1"; those keys come
            // from line order in the file, so the saved Name points at the same entry only while
            // the file keeps the same lines.
            if ((Globals.cWybranoNode != "") && (Globals.cWybranoKod == ""))
            {
                TreeNode node = treeView1.Nodes.Find(Globals.cWybranoNode, true).FirstOrDefault();
                if (node != null) treeView1.SelectedNode = node;
            }
        }


        #endregion

        #region My Functions

        /// <summary>
        /// Reapplies everything that depends on Globals; called from Load and again whenever admin
        /// mode is toggled.
        /// </summary>
        private void RefreshForm()
        {
            Text = Globals.btTitle;
            lblAppSignature.Text = Globals.btFooter;
            cmdZapisz.Visible = Globals.cDzialanie == "WYBIERZ";
            lblSize.Visible = Globals.lAdminMode;
        }

        /// <summary>
        /// Each line's count of leading tabs (0 to 9) sets its depth. strNodeN holds the key of the
        /// latest node at depth N, so a line at depth N+1 is attached under the last depth-N node
        /// seen above it. If the file does not exist nothing happens and the current tree stays.
        /// </summary>
        private void FillMyTreeViewTaryfa()
        {
            String Plik = Globals.cPlikTaryfy;

            if (System.IO.File.Exists(Plik))
            {
                UseWaitCursor = true;
                TreeNode nodeTaryfa;

                string[] lines = System.IO.File.ReadAllLines(Plik);
                int i = 0;

                treeView1.BeginUpdate();
                treeView1.Nodes.Clear();

                string RootTaryfa = "TC";

                // The counters are never reset when a parent changes, so every key is unique in
                // the file; the third depth-1 line in the file gets "S3" even when it is the first
                // child of "R2".
                int i1 = 0,  // tab 0
                    i2 = 0,  // tab 1
                    i3 = 0,  // tab 2
                    i4 = 0,  // tab 3
                    i5 = 0,  // tab 4
                    i6 = 0,  // tab 5
                    i7 = 0,  // tab 6
                    i8 = 0,  // tab 7
                    i9 = 0,  // tab 8
                    i10 = 0; // tab 9

                string strNode1 = "",
                       strNode2 = "",
                       strNode3 = "",
                       strNode4 = "",
                       strNode5 = "",
                       strNode6 = "",
                       strNode7 = "",
                       strNode8 = "",
                       strNode9 = "",
                       strNode10 = "";

                char chTab = '\t';
                string lineTrimmd = "";

                // Every depth-0 line is added under this root, whose key is "TC".
                nodeTaryfa = treeView1.Nodes.Add(RootTaryfa, "Taryfa celna");
                // Counts every line, including blank ones and lines that are not added.
                lblRekordow.Text = "Pozycji: " + lines.Length.ToString();

                foreach (string line in lines)
                {
                    i++;

                    #region Tab char
                    // Removes every tab, including tabs inside the text; deeper nodes show this
                    // version, while depth-0 nodes show the raw line.
                    lineTrimmd = line.Replace(chTab.ToString(), "");
                    #endregion

                    #region Taryfa 1
                    #region 0
                    // Each branch tests for exactly n leading tabs followed by a non-tab and needs
                    // length > n+1. Blank lines, lines with one character after the tabs and lines
                    // with ten or more tabs match no branch and are skipped.
                    if ((line.Length > 1) && (line.Substring(0, 1) != chTab.ToString())) // TAB 0
                    {
                        i1++;
                        // Depths 0 to 3 build keys by extending the parent key ("R1", "R1S1",
                        // "R1S1D1", "R1S1D1D1"), so each key also shows its path.
                        strNode1 = "R" + i1.ToString();

                        treeView1.Nodes[RootTaryfa].Nodes.Add(strNode1, line);
                    }
                    #endregion

                    #region 1
                    else if ((line.Length > 2) && (line.Substring(0, 1) == chTab.ToString()) && (line.Substring(1, 1) != chTab.ToString())) // TAB 1
                    {
                        // With searchAllChildren set, Find also searches descendants; since keys
                        // are unique, the first hit is the parent. If none is found, the line is
                        // dropped but i2 has still advanced.
                        TreeNode[] nodes = treeView1.Nodes[RootTaryfa].Nodes.Find(strNode1, true);

                        i2++;
                        strNode2 = strNode1 + "S" + i2.ToString();

                        if (nodes.Length != 0)
                            nodes[0].Nodes.Add(strNode2, lineTrimmd);
                    }
                    #endregion

                    #region 2
                    else if ((line.Length > 3) && (line.Substring(0, 2) == new string(chTab, 2)) && (line.Substring(2, 1) != chTab.ToString())) // TAB 2
                    {
                        // From depth 2 on, the path is walked by key from the root, e.g.
                        // Nodes["TC"].Nodes["R2"], and Find is used only on the last level.
                        TreeNode[] node = treeView1.Nodes[RootTaryfa].Nodes[strNode1].Nodes.Find(strNode2, true);

                        i3++;
                        strNode3 = strNode2 + "D" + i3.ToString();

                        if (node.Length != 0)
                            node[0].Nodes.Add(strNode3, lineTrimmd);
                    }
                    #endregion

                    #region 3
                    else if ((line.Length > 4) && (line.Substring(0, 3) == new string(chTab, 3)) && line.Substring(3, 1).All(char.IsDigit)) // TAB 3
                    {
                        TreeNode[] node = treeView1.Nodes[RootTaryfa].Nodes[strNode1].Nodes[strNode2].Nodes.Find(strNode3, true);

                        i4++;
                        strNode4 = strNode3 + "D" + i4.ToString();

                        if (node.Length != 0)
                            node[0].Nodes.Add(strNode4, lineTrimmd);
                    }
                    #endregion

                    #region 4
                    else if ((line.Length > 5) && (line.Substring(0, 4) == new string(chTab, 4)) && (line.Substring(4, 1) != chTab.ToString())) // TAB 4
                    {
                        TreeNode[] node = treeView1.Nodes[RootTaryfa].Nodes[strNode1].Nodes[strNode2].Nodes[strNode3].Nodes.Find(strNode4, true);

                        i5++;
                        // From depth 4 on, a key is only a letter and that depth's counter ("B1",
                        // "C7"); they stay unique because each depth has its own counter and no
                        // depth-0 to 3 key starts with these letters.
                        strNode5 = "B" + i5.ToString();

                        if (node.Length != 0)
                            node[0].Nodes.Add(strNode5, lineTrimmd);
                    }
                    #endregion

                    #region 5
                    else if ((line.Length > 6) && (line.Substring(0, 5) == new string(chTab, 5)) && (line.Substring(5, 1) != chTab.ToString())) // TAB 5
                    {
                        TreeNode[] node = treeView1.Nodes[RootTaryfa].Nodes[strNode1].Nodes[strNode2].Nodes[strNode3].Nodes[strNode4].Nodes.Find(strNode5, true);

                        i6++;
                        strNode6 = "C" + i6.ToString();

                        if (node.Length != 0)
                            node[0].Nodes.Add(strNode6, lineTrimmd);
                    }
                    #endregion

                    #region 6
                    else if ((line.Length > 7) && (line.Substring(0, 6) == new string(chTab, 6)) && (line.Substring(6, 1) != chTab.ToString())) // TAB 6
                    {
                        TreeNode[] node = treeView1.Nodes[RootTaryfa].Nodes[strNode1].Nodes[strNode2].Nodes[strNode3].Nodes[strNode4].Nodes[strNode5].Nodes.Find(strNode6, true);

                        i7++;
                        strNode7 = "D" + i7.ToString();

                        if (node.Length != 0)
                            node[0].Nodes.Add(strNode7, lineTrimmd);
                    }
                    #endregion

                    #region 7
                    else if ((line.Length > 8) && (line.Substring(0, 7) == new string(chTab, 7)) && (line.Substring(7, 1) != chTab.ToString())) // TAB 7
                    {
                        TreeNode[] node = treeView1.Nodes[RootTaryfa].Nodes[strNode1].Nodes[strNode2].Nodes[strNode3].Nodes[strNode4].Nodes[strNode5].Nodes[strNode6].Nodes.Find(strNode7, true);

                        i8++;
                        strNode8 = "E" + i8.ToString();

                        if (node.Length != 0)
                            node[0].Nodes.Add(strNode8, lineTrimmd);
                    }
                    #endregion

                    #region 8
                    else if ((line.Length > 9) && (line.Substring(0, 8) == new string(chTab, 8)) && (line.Substring(8, 1) != chTab.ToString())) // TAB 8
                    {
                        TreeNode[] node = treeView1.Nodes[RootTaryfa].Nodes[strNode1].Nodes[strNode2].Nodes[strNode3].Nodes[strNode4].Nodes[strNode5].Nodes[strNode6].Nodes[strNode7].Nodes.Find(strNode8, true);

                        i9++;
                        strNode9 = "F" + i9.ToString();

                        if (node.Length != 0)
                            node[0].Nodes.Add(strNode9, lineTrimmd);
                    }
                    #endregion

                    #region 9
                    else if ((line.Length > 10) && (line.Substring(0, 9) == new string(chTab, 9)) && (line.Substring(9, 1) != chTab.ToString())) // TAB 9
                    {
                        TreeNode[] node = treeView1.Nodes[RootTaryfa].Nodes[strNode1].Nodes[strNode2].Nodes[strNode3].Nodes[strNode4].Nodes[strNode5].Nodes[strNode6].Nodes[strNode7].Nodes[strNode8].Nodes.Find(strNode9, true);

                        i10++;
                        strNode10 = "G" + i10.ToString();

                        if (node.Length != 0)
                            node[0].Nodes.Add(strNode10, lineTrimmd);
                    }
                    #endregion

                    #endregion
                }

                // Ends the BeginUpdate batch started before the loop. Expanding Nodes[0].Nodes[0]
                // requires at least one depth-0 line in the file.
                treeView1.EndUpdate();
                treeView1.Nodes[0].Expand();
                treeView1.Nodes[0].Nodes[0].Expand();

                txtSzczegoly.Text = treeView1.Nodes[0].Text;
                // Holds the number of lines read until a search replaces it; the label stays
                // hidden until then.
                lblZnaleziono.Text = i.ToString();

                UseWaitCursor = false;
            }
        }

        #endregion

        #region Textbox events
        /// <summary>
        /// Enter triggers this button too, because it is the form's AcceptButton.
        /// </summary>
        private void cmdFind_Click(object sender, EventArgs e)
        {
            if (txtSzukaj.Text != "")
            {
                if (txtSzukaj.Text.Length < 2)
                {
                    // The helper thread runs while MessageBox.Show blocks this thread, and it is
                    // stopped once the box returns.
                    Thread th = new Thread(() => new BlueDesign.BlueFunctions().CloseMessageBox(10000, " "));
                    th.Start();

                    MessageBox.Show("Wpisz co najmniej to 2 znaki !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    th.Abort();
                }
                else
                    Filtruj();

            }
            else
                lblZnaleziono.Visible = false;
        }

        /// <summary>
        /// Collapses the tree, resets the count, then lets GetNodeByText colour and select each
        /// match. The last match it returns becomes the selection; with no match, null clears it.
        /// </summary>
        private void Filtruj()
        {
            treeView1.CollapseAll();
            treeView1.Nodes[0].Expand();

            Globals.nZnaleziono = 0;
            lblZnaleziono.Text = "Znaleziono: " + Globals.nZnaleziono.ToString();

            treeView1.SelectedNode = GetNodeByText(treeView1.Nodes, txtSzukaj.Text);
            lblZnaleziono.Visible = true;

            lblZnaleziono.Text = "Znaleziono: " + Globals.nZnaleziono.ToString();
        }

        // Do szukania w TreeView
        private TreeNode GetNodeByText(TreeNodeCollection nodes, string searchtext)
        {
            // Walks the collection and every subtree in order; each visited node is first set back
            // to black, so each search repaints the whole tree.
            TreeNode LWantedNode = null;
            bool LEntirelySearchResultIsOnce = false;
            int intSearchResult = 0;

            foreach (TreeNode LNode in nodes)
            {
                if(radKod.Checked)
                {
                    // Code mode compares a case-sensitive prefix of the first ten characters with
                    // spaces removed: "0101 21 00 Konie" gives "01012100", and the search "0101"
                    // takes Substring(0,4) of "01012100  ", a match. The padding keeps Substring
                    // in range; 1 or -1 fits the >= 0 test below.
                    intSearchResult = (LNode.Text.PadRight(10).Substring(0, 10).Replace(" ", "").PadRight(Math.Max(10, searchtext.Length)).Substring(0, searchtext.Length) == searchtext)? 1:-1;
                }
                else
                {
                    // Description mode is a case-insensitive substring search; an index of 0 or
                    // more counts as a match.
                    intSearchResult = LNode.Text.ToUpper().IndexOf(searchtext.ToUpper(), 0);
                }

                LNode.ForeColor = Color.Black;

                if (intSearchResult >= 0)
                {
                    LWantedNode = LNode;
                    Globals.nZnaleziono += 1;
                    LNode.ForeColor = Color.Green;
                    
                    // Each assignment fires treeView1_AfterSelect, so the detail boxes end up
                    // showing the last match.
                    treeView1.SelectedNode = LNode;
                }
                // This flag is never set, so every node's subtree is searched and every match
                // anywhere in the tree is counted and coloured. A match in a subtree replaces the
                // one found so far, so the last match in the walk is returned.
                if (!LEntirelySearchResultIsOnce)
                {
                    TreeNode LChildNode = GetNodeByText(LNode.Nodes, searchtext);
                    if (LChildNode != null)
                    {
                        LWantedNode = LChildNode;
                    }
                }
            }
            return LWantedNode;
        }
        #endregion

        #region Controls events
        /// <summary>
        /// Splits the node text. Code is the first ten characters with spaces removed; the unit is
        /// the text of the first [...] pair; the description starts at index 13 with "[unit]"
        /// removed. "0101 21 00 - Konie [szt]" gives "01012100", "szt" and "Konie ".
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string strTekst = treeView1.SelectedNode.Text;

            string strUjm = strings.StrExtract(strTekst, "[", "]", 1);
            string strKod = strTekst.PadRight(10).Substring(0, 10).Replace(" ", "");
            txtSzczegoly.Text = strTekst.PadRight(13).Substring(13).Replace("[" +strUjm + "]", "");            

            // Only nodes whose code is all digits can be saved; headings clear the fields and
            // disable Zapisz.
            if (strKod.All(char.IsDigit))
            {
                txtKod.Text = strKod;
                txtUjm.Text = strUjm;
                cmdZapisz.Enabled = true;
            }
            else
            {
                txtKod.Text = "";
                txtUjm.Text = "";
                cmdZapisz.Enabled = false;
            }
            
            // The choice checkboxes appear only when a code is selectable and the form was opened
            // with the WYBIERZ action.
            lblPobierz.Visible = cmdZapisz.Enabled && cmdZapisz.Visible;
            chkPobierzKod.Visible = lblPobierz.Visible;
            chkPobierzUJM.Visible = lblPobierz.Visible;
            chkPobierzOpis.Visible = lblPobierz.Visible;
        }

        /// <summary>
        /// An unticked part is stored as an empty string, not as the previous value; the node Name
        /// goes to cWybranoNode, the field AfterLoading uses for reselection.
        /// </summary>
        private void cmdZapisz_Click(object sender, EventArgs e)
        {
            if (!chkPobierzKod.Checked) Globals.cWybranoKod = ""; else Globals.cWybranoKod = txtKod.Text;
            if (!chkPobierzUJM.Checked) Globals.cWybranoUJM = ""; else Globals.cWybranoUJM = txtUjm.Text;
            if (!chkPobierzOpis.Checked) Globals.cWybranoNazwa = ""; else Globals.cWybranoNazwa = txtSzczegoly.Text;
            Globals.cWybranoNode = treeView1.SelectedNode.Name;

            Close();
        }

        /// <summary>
        /// Keeps the admin-mode size label current, in the same height/width form Load uses.
        /// </summary>
        private void Taryfa_Resize(object sender, EventArgs e)
        {
            lblSize.Text = Height.ToString() + "/" + Width.ToString();
        }

        /// <summary>
        /// Matches the two-character minimum that cmdFind_Click checks.
        /// </summary>
        private void txtSzukaj_TextChanged(object sender, EventArgs e)
        {
            cmdFind.Enabled = txtSzukaj.Text.Length >= 2;
        }

        /// <summary>
        /// Double-clicking the record count toggles admin mode, which shows or hides the size
        /// label.
        /// </summary>
        private void lblRekordow_DoubleClick(object sender, EventArgs e)
        {
            Globals.lAdminMode = !Globals.lAdminMode;
            RefreshForm();
        }

        /// <summary>
        /// Rereads the file and rebuilds from scratch; the counters are locals, so keys come out
        /// the same for an unchanged file, but the selection and search colours are lost.
        /// </summary>
        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            FillMyTreeViewTaryfa();
        }

        /// <summary>
        /// Also run by Escape, since this is the CancelButton; cWybranoNode is not cleared here.
        /// </summary>
        private void cmdExit_Click(object sender, EventArgs e)
        {
            Globals.cWybranoKod = "";
            Globals.cWybranoNazwa = "";
            Globals.cWybranoUJM = "";

            Close();
        }
        #endregion
        #region Windows Form Designer generated code
        private Button cmdZapisz;
        private TextBox txtSzukaj;
        private Button cmdFind;
        private GroupBox grpSzukaj;
        private RadioButton radOpis;
        private RadioButton radKod;
        private TreeView treeView1;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private TextBox txtUjm;
        private Label label2;
        private ToolTip toolTip1;
        /// <summary>
        /// Owns toolTip1 and contextMenuStrip1, which are created with it in InitializeComponent
        /// and disposed with it in Dispose.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;
        private Button cmdExit;
        private TextBox txtSzczegoly;
        private ContextMenuStrip contextMenuStrip1;
        private Button cmdRefresh;
        private Label lblRekordow;
        private Label lblZnaleziono;
        private CheckBox chkPobierzKod;
        private CheckBox chkPobierzUJM;
        private CheckBox chkPobierzOpis;
        private Label lblPobierz;
        private Label lblSize;
        private TextBox txtKod;
        private Label label1;
        private Label lblAppSignature;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components is null only when InitializeComponent has not run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Taryfa));
            this.cmdZapisz = new System.Windows.Forms.Button();
            this.txtSzukaj = new System.Windows.Forms.TextBox();
            this.cmdFind = new System.Windows.Forms.Button();
            this.grpSzukaj = new System.Windows.Forms.GroupBox();
            this.radOpis = new System.Windows.Forms.RadioButton();
            this.radKod = new System.Windows.Forms.RadioButton();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtUjm = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmdExit = new System.Windows.Forms.Button();
            this.txtSzczegoly = new System.Windows.Forms.TextBox();
            this.txtKod = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmdRefresh = new System.Windows.Forms.Button();
            this.lblRekordow = new System.Windows.Forms.Label();
            this.lblZnaleziono = new System.Windows.Forms.Label();
            this.chkPobierzKod = new System.Windows.Forms.CheckBox();
            this.chkPobierzUJM = new System.Windows.Forms.CheckBox();
            this.chkPobierzOpis = new System.Windows.Forms.CheckBox();
            this.lblPobierz = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblAppSignature = new System.Windows.Forms.Label();
            this.grpSzukaj.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdZapisz
            // 
            this.cmdZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdZapisz.Enabled = false;
            this.cmdZapisz.Image = ((System.Drawing.Image)(resources.GetObject("cmdZapisz.Image")));
            this.cmdZapisz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdZapisz.Location = new System.Drawing.Point(753, 550);
            this.cmdZapisz.Name = "cmdZapisz";
            this.cmdZapisz.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.cmdZapisz.Size = new System.Drawing.Size(80, 24);
            this.cmdZapisz.TabIndex = 12;
            this.cmdZapisz.Text = "Zapisz";
            this.cmdZapisz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdZapisz.UseVisualStyleBackColor = true;
            this.cmdZapisz.Click += new System.EventHandler(this.cmdZapisz_Click);
            // 
            // txtSzukaj
            // 
            this.txtSzukaj.AllowDrop = true;
            this.txtSzukaj.Location = new System.Drawing.Point(9, 14);
            this.txtSzukaj.Name = "txtSzukaj";
            this.txtSzukaj.Size = new System.Drawing.Size(200, 20);
            this.txtSzukaj.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtSzukaj, "Wpisz szukany text.");
            this.txtSzukaj.TextChanged += new System.EventHandler(this.txtSzukaj_TextChanged);
            // 
            // cmdFind
            // 
            this.cmdFind.AutoSize = true;
            this.cmdFind.Enabled = false;
            this.cmdFind.Image = ((System.Drawing.Image)(resources.GetObject("cmdFind.Image")));
            this.cmdFind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdFind.Location = new System.Drawing.Point(216, 11);
            this.cmdFind.Name = "cmdFind";
            this.cmdFind.Size = new System.Drawing.Size(24, 24);
            this.cmdFind.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cmdFind, "Naciśnij przycisk aby rozpocząć szukanie tekstu.");
            this.cmdFind.UseVisualStyleBackColor = true;
            this.cmdFind.Click += new System.EventHandler(this.cmdFind_Click);
            // 
            // grpSzukaj
            // 
            this.grpSzukaj.Controls.Add(this.radOpis);
            this.grpSzukaj.Controls.Add(this.radKod);
            this.grpSzukaj.Location = new System.Drawing.Point(248, 4);
            this.grpSzukaj.Name = "grpSzukaj";
            this.grpSzukaj.Size = new System.Drawing.Size(130, 30);
            this.grpSzukaj.TabIndex = 2;
            this.grpSzukaj.TabStop = false;
            // 
            // radOpis
            // 
            this.radOpis.AutoSize = true;
            this.radOpis.Location = new System.Drawing.Point(62, 10);
            this.radOpis.Name = "radOpis";
            this.radOpis.Size = new System.Drawing.Size(52, 17);
            this.radOpis.TabIndex = 1;
            this.radOpis.Text = "Opisu";
            this.radOpis.UseVisualStyleBackColor = true;
            // 
            // radKod
            // 
            this.radKod.AutoSize = true;
            this.radKod.Checked = true;
            this.radKod.Location = new System.Drawing.Point(6, 10);
            this.radKod.Name = "radKod";
            this.radKod.Size = new System.Drawing.Size(50, 17);
            this.radKod.TabIndex = 0;
            this.radKod.TabStop = true;
            this.radKod.Text = "Kodu";
            this.radKod.UseVisualStyleBackColor = true;
            // 
            // treeView1
            // 
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView1.Location = new System.Drawing.Point(9, 49);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(906, 433);
            this.treeView1.TabIndex = 5;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(9, 41);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(906, 2);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(10, 542);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(906, 2);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // txtUjm
            // 
            this.txtUjm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUjm.Location = new System.Drawing.Point(811, 516);
            this.txtUjm.Name = "txtUjm";
            this.txtUjm.Size = new System.Drawing.Size(105, 20);
            this.txtUjm.TabIndex = 8;
            this.toolTip1.SetToolTip(this.txtUjm, "Uzupełniająca jednosta miary dla wybranej pozycji.");
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(773, 523);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "U.j.m:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // cmdExit
            // 
            this.cmdExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdExit.AutoSize = true;
            this.cmdExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdExit.Image = ((System.Drawing.Image)(resources.GetObject("cmdExit.Image")));
            this.cmdExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdExit.Location = new System.Drawing.Point(835, 550);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.cmdExit.Size = new System.Drawing.Size(80, 24);
            this.cmdExit.TabIndex = 13;
            this.cmdExit.Text = "Zakończ";
            this.cmdExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.cmdExit, "Zamknij to okno.");
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // txtSzczegoly
            // 
            this.txtSzczegoly.AllowDrop = true;
            this.txtSzczegoly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSzczegoly.Location = new System.Drawing.Point(9, 489);
            this.txtSzczegoly.Multiline = true;
            this.txtSzczegoly.Name = "txtSzczegoly";
            this.txtSzczegoly.Size = new System.Drawing.Size(758, 47);
            this.txtSzczegoly.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtSzczegoly, "Szczegółowy opis wybranej pozycji.");
            // 
            // txtKod
            // 
            this.txtKod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKod.Location = new System.Drawing.Point(811, 488);
            this.txtKod.Name = "txtKod";
            this.txtKod.ReadOnly = true;
            this.txtKod.Size = new System.Drawing.Size(105, 20);
            this.txtKod.TabIndex = 7;
            this.toolTip1.SetToolTip(this.txtKod, "Wybrany kod taryfy celnej.");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdRefresh.AutoSize = true;
            this.cmdRefresh.Image = ((System.Drawing.Image)(resources.GetObject("cmdRefresh.Image")));
            this.cmdRefresh.Location = new System.Drawing.Point(888, 10);
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.Size = new System.Drawing.Size(27, 24);
            this.cmdRefresh.TabIndex = 3;
            this.cmdRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdRefresh.UseVisualStyleBackColor = true;
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // lblRekordow
            // 
            this.lblRekordow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRekordow.Location = new System.Drawing.Point(752, 13);
            this.lblRekordow.Name = "lblRekordow";
            this.lblRekordow.Size = new System.Drawing.Size(130, 18);
            this.lblRekordow.TabIndex = 27;
            this.lblRekordow.Text = "Rekordów";
            this.lblRekordow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRekordow.DoubleClick += new System.EventHandler(this.lblRekordow_DoubleClick);
            // 
            // lblZnaleziono
            // 
            this.lblZnaleziono.AutoEllipsis = true;
            this.lblZnaleziono.AutoSize = true;
            this.lblZnaleziono.Location = new System.Drawing.Point(387, 16);
            this.lblZnaleziono.Name = "lblZnaleziono";
            this.lblZnaleziono.Size = new System.Drawing.Size(59, 13);
            this.lblZnaleziono.TabIndex = 28;
            this.lblZnaleziono.Text = "Znaleziono";
            this.lblZnaleziono.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblZnaleziono.Visible = false;
            // 
            // chkPobierzKod
            // 
            this.chkPobierzKod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPobierzKod.AutoSize = true;
            this.chkPobierzKod.Checked = true;
            this.chkPobierzKod.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPobierzKod.Location = new System.Drawing.Point(585, 554);
            this.chkPobierzKod.Name = "chkPobierzKod";
            this.chkPobierzKod.Size = new System.Drawing.Size(45, 17);
            this.chkPobierzKod.TabIndex = 9;
            this.chkPobierzKod.Text = "Kod";
            this.chkPobierzKod.UseVisualStyleBackColor = true;
            this.chkPobierzKod.Visible = false;
            // 
            // chkPobierzUJM
            // 
            this.chkPobierzUJM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPobierzUJM.AutoSize = true;
            this.chkPobierzUJM.Checked = true;
            this.chkPobierzUJM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPobierzUJM.Location = new System.Drawing.Point(634, 554);
            this.chkPobierzUJM.Name = "chkPobierzUJM";
            this.chkPobierzUJM.Size = new System.Drawing.Size(53, 17);
            this.chkPobierzUJM.TabIndex = 10;
            this.chkPobierzUJM.Text = "U.j.m.";
            this.chkPobierzUJM.UseVisualStyleBackColor = true;
            this.chkPobierzUJM.Visible = false;
            // 
            // chkPobierzOpis
            // 
            this.chkPobierzOpis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPobierzOpis.AutoSize = true;
            this.chkPobierzOpis.Location = new System.Drawing.Point(691, 554);
            this.chkPobierzOpis.Name = "chkPobierzOpis";
            this.chkPobierzOpis.Size = new System.Drawing.Size(47, 17);
            this.chkPobierzOpis.TabIndex = 11;
            this.chkPobierzOpis.Text = "Opis";
            this.chkPobierzOpis.UseVisualStyleBackColor = true;
            this.chkPobierzOpis.Visible = false;
            // 
            // lblPobierz
            // 
            this.lblPobierz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPobierz.AutoEllipsis = true;
            this.lblPobierz.AutoSize = true;
            this.lblPobierz.Location = new System.Drawing.Point(534, 556);
            this.lblPobierz.Name = "lblPobierz";
            this.lblPobierz.Size = new System.Drawing.Size(45, 13);
            this.lblPobierz.TabIndex = 32;
            this.lblPobierz.Text = "Pobierz:";
            this.lblPobierz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPobierz.Visible = false;
            // 
            // lblSize
            // 
            this.lblSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSize.Location = new System.Drawing.Point(538, 14);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(130, 18);
            this.lblSize.TabIndex = 33;
            this.lblSize.Text = "Wielkość okna:";
            this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(778, 495);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "Kod:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAppSignature
            // 
            this.lblAppSignature.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAppSignature.AutoSize = true;
            this.lblAppSignature.Location = new System.Drawing.Point(12, 559);
            this.lblAppSignature.Name = "lblAppSignature";
            this.lblAppSignature.Size = new System.Drawing.Size(39, 13);
            this.lblAppSignature.TabIndex = 36;
            this.lblAppSignature.Text = "Podpis";
            // 
            // Taryfa
            // 
            this.AcceptButton = this.cmdFind;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdExit;
            this.ClientSize = new System.Drawing.Size(924, 581);
            this.Controls.Add(this.lblAppSignature);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtKod);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.lblPobierz);
            this.Controls.Add(this.chkPobierzOpis);
            this.Controls.Add(this.chkPobierzUJM);
            this.Controls.Add(this.chkPobierzKod);
            this.Controls.Add(this.lblZnaleziono);
            this.Controls.Add(this.lblRekordow);
            this.Controls.Add(this.cmdRefresh);
            this.Controls.Add(this.txtSzczegoly);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtUjm);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.grpSzukaj);
            this.Controls.Add(this.cmdFind);
            this.Controls.Add(this.txtSzukaj);
            this.Controls.Add(this.cmdZapisz);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Taryfa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmTaryfa_Load);
            this.Resize += new System.EventHandler(this.Taryfa_Resize);
            this.grpSzukaj.ResumeLayout(false);
            this.grpSzukaj.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
