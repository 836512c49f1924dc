using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TorriRen.Tests
{
    // The position tools of the Tools menu on one .src/.dat pair: three inline-form motion folds,
    // two plain motions, and a .dat with their points, FDATs, PDATs/LDAT and three unused declarations.
    public class PositionToolTests
    {
        const string Src =
            "DEF ptools( )\r\n" +
            ";FOLD PTP P1 CONT Vel=100 % PDAT1 Tool[1] Base[2];%{PE}%R 8.3.40,%MKUKATPBASIS,%CMOVE,%VPTP,%P 1:PTP, 2:P1, 3:C_PTP, 5:100, 7:PDAT1\r\n" +
            "$BWDSTART=FALSE\r\nPDAT_ACT=PPDAT1\r\nFDAT_ACT=FP1\r\nBAS(#PTP_PARAMS,100)\r\nPTP XP1 C_PTP\r\n;ENDFOLD\r\n" +
            ";FOLD LIN P2 Vel=2 m/s CPDAT2 Tool[1] Base[2];%{PE}%R 8.3.40,%MKUKATPBASIS,%CMOVE,%VLIN,%P 1:LIN, 2:P2, 3:, 5:2, 7:CPDAT2\r\n" +
            "$BWDSTART=FALSE\r\nLDAT_ACT=LCPDAT2\r\nFDAT_ACT=FP2\r\nBAS(#CP_PARAMS,2)\r\nLIN XP2\r\n;ENDFOLD\r\n" +
            ";FOLD PTP P3 Vel=100 % PDAT3 Tool[1] Base[2];%{PE}%R 8.3.40,%MKUKATPBASIS,%CMOVE,%VPTP,%P 1:PTP, 2:P3, 3:, 5:100, 7:PDAT3\r\n" +
            "$BWDSTART=FALSE\r\nPDAT_ACT=PPDAT3\r\nFDAT_ACT=FP3\r\nBAS(#PTP_PARAMS,100)\r\nPTP XP3\r\n;ENDFOLD\r\n" +
            "PTP XP1\r\nLIN XP2\r\nEND\r\n";

        const string Dat =
            "DEFDAT ptools\r\n" +
            "DECL E6POS XP1={X 100.0,Y 200.0,Z 300.0,A 10.0,B 20.0,C 30.0,S 2,T 35,E1 0.0,E2 0.0,E3 0.0,E4 0.0,E5 0.0,E6 0.0}\r\n" +
            "DECL FDAT FP1={TOOL_NO 1,BASE_NO 2,IPO_FRAME #BASE,POINT2[] \" \",TQ_STATE FALSE}\r\n" +
            "DECL PDAT PPDAT1={VEL 100.0,ACC 100.0,APO_DIST 100.0,APO_MODE #CDIS}\r\n" +
            "DECL E6POS XP2={X 400.0,Y -50.0,Z 600.0,A 0.0,B 90.0,C 0.0,S 6,T 18,E1 0.0,E2 0.0,E3 0.0,E4 0.0,E5 0.0,E6 0.0}\r\n" +
            "DECL FDAT FP2={TOOL_NO 1,BASE_NO 2,IPO_FRAME #BASE,POINT2[] \" \",TQ_STATE FALSE}\r\n" +
            "DECL LDAT LCPDAT2={VEL 2.0,ACC 100.0,APO_DIST 100.0,APO_FAC 50.0,AXIS_VEL 100.0,AXIS_ACC 100.0,ORI_TYP #VAR,CIRC_TYP #BASE,JERK_FAC 50.0,GEAR_JERK 100.0,EXAX_IGN 0}\r\n" +
            "DECL E6POS XP3={X 10.0,Y 20.0,Z 30.0,A 0.0,B 0.0,C 0.0,S 2,T 2,E1 0.0,E2 0.0,E3 0.0,E4 0.0,E5 0.0,E6 0.0}\r\n" +
            "DECL FDAT FP3={TOOL_NO 3,BASE_NO 1,IPO_FRAME #BASE,POINT2[] \" \",TQ_STATE FALSE}\r\n" +
            "DECL PDAT PPDAT3={VEL 100.0,ACC 100.0,APO_DIST 100.0,APO_MODE #CDIS}\r\n" +
            "DECL PDAT PUNUSED={VEL 100.0,ACC 100.0,APO_DIST 100.0,APO_MODE #CDIS}\r\n" +
            "DECL E6AXIS XAX9={A1 0.0,A2 -90.0,A3 90.0,A4 0.0,A5 0.0,A6 0.0,E1 0.0,E2 0.0,E3 0.0,E4 0.0,E5 0.0,E6 0.0}\r\n" +
            "DECL E6POS XUNUSED={X 1.0,Y 2.0,Z 3.0,A 0.0,B 0.0,C 0.0,S 2,T 2,E1 0.0,E2 0.0,E3 0.0,E4 0.0,E5 0.0,E6 0.0}\r\n" +
            "ENDDAT\r\n";

        // The robot's point types, tools and bases, in a $config.dat beside the pair (the tools and bases
        // of the shared editor are those of SymbolTests' $config.dat, which other tests count on).
        const string Config =
            "DEFDAT $CONFIG\r\n" +
            "GLOBAL STRUC E6POS REAL X, Y, Z, A, B, C, E1, E2, E3, E4, E5, E6, INT S, T\r\n" +
            "GLOBAL STRUC E6AXIS REAL A1, A2, A3, A4, A5, A6, E1, E2, E3, E4, E5, E6\r\n" +
            "GLOBAL STRUC FDAT INT TOOL_NO, BASE_NO, BOOL TQ_STATE\r\n" +
            "GLOBAL STRUC PDAT REAL VEL, ACC, APO_DIST\r\n" +
            "GLOBAL STRUC LDAT REAL VEL, ACC, APO_DIST, APO_FAC, AXIS_VEL, AXIS_ACC\r\n" +
            "TOOL_NAME[1,]=\"Gripper\"\r\nTOOL_DATA[1]={X 10.0,Y 0.0,Z 150.0,A 0.0,B 0.0,C 0.0}\r\nTOOL_TYPE[1]=#TCP\r\n" +
            "LOAD_DATA[1]={M 12.5,CM {X 0.0,Y 0.0,Z 80.0,A 0.0,B 0.0,C 0.0},J {X 0.1,Y 0.1,Z 0.2}}\r\n" +
            "TOOL_NAME[2,]=\"Welder\"\r\nTOOL_DATA[2]={X 10.0,Y 0.0,Z 300.0,A 0.0,B 90.0,C 0.0}\r\nTOOL_TYPE[2]=#TCP\r\n" +
            "BASE_NAME[1,]=\"Table\"\r\nBASE_DATA[1]={X 500.0,Y 0.0,Z 0.0,A 0.0,B 0.0,C 0.0}\r\nBASE_TYPE[1]=#BASE\r\n" +
            "BASE_NAME[3,]=\"Fixture\"\r\nBASE_DATA[3]={X 1000.0,Y 0.0,Z 500.0,A 0.0,B 0.0,C 0.0}\r\nBASE_TYPE[3]=#BASE\r\nENDDAT\r\n";

        // A fresh copy of the pair and its $config.dat, all three open in the editor, the .src active.
        static string LoadPair(FormMain form, string program = Src)
        {
            string src = EditorHost.WriteProgram("ptools", program, Dat);
            File.WriteAllText(Path.Combine(Path.GetDirectoryName(src), "$config.dat"), Config);
            form.LoadFile(Path.Combine(Path.GetDirectoryName(src), "$config.dat"), false, false, -1, -1, 0);
            form.LoadFile(src.Replace(".src", ".dat"), false, false, -1, -1, 0);
            form.LoadFile(src, true, true, -1, -1, 0);
            while (EditorHost.Field<System.ComponentModel.BackgroundWorker>(form, "BackgroundWorkerCache").IsBusy)
                Application.DoEvents();
            return src;
        }

        static RichTextBoxEx EditorOf(FormMain form, string file) =>
            (RichTextBoxEx)FormMain.Editor[form.FindItemIdByPath(file, false)];

        static Form Open(string typeName) =>
            Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == typeName && f.Visible);

        // Clicks (later, from the message loop) the button with that text on the open form of that type.
        static bool Press(string typeName, string text)
        {
            Form dialog = Open(typeName);
            Button button = dialog == null ? null : Buttons(dialog).FirstOrDefault(b => b.Visible && b.Text.Replace("&", "") == text);
            if (button == null)
                return false;
            dialog.BeginInvoke(new Action(button.PerformClick));
            return true;
        }

        // Calls (later, from the message loop) what the open form of that type is given.
        static bool Do(string typeName, Action<Form> action)
        {
            Form dialog = Open(typeName);
            if (dialog == null)
                return false;
            dialog.BeginInvoke(new Action(() => action(dialog)));
            return true;
        }

        // The open form of that type has listed its entries (a form that lists them line by line, with DoEvents between,
        // shows its busy panel until the list is whole: a step taken before would find only the first entries).
        static bool Listed(string typeName, Func<Form, ListView> list, Func<Form, Control> busy = null) =>
            Open(typeName) is Form dialog && list(dialog).Items.Count > 0 && (busy == null || !busy(dialog).Visible);

        static System.Collections.Generic.IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        static System.Collections.Generic.IEnumerable<Button> Buttons(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => (c is Button b ? new[] { b } : new Button[0]).Concat(Buttons(c)));

        // Runs open (which shows a modal dialog) while a timer works through the steps; each step
        // returns false until it could do its part. Whatever is still open after 30 s is closed.
        static void WhileModal(Action open, params Func<bool>[] steps)
        {
            int step = 0;
            DateTime end = DateTime.Now.AddSeconds(30);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (DateTime.Now > end)
                {
                    timer.Stop();
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                        f.Close();
                    return;
                }
                if (step < steps.Length && steps[step]())
                    step++;
                if (step >= steps.Length)
                    timer.Stop();
            };
            timer.Start();
            open();
            while (timer.Enabled)
                Application.DoEvents();
            Assert.Equal(steps.Length, step);
        }

        [Fact]
        public void ArrayWizardGivesAKrlDeclarationAndItsInitialisation()
        {
            FormMain form = EditorHost.Form;
            EditorHost.Field<ToolStripMenuItem>(form, "ArrayWizardToolStripMenuItem").PerformClick();
            FormArray array = AppGlobals.GetForms().GetFormArray();
            try
            {
                array.VariableTypeBox.Text = "INT";
                array.PrefixBox.Text = "Counts";
                array.FirstDimensionCount.Value = 3;
                Assert.Equal("DECL INT Counts[3]\r\nCounts[1]=0\r\nCounts[2]=0\r\nCounts[3]=0\r\n", array.OutputBox.Text);
                array.IncludeHeaderCheck.Checked = true;
                Assert.StartsWith("DECL GLOBAL INT Counts[3]\r\n", array.OutputBox.Text);
            }
            finally
            {
                array.Close();
            }
        }

        [Fact]
        public void CalculatorWorldEntryIsTheNullFrame()
        {
            FormMain form = EditorHost.Form;
            EditorHost.Field<ToolStripMenuItem>(form, "CalculatorToolStripMenuItem").PerformClick();
            FormCalculator calculator = AppGlobals.GetForms().GetFormCalculator();
            try
            {
                calculator.TransformInput1Box().SelectedIndex = 0;
                DateTime end = DateTime.Now.AddSeconds(10);
                while (calculator.DelayTimer().Enabled && DateTime.Now < end)
                    Application.DoEvents();
                Assert.Equal("X 0.0,Y 0.0,Z 0.0,A 0.0,B 0.0,C 0.0", calculator.TransformInput1Box().Text);
                calculator.TransformInput2Box().Text = "X 10.0,Y 20.0,Z 30.0,A 40.0,B 0.0,C 0.0";
                calculator.CalculateButton().PerformClick();
                Assert.Equal(PoseMath.PoseToString(PoseMath.ParsePose("X 10.0,Y 20.0,Z 30.0,A 40.0,B 0.0,C 0.0")), calculator.TransformResultBox().Text);
            }
            finally
            {
                calculator.Close();
            }
        }

        [Fact]
        public void DatCleanRemovesOnlyTheUnusedDeclarations()
        {
            FormMain form = EditorHost.Form;
            string src = LoadPair(form);
            string dat = src.Replace(".src", ".dat");
            string[] listed = null;
            WhileModal(() => EditorHost.Field<ToolStripMenuItem>(form, "ClearDataListToolStripMenuItem").PerformClick(),
                () =>
                {
                    if (!Listed("FormDatClean", f => ((FormDatClean)f).DeclarationList()))
                        return false;
                    FormDatClean clean = (FormDatClean)Open("FormDatClean");
                    listed = clean.DeclarationList().Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(n => n).ToArray();
                    return true;
                },
                () => Press("FormDatClean", "OK"),
                () => Press("MessageBoxForm", "Yes"),
                () => Press("MessageBoxForm", "OK"),
                () => Open("FormDatClean") == null || Press("FormDatClean", "Close"));
            Assert.Equal(new[] { "PUNUSED", "XAX9", "XUNUSED" }, listed);
            Assert.DoesNotContain("XUNUSED", EditorOf(form, dat).Text);
            Assert.Contains("DECL E6POS XP1=", EditorOf(form, dat).Text);
            Assert.Contains("DECL PDAT PPDAT1=", EditorOf(form, dat).Text);
        }
    
        [Fact]
        public void BlockEditWritesTheNewVelocityIntoFoldsAndPdats()
        {
            FormMain form = EditorHost.Form;
            string src = LoadPair(form);
            WhileModal(() => EditorHost.Field<ToolStripMenuItem>(form, "BlockEditToolStripMenuItem").PerformClick(),
                () => Press("MessageBoxForm", "OK"),
                () => Do("FormBlockEdit", f => { ((FormBlockEdit)f).txtPtpVel.Text = "50"; ((FormBlockEdit)f).txtLinAcc.Text = "50"; ((FormBlockEdit)f).OK_Button.PerformClick(); }),
                () => Press("MessageBoxForm", "Yes"),
                () => Press("MessageBoxForm", "OK"),
                () => Do("FormBlockEdit", f => f.Close()));
            string dat = EditorOf(form, src.Replace(".src", ".dat")).Text;
            Assert.Contains("DECL PDAT PPDAT1={VEL 50.000,ACC 100.0", dat);
            Assert.Contains("DECL PDAT PPDAT3={VEL 50.000,ACC 100.0", dat);
            Assert.Contains("DECL PDAT PUNUSED={VEL 100.0,", dat);
            Assert.Contains("DECL LDAT LCPDAT2={VEL 2.0,ACC 50,APO_DIST 100.0,APO_FAC 50.0,AXIS_VEL 100.0,AXIS_ACC 100.0,", dat); // only ACC, not AXIS_ACC
            Assert.Contains("PTP P1 CONT Vel=50 % PDAT1", EditorOf(form, src).Text);
        }
    
        [Fact]
        public void PointTransformationMovesTheProgramsPoints()
        {
            FormMain form = EditorHost.Form;
            string src = LoadPair(form, Src.Replace("DEF ptools( )\r\n", "DEF ptools( )\r\nLIN\r\n")); // a motion begun, its point not yet typed
            string[] listed = null;
            string message = null;
            WhileModal(() => EditorHost.Field<ToolStripMenuItem>(form, "PointTransformationToolStripMenuItem").PerformClick(),
                () => Listed("FormPosTransformation", f => ((FormPosTransformation)f).ListView1) && Do("FormPosTransformation", f =>
                {
                    FormPosTransformation t = (FormPosTransformation)f;
                    listed = t.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[2].Text + "/" + i.SubItems[3].Text).Distinct().ToArray();
                    t.NumericUpDown1.Value = 10;
                    t.NumericUpDown3.Value = -5;
                    t.OK_Button.PerformClick();
                }),
                () => Open("MessageBoxForm") is Form box && (message = EditorHost.Field<string>(box, "msgbox_text")) != null && Press("MessageBoxForm", "Yes"),
                () => Press("MessageBoxForm", "OK"),
                () => Do("FormPosTransformation", f => f.Close()));
            Assert.Equal(new[] { "XP1 1/2", "XP2 1/2", "XP3 3/1" }, listed);
            Assert.StartsWith("Translation: 11.18 mm (X 10.000, Y 0.000, Z -5.000)\rRotation: A 0.000, B 0.000, C 0.000\r", message);
            string dat = EditorOf(form, src.Replace(".src", ".dat")).Text;
            Assert.Contains("DECL E6POS XP1={X 110,Y 200,Z 295,A 10,B 20,C 30,S 2,T 35,E1 0.0,E2 0.0,E3 0.0,E4 0.0,E5 0.0,E6 0.0}\n", dat);
            Assert.Contains("DECL E6POS XP3={X 20,Y 20,Z 25,A 0,B 0,C 0,S 2,T 2,", dat);
            Assert.Contains("DECL E6POS XUNUSED={X 1.0,Y 2.0,Z 3.0,", dat);
        }

        [Fact]
        public void MirrorMirrorsThePointsAtTheYzPlane()
        {
            FormMain form = EditorHost.Form;
            string src = LoadPair(form);
            string[] listed = null;
            WhileModal(() => EditorHost.Field<ToolStripMenuItem>(form, "MirrorPositionToolStripMenuItem").PerformClick(),
                () => Listed("FormMirror", f => ((FormMirror)f).ListView1) && Do("FormMirror", f =>
                {
                    FormMirror m = (FormMirror)f;
                    listed = m.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[2].Text + "/" + i.SubItems[3].Text).Distinct().ToArray();
                    m.OK_Button.PerformClick();
                }),
                () => Press("MessageBoxForm", "Yes"),
                () => Press("MessageBoxForm", "OK"),
                () => Do("FormMirror", f => f.Close()));
            Assert.Equal(new[] { "XP1 1/2", "XP2 1/2", "XP3 3/1" }, listed);
            string dat = EditorOf(form, src.Replace(".src", ".dat")).Text;
            // X, A and B change sign; T: A6's and A1's turn bits toggled (35 -> 2)
            Assert.Contains("DECL E6POS XP1={X -100,Y 200,Z 300,A -10,B -20,C 30,S 2,T 2,E1 0.0,", dat);
            Assert.Contains("DECL E6POS XP2={X -400,Y -50,Z 600,A 0,B -90,C 0,S 6,T 51,", dat);
        }

        [Fact]
        public void CalculatorReopensWhereItWasClosed()
        {
            FormMain form = EditorHost.Form;
            EditorHost.Field<ToolStripMenuItem>(form, "CalculatorToolStripMenuItem").PerformClick();
            FormCalculator calculator = AppGlobals.GetForms().GetFormCalculator();
            calculator.Location = new System.Drawing.Point(123, 111);
            calculator.Close();
            EditorHost.Field<ToolStripMenuItem>(form, "CalculatorToolStripMenuItem").PerformClick();
            calculator = AppGlobals.GetForms().GetFormCalculator();
            System.Drawing.Point at = calculator.Location;
            calculator.Close();
            Assert.Equal(new System.Drawing.Point(123, 111), at);
        }

        [Fact]
        public void AdjustStListsTheSelectedLinesPoints()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = EditorOf(form, LoadPair(form));
            editor.Select(editor.Text.IndexOf("\nPTP XP1\nLIN XP2") + 1, "PTP XP1\nLIN".Length); // the drag ends after LIN
            string[] listed = null;
            int mode = -1;
            WhileModal(() => EditorHost.Field<ToolStripMenuItem>(form, "AdjustStToolStripMenuItem").PerformClick(),
                () => Listed("FormAdjustST", f => ((FormAdjustST)f).ListView1) && Do("FormAdjustST", f =>
                {
                    mode = ((FormAdjustST)f).ComboBox1.SelectedIndex;
                    listed = ((FormAdjustST)f).ListView1.Items.Cast<ListViewItem>().Select(i => i.Text).Distinct().ToArray();
                    f.Close();
                }));
            Assert.Equal(0, mode);
            Assert.Equal(new[] { "XP1" }, listed);
        }

        [Fact]
        public void AdjustStWritesTheNewStatusAndTurn()
        {
            FormMain form = EditorHost.Form;
            string src = LoadPair(form, Src.Replace("DEF ptools( )\r\n", "DEF ptools( )\r\nLIN\r\n")); // a motion begun, its point not yet typed
            string[] listed = null;
            WhileModal(() => EditorHost.Field<ToolStripMenuItem>(form, "AdjustStToolStripMenuItem").PerformClick(),
                () => Listed("FormAdjustST", f => ((FormAdjustST)f).ListView1) && Do("FormAdjustST", f =>
                {
                    FormAdjustST a = (FormAdjustST)f;
                    listed = a.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[2].Text + "/" + i.SubItems[3].Text).Distinct().ToArray();
                    a.RadioButton8.Checked = true;
                    a.RadioButton27.Checked = true;
                    a.OK_Button.PerformClick();
                }),
                () => Press("MessageBoxForm", "Yes"),
                () => Press("MessageBoxForm", "OK"),
                () => Do("FormAdjustST", f => f.Close()));
            Assert.Equal(new[] { "XP1 1/2", "XP2 1/2", "XP3 3/1" }, listed);
            string dat = EditorOf(form, src.Replace(".src", ".dat")).Text;
            // A2's turn bit cleared (35 -> 33), status bit 0 set (2 -> 3)
            Assert.Contains("DECL E6POS XP1={X 100,Y 200,Z 300,A 10,B 20,C 30,S 3,T 33,E1 0.0,", dat);
            Assert.Contains("DECL E6POS XP3={X 10,Y 20,Z 30,A 0,B 0,C 0,S 3,T 0,", dat);
        }
    
        [Fact]
        public void MirrorAndAdjustStLeaveAnAxisPointsValues()
        {
            FormMain form = EditorHost.Form;
            string src = LoadPair(form, Src.Replace("END\r\n", "PTP XAX9\r\nEND\r\n"));
            WhileModal(() => EditorHost.Field<ToolStripMenuItem>(form, "MirrorPositionToolStripMenuItem").PerformClick(),
                () => Listed("FormMirror", f => ((FormMirror)f).ListView1) && Do("FormMirror", f => ((FormMirror)f).OK_Button.PerformClick()),
                () => Press("MessageBoxForm", "Yes"),
                () => Press("MessageBoxForm", "OK"),
                () => Do("FormMirror", f => f.Close()));
            WhileModal(() => EditorHost.Field<ToolStripMenuItem>(form, "AdjustStToolStripMenuItem").PerformClick(),
                () => Listed("FormAdjustST", f => ((FormAdjustST)f).ListView1) && Do("FormAdjustST", f => ((FormAdjustST)f).OK_Button.PerformClick()),
                () => Press("MessageBoxForm", "Yes"),
                () => Press("MessageBoxForm", "OK"),
                () => Do("FormAdjustST", f => f.Close()));
            string dat = EditorOf(form, src.Replace(".src", ".dat")).Text;
            Assert.Contains("DECL E6AXIS XAX9={A1 0.0,A2 -90.0,A3 90.0,A4 0.0,A5 0.0,A6 0.0,E1 0.0,", dat);
            Assert.Contains("DECL E6POS XP1={X -100,", dat);
        }

        [Fact]
        public void ToolBaseOverviewListsTheConfigsToolsAndBases()
        {
            FormMain form = EditorHost.Form;
            LoadPair(form);
            EditorHost.Field<ToolStripMenuItem>(form, "ToolBaseOverviewToolStripMenuItem").PerformClick();
            FormToolBaseOverview overview = AppGlobals.GetForms().GetFormToolBaseOverview();
            try
            {
                string[] tools = overview.GetToolsList().Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text + " " + i.SubItems[2].Text).ToArray();
                string[] bases = overview.GetBasesList().Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text + " " + i.SubItems[2].Text).ToArray();
                Assert.Contains("1 Gripper X 10.0,Y 0.0,Z 150.0,A 0.0,B 0.0,C 0.0", tools);
                Assert.Contains("2 Welder X 10.0,Y 0.0,Z 300.0,A 0.0,B 90.0,C 0.0", tools);
                Assert.Contains("3 Fixture X 1000.0,Y 0.0,Z 500.0,A 0.0,B 0.0,C 0.0", bases);
                string csv = Path.Combine(Path.GetTempPath(), "tools" + Guid.NewGuid().ToString("N") + ".csv");
                WhileModal(() => overview.GetExportToolsButton().PerformClick(),
                    () => Do("DialogForm", d =>
                    {
                        All(d).Where(c => c.GetType() == typeof(ComboBox)).Last().Text = csv;
                        Buttons(d).First(b => b.Text == "Save").PerformClick();
                    }));
                string[] lines = File.ReadAllLines(csv);
                Assert.Contains("1;Gripper;#TCP;10.0;0.0;150.0;0.0;0.0;0.0;12.5;0.0;0.0;80.0;0.0;0.0;0.0;0.1;0.1;0.2", lines);
                Assert.Contains(lines, l => l.StartsWith("2;Welder;#TCP;10.0;0.0;300.0;0.0;90.0;0.0"));
            }
            finally
            {
                overview.Close();
            }
        }
    
        [Fact]
        public void DatSortWritesTheDeclarationsInNameOrder()
        {
            FormMain form = EditorHost.Form;
            string src = LoadPair(form);
            string[] listed = null;
            WhileModal(() => EditorHost.Field<ToolStripMenuItem>(form, "DatSortToolStripMenuItem").PerformClick(),
                () => Listed("FormDatSort", f => ((FormDatSort)f).VarListView) && Do("FormDatSort", f =>
                {
                    FormDatSort d = (FormDatSort)f;
                    listed = d.VarListView.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                    d.SortRadioTwo.Checked = true;
                    d.ConfirmButton.PerformClick();
                }),
                () => Press("MessageBoxForm", "Yes"),
                () => Press("MessageBoxForm", "OK"),
                () => Do("FormDatSort", f => f.Close()));
            Assert.Equal(12, listed.Length);
            string[] lines = EditorOf(form, src.Replace(".src", ".dat")).Text.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).ToArray();
            Assert.Equal(new[] { "DEFDAT ptools", "FP1", "FP2", "FP3", "LCPDAT2", "PPDAT1", "PPDAT3", "PUNUSED", "XAX9", "XP1", "XP2", "XP3", "XUNUSED", "ENDDAT" },
                lines.Select(l => l.StartsWith("DECL ") ? l.Split(' ')[2].Split('=')[0] : l).ToArray());
            Assert.Contains("DECL E6POS XP1={X 100.0,Y 200.0,Z 300.0,A 10.0,B 20.0,C 30.0,S 2,T 35,", lines[9]);
        }
    
        [Fact]
        public void PdatRenameWithoutContainerRenumberingNumbersAllInOneRow()
        {
            FormMain form = EditorHost.Form;
            LoadPair(form);
            string[] listed = null;
            WhileModal(() => EditorHost.Field<ToolStripMenuItem>(form, "PdatRenameToolStripMenuItem").PerformClick(),
                () => Listed("FormPdatRename", f => ((FormPdatRename)f).GetListView1(), f => ((FormPdatRename)f).GetPBusy()) && Do("FormPdatRename", f =>
                {
                    FormPdatRename r = (FormPdatRename)f;
                    r.GetTextBoxPrefix().Text = "PDAT";
                    r.GetTextBoxPrefixCP().Text = "CPDAT";
                    r.GetTextBoxIndexFormat().Text = "0";
                    r.GetTextBoxIndexStart().Text = "11";
                    r.GetCheckBox1().Checked = false;
                    listed = r.GetListView1().Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + ">" + i.SubItems[2].Text).ToArray();
                    f.Close();
                }));
            Assert.Equal(new[] { "PPDAT1>PPDAT11", "LCPDAT2>LCPDAT12", "PPDAT3>PPDAT13" }, listed);
        }

        [Fact]
        public void PdatRenameRenamesTheMotionDataInFoldsAndDat()
        {
            FormMain form = EditorHost.Form;
            string src = LoadPair(form);
            string[] listed = null;
            WhileModal(() => EditorHost.Field<ToolStripMenuItem>(form, "PdatRenameToolStripMenuItem").PerformClick(),
                () => Listed("FormPdatRename", f => ((FormPdatRename)f).GetListView1(), f => ((FormPdatRename)f).GetPBusy()) && Do("FormPdatRename", f =>
                {
                    FormPdatRename r = (FormPdatRename)f;
                    r.GetTextBoxPrefix().Text = "PDAT";
                    r.GetTextBoxPrefixCP().Text = "CPDAT";
                    r.GetTextBoxIndexFormat().Text = "0";
                    r.GetTextBoxIndexStart().Text = "11";
                    r.GetCheckBox1().Checked = true;
                    listed = r.GetListView1().Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + ">" + i.SubItems[2].Text).ToArray();
                    r.GetOkButton().PerformClick();
                }),
                () => Press("MessageBoxForm", "Yes"),
                () => Press("MessageBoxForm", "OK"),
                () => Do("FormPdatRename", f => f.Close()));
            Assert.Equal(new[] { "PPDAT1>PPDAT11", "LCPDAT2>LCPDAT11", "PPDAT3>PPDAT12" }, listed);
            string dat = EditorOf(form, src.Replace(".src", ".dat")).Text;
            string prog = EditorOf(form, src).Text;
            Assert.Contains("DECL PDAT PPDAT11={VEL 100.0,", dat);
            Assert.Contains("DECL LDAT LCPDAT11={VEL 2.0,", dat);
            Assert.Contains("DECL PDAT PPDAT12={VEL 100.0,", dat);
            Assert.Contains("DECL PDAT PUNUSED={", dat);
            Assert.Contains(";FOLD PTP P1 CONT Vel=100 % PDAT11 Tool[1] Base[2];%{PE}%R 8.3.40,%MKUKATPBASIS,%CMOVE,%VPTP,%P 1:PTP, 2:P1, 3:C_PTP, 5:100, 7:PDAT11\n", prog);
            Assert.Contains("PDAT_ACT=PPDAT11\n", prog);
            Assert.Contains(";FOLD LIN P2 Vel=2 m/s CPDAT11 Tool[1]", prog);
            Assert.Contains("LDAT_ACT=LCPDAT11\n", prog);
            Assert.Contains("PDAT_ACT=PPDAT12\n", prog);
        }
    
        [Fact]
        public void PositionRenameRenamesBothPointsOfACirc()
        {
            FormMain form = EditorHost.Form;
            string program = "DEF ptools( )\r\n" +
                ";FOLD PTP P1 CONT Vel=100 % PDAT1 Tool[1] Base[2];%{PE}%R 8.3.40,%MKUKATPBASIS,%CMOVE,%VPTP,%P 1:PTP, 2:P1, 3:C_PTP, 5:100, 7:PDAT1\r\n" +
                "$BWDSTART=FALSE\r\nPDAT_ACT=PPDAT1\r\nFDAT_ACT=FP1\r\nBAS(#PTP_PARAMS,100)\r\nPTP XP1 C_PTP\r\n;ENDFOLD\r\n" +
                ";FOLD CIRC P2 P3 Vel=2 m/s CPDAT2 Tool[1] Base[2];%{PE}%R 8.3.40,%MKUKATPBASIS,%CMOVE,%VCIRC,%P 1:CIRC, 2:P2, 3:P3, 4:, 6:2, 8:CPDAT2\r\n" +
                "$BWDSTART=FALSE\r\nLDAT_ACT=LCPDAT2\r\nFDAT_ACT=FP3\r\nBAS(#CP_PARAMS,2)\r\nCIRC XP2, XP3\r\n;ENDFOLD\r\nLIN XP1\r\nEND\r\n";
            string src = LoadPair(form, program);
            WhileModal(() => EditorHost.Field<ToolStripButton>(form, "RenamePositionsToolStripButton").PerformClick(),
                () => Listed("FormPositionRename", f => ((FormPositionRename)f).ListView1, f => ((FormPositionRename)f).pBusy) && Do("FormPositionRename", f =>
                {
                    FormPositionRename r = (FormPositionRename)f;
                    r.TextBoxPrefix.Text = "P";
                    r.OK_Button.PerformClick();
                }),
                () => Press("MessageBoxForm", "Yes"),
                () => Press("MessageBoxForm", "OK"),
                () => Do("FormPositionRename", f => f.Close()));
            string prog = EditorOf(form, src).Text;
            Assert.Contains(";FOLD CIRC P20 P30 Vel=2 m/s CPDAT2", prog);
            Assert.Contains("FDAT_ACT=FP30\n", prog);
            Assert.Contains("CIRC XP20, XP30\n", prog);
            Assert.EndsWith("LIN XP10\nEND", prog.TrimEnd());
        }

        [Fact]
        public void PositionRenameRenamesTheFoldPointsInSrcAndDat()
        {
            FormMain form = EditorHost.Form;
            string src = LoadPair(form);
            string[] listed = null;
            WhileModal(() => EditorHost.Field<ToolStripButton>(form, "RenamePositionsToolStripButton").PerformClick(),
                () => Listed("FormPositionRename", f => ((FormPositionRename)f).ListView1, f => ((FormPositionRename)f).pBusy) && Do("FormPositionRename", f =>
                {
                    FormPositionRename r = (FormPositionRename)f;
                    r.TextBoxPrefix.Text = "P";
                    listed = r.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text + ">" + i.SubItems[2].Text).ToArray();
                    r.OK_Button.PerformClick();
                }),
                () => Press("MessageBoxForm", "Yes"),
                () => Press("MessageBoxForm", "OK"),
                () => Do("FormPositionRename", f => f.Close()));
            // the plain motions after the folds use the same points: they get the same new names
            Assert.Equal(new[] { "PTP XP1>XP10", "LIN XP2>XP20", "PTP XP3>XP30", "PTP XP1>XP10", "LIN XP2>XP20" }, listed);
            string dat = EditorOf(form, src.Replace(".src", ".dat")).Text;
            string prog = EditorOf(form, src).Text;
            Assert.Contains("DECL E6POS XP10={X 100.0,Y 200.0,", dat);
            Assert.Contains("DECL FDAT FP10={TOOL_NO 1,", dat);
            Assert.Contains("DECL E6POS XP30={X 10.0,", dat);
            Assert.Contains("DECL FDAT FP30={TOOL_NO 3,", dat);
            Assert.Contains(";FOLD PTP P10 CONT Vel=100 % PDAT1 Tool[1] Base[2];%{PE}%R 8.3.40,%MKUKATPBASIS,%CMOVE,%VPTP,%P 1:PTP, 2:P10, 3:C_PTP", prog);
            Assert.Contains("FDAT_ACT=FP10\n", prog);
            Assert.Contains("PTP XP10 C_PTP\n", prog);
            Assert.Contains(";FOLD LIN P20 Vel=2 m/s CPDAT2", prog);
            Assert.Contains("LIN XP20\n", prog);
            Assert.Contains("DECL E6POS XP20={X 400.0,", dat);
            Assert.Contains("DECL FDAT FP20={TOOL_NO 1,", dat);
            Assert.EndsWith("PTP XP30\n;ENDFOLD\nPTP XP10\nLIN XP20\nEND", prog.TrimEnd());
        }
    }
}
