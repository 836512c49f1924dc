using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TorriRen.Tests
{
    /// <summary>
    /// Symbols: the .src/.dat parsers, the tools and bases of $config.dat, the environment, the function list,
    /// go to definition, find references and the object browser's export, on a robot project folder of its own.
    /// </summary>
    public class SymbolTests
    {
        const string ProgSrc =
            "DEF prog1( )\r\n  DECL INT count\r\n  PTP XP1\r\n  mycol = #red\r\n  count = twice(count)\r\nEND\r\n\r\n" +
            "DEF helper( )\r\n  DECL REAL h\r\nEND\r\n\r\n" +
            "DEFFCT INT twice(n:IN)\r\n  INT n\r\n  DECL INT fctlocal\r\n  RETURN n*2\r\nENDFCT\r\n";

        const string ProgDat =
            "DEFDAT prog1\r\nSTRUC PAIR_T INT LEFT, RIGHT, REAL RATIO\r\nENUM COLOR_T red, green, blue\r\n" +
            "DECL COLOR_T mycol=#red\r\nDECL PAIR_T pair={LEFT 1,RIGHT 2,RATIO 0.5}\r\nDECL INT nParts=0\r\nENDDAT\r\n";

        const string ConfigDat =
            "DEFDAT $CONFIG\r\nDECL GLOBAL INT cellcount=0\r\n" +
            "GLOBAL STRUC E6POS REAL X, Y, Z, A, B, C, E1, E2, E3, E4, E5, E6, INT S, T\r\n" +
            "GLOBAL ENUM SHAPE_T round, square\r\nDECL GLOBAL SHAPE_T shape=#round\r\n" +
            "TOOL_NAME[1,]=\"Gripper\"\r\nTOOL_NAME[2,]=\"Welder\"\r\nTOOL_DATA[1]={X 10.0,Y 0.0,Z 150.0,A 0.0,B 0.0,C 0.0}\r\n" +
            "BASE_NAME[1,]=\"Table\"\r\nBASE_NAME[3,]=\"Fixture\"\r\nBASE_DATA[3]={X 1000.0,Y 0.0,Z 500.0,A 0.0,B 0.0,C 0.0}\r\nENDDAT\r\n";

        const string EnvlibSrc =
            "GLOBAL DEF envproc(p:IN)\r\n  INT p\r\n  DECL INT envlocal\r\nEND\r\n\r\n" +
            "GLOBAL DEFFCT REAL envfct(x:IN)\r\n  REAL x\r\n  DECL REAL fctvar\r\n  RETURN x\r\nENDFCT\r\n";

        /// <summary>a robot project folder: KRC/R1/System/$config.dat, KRC/R1/Program/envlib.src/.dat, DATA, KRC/TP</summary>
        internal static string WriteProject()
        {
            string dir = Path.Combine(Path.GetTempPath(), "proj" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "KRC", "R1", "System"));
            Directory.CreateDirectory(Path.Combine(dir, "KRC", "R1", "Program"));
            Directory.CreateDirectory(Path.Combine(dir, "KRC", "TP"));
            Directory.CreateDirectory(Path.Combine(dir, "DATA"));
            File.WriteAllText(Path.Combine(dir, "DATA", "KUKATPBASIS.KFD"), "");
            File.WriteAllText(Path.Combine(dir, "KRC", "R1", "System", "$config.dat"), ConfigDat);
            File.WriteAllText(Path.Combine(dir, "KRC", "R1", "Program", "envlib.src"), EnvlibSrc);
            File.WriteAllText(Path.Combine(dir, "KRC", "R1", "Program", "envlib.dat"), "DEFDAT envlib PUBLIC\r\nENDDAT\r\n");
            File.WriteAllText(Path.Combine(dir, "KRC", "R1", "Program", "prog1.src"), ProgSrc);
            File.WriteAllText(Path.Combine(dir, "KRC", "R1", "Program", "prog1.dat"), ProgDat);
            return dir;
        }

        internal static string[][] Rows(FormMain form, string table)
        {
            string[,] rows = EditorHost.Field<string[,]>(form, table);
            return Enumerable.Range(0, rows.GetLength(0)).Where(i => !string.IsNullOrEmpty(rows[i, 0]))
                .Select(i => Enumerable.Range(0, rows.GetLength(1)).Select(j => rows[i, j]).ToArray()).ToArray();
        }

        // opens the file in the editor as a user does and waits for the parser
        internal static RichTextBoxEx Open(FormMain form, string file)
        {
            form.LoadFile(file, true, true, -1, -1, 0);
            while (EditorHost.Field<System.ComponentModel.BackgroundWorker>(form, "BackgroundWorkerCache").IsBusy)
                Application.DoEvents();
            return (RichTextBoxEx)FormMain.Editor[EditorHost.Field<int>(form, "iSelected")];
        }

        [Fact]
        public void DatGivesItsStrucEnumAndDeclsAndSrcItsFunctionsWithScopes()
        {
            FormMain form = EditorHost.Form;
            string src = EditorHost.WriteProgram("prog1", ProgSrc, ProgDat);
            Open(form, src.Replace(".src", ".dat"));
            Open(form, src);

            Assert.Contains(Rows(form, "sStruc"), r => r[0] == "PAIR_T" && r[1] == "LEFT" && r[2] == "INT");
            Assert.Contains(Rows(form, "sStruc"), r => r[0] == "PAIR_T" && r[1] == "RATIO" && r[2] == "REAL");
            Assert.Contains(Rows(form, "sEnum"), r => r[0] == "COLOR_T");
            Assert.Contains(Rows(form, "sVarType"), r => r[0] == "COLOR_T" && r[3] == "ENUM");
            Assert.Contains(Rows(form, "sVarType"), r => r[0] == "PAIR_T" && r[3] == "STRUC");
            Assert.Contains(Rows(form, "sVar"), r => r[0] == "mycol" && r[1] == "COLOR_T");
            Assert.Contains(Rows(form, "sVar"), r => r[0] == "pair" && r[1] == "PAIR_T");
            Assert.Contains(Rows(form, "sFunc"), r => r[0] == "twice(n:IN)" && r[1] == "INT");
            Assert.Contains(Rows(form, "sVar"), r => r[0] == "fctlocal" && r[7] == "twice");
            Assert.Contains(Rows(form, "sVar"), r => r[0] == "h" && r[7] == "helper");
        }

        [Fact]
        public void GlobalDefAndDeffctAreGlobalFunctionsWithTheirLocals()
        {
            FormMain form = EditorHost.Form;
            string dir = WriteProject();
            Open(form, Path.Combine(dir, "KRC", "R1", "Program", "envlib.src"));

            Assert.Contains(Rows(form, "sFunc"), r => r[0] == "envproc(p:IN)" && r[4] == "True");
            Assert.Contains(Rows(form, "sFunc"), r => r[0] == "envfct(x:IN)" && r[1] == "REAL" && r[4] == "True");
            Assert.Contains(Rows(form, "sVar"), r => r[0] == "envlocal" && r[7] == "envproc");
            Assert.Contains(Rows(form, "sVar"), r => r[0] == "fctvar" && r[7] == "envfct");
        }

        [Fact]
        public void ConfigDatGivesTheNamedToolsAndBases()
        {
            FormMain form = EditorHost.Form;
            string dir = WriteProject();
            Open(form, Path.Combine(dir, "KRC", "R1", "System", "$config.dat"));

            List<string> tools = (List<string>)EditorHost.Call(form, "GetToolBaseList", "Tool");
            List<string> bases = (List<string>)EditorHost.Call(form, "GetToolBaseList", "Base");
            Assert.Equal("Tool[1]:Gripper", tools[0]);
            Assert.Equal("Tool[2]:Welder", tools[1]);
            Assert.Equal("Base[1]:Table", bases[0]);
            Assert.Equal("Base[3]:Fixture", bases[2]);
            Assert.StartsWith("X 10.0", EditorHost.Field<string[,]>(form, "sBaseToolData")[1, 1]);
            Assert.StartsWith("X 1000.0", EditorHost.Field<string[,]>(form, "sBaseToolData")[3, 0]);
        }

        [Fact]
        public void EnvironmentFindsTheProjectsKrcDataAndTpFolders()
        {
            FormMain form = EditorHost.Form;
            string dir = WriteProject();
            File.WriteAllLines(Path.Combine(dir, "DATA", "KUKATPBASIS.KFD"), new[] { "#NEXT kukaroboter.basistech.inlineforms.comments.comment", "+      history Comment;" });
            // the default environment's basis list (its 26 entries), as the editor starts with it from the exe's folder
            form.BasisInlineFormList().GetPages().CloseAll();
            form.SetEnvironment(Path.GetDirectoryName(typeof(FormMain).Assembly.Location), string.Empty, false, string.Empty);
            int logged = form.MessageListView().Items.Count;
            string[] labels = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                FormEnvironment env = AppGlobals.GetForms().GetFormEnvironment();
                env.GetDirTextBox().Text = dir;
                env.GetActivateButton().PerformClick();
                labels = new[] { env.GetR1PathLabel().Text, env.GetDataPathLabel().Text, env.GetUserTechPathLabel().Text };
                env.Close();
            };
            timer.Start();
            EditorHost.Field<ToolStripButton>(form, "ToolStripButtonEnvironment").PerformClick();

            char sep = Path.DirectorySeparatorChar;
            Assert.Equal(new[] { sep + "KRC", sep + "DATA", sep + "KRC" + sep + "TP" }, labels);
            Assert.DoesNotContain(form.MessageListView().Items.Cast<ListViewItem>().Skip(logged), item => item.SubItems[2].Text.StartsWith("Error:"));
            Assert.Contains("Tool[2]:Welder", (List<string>)EditorHost.Call(form, "GetToolBaseList", "Tool"));
            Assert.Contains(Rows(form, "sVarType"), r => r[0] == "E6POS" && r[3] == "STRUC");
            Assert.Contains(Rows(form, "sFunc"), r => r[0] == "envproc(p:IN)");
            Assert.Contains(Rows(form, "sVar"), r => r[0] == "pair" && r[1] == "PAIR_T");
            EditableListItem basis = form.BasisInlineFormList().GetItems().Cast<EditableListItem>().Single();
            basis.Expand();
            Assert.Equal(new[] { "kukaroboter.basistech.inlineforms.comments.comment    Comment" }, basis.GetChildren().Cast<EditableListItem>().Select(e => e.Text));
        }

        // moves the caret as a user does and waits for the scope worker the selection starts (the editor on the
        // screen has its window: Mono raises SelectionChanged only then)
        internal static void Caret(FormMain form, RichTextBoxEx editor, int position)
        {
            IntPtr window = editor.Handle;
            while (form.GetBackgroundWorker().IsBusy)
                Application.DoEvents();
            editor.Select(position, 0);
            Application.DoEvents();
            while (form.GetBackgroundWorker().IsBusy)
                Application.DoEvents();
            Application.DoEvents();
        }

        [Fact]
        public void FunctionListMovesTheCaretAndFollowsTheScope()
        {
            FormMain form = EditorHost.Form;
            string dir = WriteProject();
            Open(form, Path.Combine(dir, "KRC", "R1", "Program", "prog1.dat"));
            RichTextBoxEx editor = Open(form, Path.Combine(dir, "KRC", "R1", "Program", "prog1.src"));
            ComboIcon list = form.LeftFunctionListCombo().Items.Count > 0 ? form.LeftFunctionListCombo() : form.RightFunctionListCombo();
            Assert.Equal(new[] { "prog1( )", "helper( )", "twice(n:IN)" }, list.Items.Cast<object>().Select(i => i.ToString()).ToArray());

                       list.SelectedIndex = 1;
            Assert.Equal(editor.Text.IndexOf("helper( )"), editor.SelectionStart);

            Caret(form, editor, editor.Text.IndexOf("DECL REAL h"));
            Assert.Equal("helper", EditorHost.Field<string>(form, "CurrentScope"));
            Caret(form, editor, editor.Text.IndexOf("RETURN n*2"));
            Assert.Equal("twice", EditorHost.Field<string>(form, "CurrentScope"));
            Assert.Equal("twice(n:IN)", list.SelectedItem.ToString());
        }

        [Fact]
        public void GoToDefinitionMovesTheCaretToTheDeclInTheDat()
        {
            FormMain form = EditorHost.Form;
            string dir = WriteProject();
            RichTextBoxEx dat = Open(form, Path.Combine(dir, "KRC", "R1", "Program", "prog1.dat"));
            RichTextBoxEx src = Open(form, Path.Combine(dir, "KRC", "R1", "Program", "prog1.src"));
            Caret(form, src, src.Text.IndexOf("mycol = #red") + 2);

            Assert.Equal("mycol", form.GetWordAt(EditorHost.Field<int>(form, "iSelected")));
            form.GoToDefinitionMenuItem().PerformClick();

            Assert.Same(dat, FormMain.Editor[EditorHost.Field<int>(form, "iSelected")]);
            Assert.Equal(dat.Text.IndexOf("mycol=#red"), dat.SelectionStart);
            Assert.Equal("mycol", dat.SelectedText);
        }

        [Fact]
        public void FindReferencesListsEachUse()
        {
            FormMain form = EditorHost.Form;
            string dir = WriteProject();
            form.SetEnvironment(dir, string.Empty, false, string.Empty);
            string dat = Path.Combine(dir, "KRC", "R1", "Program", "prog1.dat");
            Open(form, dat);
            RichTextBoxEx src = Open(form, Path.Combine(dir, "KRC", "R1", "Program", "prog1.src"));
            Caret(form, src, src.Text.IndexOf("mycol = #red") + 2);

            form.FindAllReferencesMenuItem().PerformClick();
            FormFindResult found = Application.OpenForms.OfType<FormFindResult>().Last();
            while (EditorHost.Field<System.ComponentModel.BackgroundWorker>(found, "_searchWorker").IsBusy)
                Application.DoEvents();
            Application.DoEvents();
            // the project's files and the files open in the editor (other programs of the run use the name too)
            string[][] hits = found.GetResultList().Items.Cast<ListViewItem>().Select(i => new[] { i.SubItems[3].Text, i.SubItems[1].Text })
                .Where(hit => hit[0].StartsWith(dir)).ToArray();
            found.Close();

            Assert.Equal(new[] { new[] { dat, "4" }, new[] { src.File, "4" } }, hits.OrderBy(hit => hit[0]));
        }

        const string CellSrc =
            "DEF cell( )\r\n  DECL INT total\r\n  total = envfct(cellcount)\r\n  cellcount = total\r\nEND\r\n\r\n" +
            "DEF other( )\r\n  DECL INT total\r\n  total = cellcount\r\nEND\r\n";

        // cell.src, using the globals of the project's other files, open in the project activated as Tools > Environment
        // activates it; then the default environment again, as the other tests expect
        static void InCell(Action<FormMain, RichTextBoxEx, string> use)
        {
            FormMain form = EditorHost.Form;
            string dir = WriteProject();
            File.WriteAllText(Path.Combine(dir, "KRC", "R1", "Program", "cell.src"), CellSrc);
            form.SetEnvironment(dir, string.Empty, false, string.Empty);
            try
            {
                use(form, Open(form, Path.Combine(dir, "KRC", "R1", "Program", "cell.src")), dir);
            }
            finally
            {
                form.SetEnvironment(string.Empty, string.Empty, false, string.Empty);
            }
        }

        // Go To Definition on the word at the caret: the editor it shows
        static RichTextBoxEx Definition(FormMain form, RichTextBoxEx editor, string at)
        {
            Caret(form, Open(form, editor.File), editor.Text.IndexOf(at) + 1);
            form.GoToDefinitionMenuItem().PerformClick();
            return (RichTextBoxEx)FormMain.Editor[EditorHost.Field<int>(form, "iSelected")];
        }

        // Find References on the word at the caret: the files and lines it lists in the project
        static string[] References(FormMain form, RichTextBoxEx editor, string at, string dir)
        {
            Caret(form, editor, editor.Text.IndexOf(at) + 1);
            form.FindAllReferencesMenuItem().PerformClick();
            FormFindResult found = Application.OpenForms.OfType<FormFindResult>().Last();
            while (EditorHost.Field<System.ComponentModel.BackgroundWorker>(found, "_searchWorker").IsBusy)
                Application.DoEvents();
            Application.DoEvents();
            string[] hits = found.GetResultList().Items.Cast<ListViewItem>().Where(i => i.SubItems[3].Text.StartsWith(dir))
                .Select(i => Path.GetFileName(i.SubItems[3].Text) + ":" + i.SubItems[1].Text).OrderBy(h => h).ToArray();
            found.Close();
            return hits;
        }

        [Fact]
        public void GoToDefinitionOpensAGlobalDeclaredInAnotherFile() => InCell((form, cell, dir) =>
        {
            RichTextBoxEx config = Definition(form, cell, "cellcount = total");
            Assert.Equal(Path.Combine(dir, "KRC", "R1", "System", "$config.dat"), config.File);
            Assert.Equal(config.Text.IndexOf("cellcount=0"), config.SelectionStart);
            RichTextBoxEx envlib = Definition(form, cell, "envfct(");
            Assert.Equal(Path.Combine(dir, "KRC", "R1", "Program", "envlib.src"), envlib.File);
            Assert.Equal(envlib.Text.IndexOf("envfct(x:IN)"), envlib.SelectionStart);
        });

        [Fact]
        public void FindReferencesOfAGlobalListsItsUsesInTheEnvironment() => InCell((form, cell, dir) =>
        {
            Assert.Equal(new[] { "$config.dat:2", "cell.src:3", "cell.src:4", "cell.src:9" }, References(form, cell, "cellcount = total", dir));
            Assert.Equal(new[] { "cell.src:3", "envlib.src:6" }, References(form, cell, "envfct(", dir));
        });

        [Fact]
        public void ReinitializeKrcEditorReadsTheGlobalsOfADatAddedToTheEnvironment() => InCell((form, cell, dir) =>
        {
            File.WriteAllText(Path.Combine(dir, "KRC", "R1", "Program", "added.dat"), "DEFDAT added PUBLIC\r\nDECL GLOBAL INT addedcount=0\r\nDECL GLOBAL REAL addedrate=0.5\r\nENDDAT\r\n");
            EditorHost.Field<ToolStripMenuItem>(form, "ReinitKrcEditorToolStripMenuItem").PerformClick();
            Assert.Contains(Rows(form, "sVar"), r => r[0] == "addedcount" && r[1] == "INT");
            Assert.Contains(Rows(form, "sVar"), r => r[0] == "addedrate" && r[1] == "REAL");
        });

        [Fact]
        public void FindReferencesOfALocalStayInItsDef() => InCell((form, cell, dir) =>
            Assert.Equal(new[] { "cell.src:2", "cell.src:3", "cell.src:4" }, References(form, cell, "total =", dir)));

        [Fact]
        public void FindReferencesOfAProgramsOwnStrucFromItsSrcListsItsDeclarationAndUse() => InCell((form, cell, dir) =>
        {
            string twins = Path.Combine(dir, "KRC", "R1", "Program", "twins");
            File.WriteAllText(twins + ".dat", "DEFDAT twins\r\nSTRUC LOCAL2_T INT A, B\r\nENDDAT\r\n");
            File.WriteAllText(twins + ".src", "DEF twins( )\r\n  DECL LOCAL2_T lt\r\nEND\r\n");
            Open(form, twins + ".dat");
            RichTextBoxEx src = Open(form, twins + ".src");
            Assert.Equal(new[] { "twins.dat:2", "twins.src:2" }, References(form, src, "LOCAL2_T lt", dir));
        });

        [Fact]
        public void ObjectBrowserExportWritesTheGlobalSymbols()
        {
            FormMain form = EditorHost.Form;
            string dir = WriteProject();
            Open(form, Path.Combine(dir, "KRC", "R1", "System", "$config.dat"));
            Open(form, Path.Combine(dir, "KRC", "R1", "Program", "envlib.src"));
            string target = Path.Combine(dir, "export");
            Directory.CreateDirectory(target);
            EditorHost.Field<ToolStripMenuItem>(form, "ObjectBrowserToolStripMenuItem").PerformClick();
            FormObjectBrowser browser = AppGlobals.GetForms().GetFormObjectBrowser();
            try
            {
                // the folder dialog (Mono's, modal): the folder is picked and OK clicked
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += (o, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    FolderBrowserDialog owner = (FolderBrowserDialog)dialog.GetType().GetField("owner", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(dialog);
                    owner.SelectedPath = target;
                    All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "OK").PerformClick();
                };
                timer.Start();
                EditorHost.Field<TextBox>(browser, "_SearchBox").Text = "Expor"; // typed letter by letter
                EditorHost.Field<TextBox>(browser, "_SearchBox").Text = "Export";
            }
            finally
            {
                browser.Close();
            }

            Assert.Contains("envproc(p:IN)", File.ReadAllLines(Path.Combine(target, "GlobalFunctions.txt")));
            Assert.Contains("cellcount", File.ReadAllLines(Path.Combine(target, "GlobalVariables.txt")));
            Assert.Contains("E6POS", File.ReadAllLines(Path.Combine(target, "GlobalStructures.txt")));
            Assert.Contains("SHAPE_T", File.ReadAllLines(Path.Combine(target, "GlobalEnumerates.txt")));
        }

        static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }
}
