using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TorriRen.Tests
{
    public class CheckAndSearchTests
    {
        static RichTextBoxEx Open(FormMain form, string name, string src)
        {
            string path = EditorHost.WriteProgram(name, src, "DEFDAT " + name + "\r\nENDDAT\r\n");
            form.LoadFile(path, true, true, -1, -1, 0);
            return (RichTextBoxEx)FormMain.Editor[EditorHost.Field<int>(form, "iSelected")];
        }

        static string LastMessage(FormMain form) =>
            form.MessageListView().Items[form.MessageListView().Items.Count - 1].SubItems[2].Text;

        [Fact]
        public void JumpToPutsTheCaretOnTheErrorsLine()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = Open(form, "jump", "DEF jump( )\r\n  INT i\r\n  i = 1\r\n  ENDWHILE\r\nEND\r\n");
            for (DateTime end = DateTime.Now.AddSeconds(30); (editor.KrlErrors.Count == 0 || EditorHost.Field<System.ComponentModel.BackgroundWorker>(form, "BackgroundWorkerCache").IsBusy) && DateTime.Now < end; System.Threading.Thread.Sleep(10))
                Application.DoEvents();
            // the file is chosen in the file list, as a user does to see its errors
            EditorHost.Call(form, "ActivateItem", form.FileListView().Items.Cast<ListViewItem>().First(item => item.SubItems[2].Text == editor.File).Index, true, false);
            ListViewItem error = form.ErrorListView().Items.Cast<ListViewItem>().First(item => item.Text.Contains("ENDWHILE"));
            Assert.Equal(editor.File, error.SubItems[4].Text);
            editor.Select(0, 0);
            error.Selected = true;
            form.JumpToErrorMenuItem().PerformClick();
            Assert.Equal(3, editor.GetLineFromCharIndex(editor.SelectionStart));
            Assert.Equal("4", error.SubItems[1].Text);

            // an error on the last line, with no line end after it
            editor = Open(form, "jumpl", "DEF jumpl( )\r\n  INT i\r\nEND\r\n  ENDWHILE");
            for (DateTime end = DateTime.Now.AddSeconds(30); (editor.KrlErrors.Count == 0 || EditorHost.Field<System.ComponentModel.BackgroundWorker>(form, "BackgroundWorkerCache").IsBusy) && DateTime.Now < end; System.Threading.Thread.Sleep(10))
                Application.DoEvents();
            Assert.Contains(editor.KrlErrors, e => e.Line == 4);
        }

        [Fact]
        public void LoggedErrorStaysListedAndTheErrorCountEqualsTheList()
        {
            FormMain form = EditorHost.Form;
            try
            {
                throw new InvalidOperationException("logged by ShowErrorDetails");
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                form.ShowErrorDetails();
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            // hiding and showing the infos refreshes the list
            form.WarningsButton().PerformClick();
            form.WarningsButton().PerformClick();
            ListViewItem[] errors = form.MessageListView().Items.Cast<ListViewItem>().Where(item => item.ImageIndex == 2).ToArray();
            Assert.Contains(errors, item => item.SubItems[2].Text.Contains("logged by ShowErrorDetails"));
            Assert.Equal(errors.Length + " Errors", form.ErrorsButton().Text);
        }

        [Fact]
        public void FindCountAndReplaceAllGoThroughEveryMatch()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = Open(form, "cnt", "DEF cnt( )\r\n  INT count, Count\r\n  count = count + 1\r\n  recount = Count\r\nEND\r\n");
            form.FindMenuItem().PerformClick();
            FormSearch search = AppGlobals.GetForms().GetFormSearch();
            try
            {
                search.SearchForCombo1().Text = "count";
                editor.Select(0, 0);
                int[] starts = Enumerable.Range(0, 6).Select(i => { search.SearchButton1().PerformClick(); return editor.SelectionStart; }).ToArray();
                Assert.Equal(new[] { 17, 24, 32, 40, 54, 62 }, starts);
                Assert.Equal(5, editor.SelectionLength);

                search.CountButton().PerformClick();
                Assert.StartsWith("6 ", LastMessage(form));
                search.SearchCheckBox1().Checked = true;
                search.CountButton().PerformClick();
                Assert.StartsWith("4 ", LastMessage(form));
                search.SearchCheckBox2().Checked = true;
                search.CountButton().PerformClick();
                Assert.StartsWith("3 ", LastMessage(form));

                form.ReplaceMenuItem().PerformClick();
                search.SearchForCombo2().Text = "count";
                search.ReplaceWithCombo().Text = "n";
                search.ReplaceCheckBox8().Checked = true; // "Search upwards" does not narrow Replace all
                search.ReplaceAllButton().PerformClick();
                Assert.Equal("DEF cnt( )\n  INT n, n\n  n = n + 1\n  ren = n\nEND\n", editor.Text);
            }
            finally
            {
                search.ReplaceCheckBox8().Checked = false;
                search.SearchCheckBox1().Checked = false;
                search.SearchCheckBox2().Checked = false;
                search.Hide();
            }
        }

        [Fact]
        public void MarkGivesTheMatchesABackColourAndNotTheRest()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = Open(form, "mrk", "DEF mrk( )\r\n  INT count, Count\r\n  count = count + 1\r\n  recount = Count\r\nEND\r\n");
            form.FindMenuItem().PerformClick();
            FormSearch search = AppGlobals.GetForms().GetFormSearch();
            // the message that tells of the marks is closed as a user closes it
            Timer ok = new Timer { Interval = 100, Enabled = true };
            ok.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
            try
            {
                search.SearchForCombo1().Text = "count";
                search.SearchCheckBox2().Checked = true;
                search.SearchMarkButton().PerformClick();
                editor.Select(0, 0);
                Bitmap shown = new Bitmap(editor.Width, editor.Height);
                editor.DrawToBitmap(shown, new Rectangle(Point.Empty, editor.Size));
                Point[] at = Enumerable.Range(0, editor.TextLength).Select(editor.GetPositionFromCharIndex).ToArray();
                int[] yellow = Enumerable.Range(0, editor.TextLength).Where(i => shown.GetPixel(at[i].X + 1, at[i].Y + 1).ToArgb() == Color.Yellow.ToArgb()).ToArray();
                Assert.Equal(new[] { 17, 24, 32, 40, 62 }.SelectMany(i => Enumerable.Range(i, 5)), yellow);
            }
            finally
            {
                ok.Dispose();
                search.SearchCheckBox2().Checked = false;
                search.Hide();
            }
        }

        [Fact]
        public void ReplaceAllInASelectionLeavesTheClosedFoldsText()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = Open(form, "rpf", "DEF rpf( )\r\n  x = 125\r\n;FOLD COLLDETECT SetLimits Axis1: 120 % Axis2: 121 % Axis3: 122 % Axis4: 123 % Axis5: 124 % Axis6: 125 % ;%{PE}\r\n" +
                ";Params IlfProvider=kukaroboter.basistech.inlineforms.colldetect.setlimits; CollDetect.Command=SetLimits; CollDetect.Axis1=120; CollDetect.Axis2=121; CollDetect.Axis3=122; CollDetect.Axis4=123; CollDetect.Axis5=124; CollDetect.Axis6=125\r\n" +
                "SET_TQ_VALUES(120, 121, 122, 123, 124, 125)\r\n;ENDFOLD\r\nEND\r\n");
            form.ReplaceMenuItem().PerformClick();
            FormSearch search = AppGlobals.GetForms().GetFormSearch();
            try
            {
                search.SearchForCombo2().Text = "125";
                search.ReplaceWithCombo().Text = "777";
                search.ReplaceSearchInCombo().SelectedIndex = 0;
                editor.Select(0, editor.TextLength);
                search.ReplaceAllButton().PerformClick();
                Assert.Contains("  x = 777\n", editor.Text);
                Assert.Contains("CollDetect.Axis6=125\nSET_TQ_VALUES(120, 121, 122, 123, 124, 125)\n", editor.Text);
            }
            finally
            {
                search.ReplaceSearchInCombo().SelectedIndex = 1;
                search.Hide();
            }
        }

        [Fact]
        public void ReplaceAllInASelectionReplacesEveryMatchInIt()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = Open(form, "rps", "DEF rps( )\r\n  INT cnt\r\n  cnt = cnt + 1\r\n  x = cnt\r\nEND\r\n");
            form.ReplaceMenuItem().PerformClick();
            FormSearch search = AppGlobals.GetForms().GetFormSearch();
            try
            {
                search.SearchForCombo2().Text = "cnt";
                search.ReplaceWithCombo().Text = "counter";
                search.ReplaceSearchInCombo().SelectedIndex = 0;
                // lines 2 and 3 selected, from the start of the first to the end of the last
                editor.Select(editor.GetFirstCharIndexFromLine(1), editor.GetFirstCharIndexFromLine(3) - 1 - editor.GetFirstCharIndexFromLine(1));
                search.ReplaceAllButton().PerformClick();
                Assert.Equal("DEF rps( )\n  INT counter\n  counter = counter + 1\n  x = cnt\nEND\n", editor.Text);
            }
            finally
            {
                search.ReplaceSearchInCombo().SelectedIndex = 1;
                search.Hide();
            }
        }

        [Fact]
        public void FindInFilesListsTheFolderHitsAndAMissingFolderGivesAMessage()
        {
            FormMain form = EditorHost.Form;
            string dir = Path.GetDirectoryName(EditorHost.WriteProgram("fif", "DEF fif( )\r\n  counter = 1\r\nEND\r\n", "DEFDAT fif\r\nDECL INT counter=0\r\nENDDAT\r\n"));
            form.FindInFilesButton().PerformClick();
            FormSearch search = AppGlobals.GetForms().GetFormSearch();
            try
            {
                Assert.Equal(2, search.ModeTabControl().SelectedIndex);
                search.SearchForCombo3().Text = "counter";
                search.DirectoryCombo().Text = dir;
                search.SearchButton3().PerformClick();
                FormFindResult found = Application.OpenForms.OfType<FormFindResult>().Last();
                while (EditorHost.Field<System.ComponentModel.BackgroundWorker>(found, "_searchWorker").IsBusy)
                    Application.DoEvents();
                Application.DoEvents();
                string[] hits = found.GetResultList().Items.Cast<ListViewItem>().Where(i => i.Text != string.Empty).Select(i => i.SubItems[3].Text + ":" + i.SubItems[1].Text).OrderBy(h => h).ToArray();
                string title = found.Text;
                found.Close();
                Assert.Equal("Suche \"counter\"", title);
                Assert.Equal(new[] { Path.DirectorySeparatorChar + "fif.dat:2", Path.DirectorySeparatorChar + "fif.src:2" }, hits);

                int forms = Application.OpenForms.Count;
                search.DirectoryCombo().Text = Path.Combine(dir, "missing");
                search.SearchButton3().PerformClick();
                search.SearchButton3().PerformClick();
                Assert.Equal(forms, Application.OpenForms.Count);
                Assert.Equal("The search folder does not exist", LastMessage(form));
            }
            finally
            {
                search.Hide();
            }
        }

        [Fact]
        public void FindInFilesSkipsAnUnreadableFileAndStillListsTheOtherHits()
        {
            FormMain form = EditorHost.Form;
            string dir = Path.Combine(Path.GetTempPath(), "fifskip" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            File.WriteAllText(Path.Combine(dir, "sub", "hit.src"), "DEF hit( )\r\n  counter = 1\r\nEND\r\n");
            // a .src that cannot be read (a link to nothing), beside the folder with the hit
            System.Diagnostics.Process.Start("ln", "-s \"" + Path.Combine(dir, "gone") + "\" \"" + Path.Combine(dir, "broken.src") + "\"").WaitForExit();
            form.FindInFilesButton().PerformClick();
            FormSearch search = AppGlobals.GetForms().GetFormSearch();
            search.SearchForCombo3().Text = "counter";
            search.DirectoryCombo().Text = dir;
            search.SearchButton3().PerformClick();
            search.Hide();
            FormFindResult found = Application.OpenForms.OfType<FormFindResult>().Last();
            while (EditorHost.Field<System.ComponentModel.BackgroundWorker>(found, "_searchWorker").IsBusy)
                Application.DoEvents();
            Application.DoEvents();
            string[] hits = found.GetResultList().Items.Cast<ListViewItem>().Where(i => i.Text != string.Empty).Select(i => i.SubItems[3].Text + ":" + i.SubItems[1].Text).ToArray();
            found.Close();
            Assert.Equal(new[] { Path.Combine(Path.DirectorySeparatorChar + "sub", "hit.src") + ":2" }, hits);
        }

        [Fact]
        public void FindInFilesHitShowsItsLinesText()
        {
            FormMain form = EditorHost.Form;
            string dir = Path.GetDirectoryName(EditorHost.WriteProgram("fil", "DEF fil( )\r\n  x = counter\r\nEND\r\n", "DEFDAT fil\r\nENDDAT\r\n"));
            form.FindInFilesButton().PerformClick();
            FormSearch search = AppGlobals.GetForms().GetFormSearch();
            search.SearchForCombo3().Text = "counter";
            search.DirectoryCombo().Text = dir;
            search.SearchButton3().PerformClick();
            search.Hide();
            FormFindResult found = Application.OpenForms.OfType<FormFindResult>().Last();
            while (EditorHost.Field<System.ComponentModel.BackgroundWorker>(found, "_searchWorker").IsBusy)
                Application.DoEvents();
            Application.DoEvents();
            ListView list = found.GetResultList();
            ListViewItem hit = list.Items.Cast<ListViewItem>().Single(i => i.Text != string.Empty);
            // the hit's match column as the list draws it: "x = " stands before the highlighted match
            Bitmap cell = new Bitmap(list.Columns[0].Width, 16);
            using (Graphics g = Graphics.FromImage(cell))
                EditorHost.Call(found, "ResultList_DrawSubItem", list, new DrawListViewSubItemEventArgs(g, new Rectangle(0, 0, cell.Width, cell.Height), hit, hit.SubItems[0], hit.Index, 0, list.Columns[0], 0));
            found.Close();
            Assert.Contains(Enumerable.Range(0, 3 + 4 * 7).SelectMany(x => Enumerable.Range(0, 16).Select(y => cell.GetPixel(x, y))), c => c.A > 0 && c.GetBrightness() < 0.5);
        }

        [Fact]
        public void SearchBoxCommandWordRunsItsCommand()
        {
            FormMain form = EditorHost.Form;
            // the command words are read with no file open: the open files are set aside for the while
            ListViewItem[] files = form.FileListView().Items.Cast<ListViewItem>().ToArray();
            form.FileListView().Items.Clear();
            try
            {
                form.GetSearchBox().Text = "FormCrypt";
                EditorHost.Call(form, "HandleKeyDown", form.GetSearchBox(), new KeyEventArgs(Keys.Return));
                Assert.True(AppGlobals.GetForms().GetFormCrypt().Visible);
            }
            finally
            {
                AppGlobals.GetForms().GetFormCrypt().Hide();
                form.GetSearchBox().Text = string.Empty;
                form.FileListView().Items.AddRange(files);
            }
        }
    }
}
