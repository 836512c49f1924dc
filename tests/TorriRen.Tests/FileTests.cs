using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace TorriRen.Tests
{
    /// <summary>File menu: save, save as, recent files, file attributes, HMI files, through the real FormMain.</summary>
    public class FileTests
    {
        static RichTextBoxEx Open(FormMain form, string src)
        {
            form.LoadFile(src, true, true, -1, -1, 0);
            return (RichTextBoxEx)FormMain.Editor[EditorHost.Field<int>(form, "iSelected")];
        }

        // Mono's save dialog, once it shows the file's name: the new name typed, Save clicked
        static Timer AnswerSaveDialog(string shown, string typed)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                ComboBox name = Application.OpenForms.Cast<Form>().Where(f => f.Modal).SelectMany(f => f.Controls.OfType<ComboBox>()).FirstOrDefault(c => c.Text == shown);
                if (name == null)
                    return;
                timer.Stop();
                name.Text = typed;
                name.Parent.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void SaveWritesTheTypedLineAndKeepsIt()
        {
            FormMain form = EditorHost.Form;
            string src = EditorHost.WriteProgram("saveme", "DEF saveme( )\r\n; Greifer öffnen, Maß\r\nEND\r\n", "DEFDAT saveme\r\nENDDAT\r\n");
            RichTextBoxEx editor = Open(form, src);
            editor.Select(editor.GetFirstCharIndexFromLine(1), 0);
            editor.SelectedText = "  count = 7\n";

            form.SaveMenuItem().PerformClick();

            Assert.Equal(Encoding.UTF8.GetBytes("DEF saveme( )\r\n  count = 7\r\n; Greifer öffnen, Maß\r\nEND\r\n"), File.ReadAllBytes(src));
            Assert.Contains("  count = 7\n", editor.Text);
        }

        [Fact]
        public void SaveAsWritesTheNewFile()
        {
            FormMain form = EditorHost.Form;
            string src = EditorHost.WriteProgram("original", "DEF original( )\r\n  PTP HOME\r\nEND\r\n", "DEFDAT original\r\nENDDAT\r\n");
            Open(form, src);
            string copy = Path.Combine(Path.GetDirectoryName(src), "copy.src");

            EditorHost.Call(form, "SaveFileAs", copy);

            Assert.StartsWith("DEF copy( )", File.ReadAllText(copy)); // the program takes its new name
            Assert.Contains("  PTP HOME\r\nEND", File.ReadAllText(copy));
            Assert.Contains(form.FileListView().Items.Cast<ListViewItem>(), item => item.SubItems[2].Text == copy && item.Text == "copy.src");
        }

        [Fact]
        public void AttributesDialogReadsTheHeaderAndOkWritesTheComment()
        {
            FormMain form = EditorHost.Form;
            string src = EditorHost.WriteProgram("header", "&ACCESS RVP\r\n&REL 3\r\n&COMMENT old text\r\nDEF header( )\r\nEND\r\n", "DEFDAT header\r\nENDDAT\r\n");
            RichTextBoxEx editor = Open(form, src);
            FormEditorConfiguration dialog = AppGlobals.GetForms().GetEditorConfigurationForm();
            string[] shown = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (!dialog.Visible)
                    return;
                timer.Stop();
                shown = new[] { dialog.PtgTextBox().Text, dialog.PwdTextBox().Text, dialog.ExtendedCheckBox().Checked.ToString() };
                dialog.PtgTextBox().Text = "new text";
                ((Button)dialog.AcceptButton).PerformClick();
            };
            timer.Start();

            form.FileAttributesMenuItem().PerformClick();

            timer.Dispose();
            Assert.Equal(new[] { "old text", "3", "True" }, shown);
            Assert.Contains("&COMMENT new text\n", editor.Text);
            Assert.Contains("&REL 3\n", editor.Text);
            Assert.Contains(form.FileListView().Items.Cast<ListViewItem>(), item => item.SubItems[2].Text == src && item.Text == "header.src*");
        }

        [Fact]
        public void RecentFileEntryReopensItsFile()
        {
            FormMain form = EditorHost.Form;
            string src = EditorHost.WriteProgram("recent", "DEF recent( )\r\nEND\r\n", "DEFDAT recent\r\nENDDAT\r\n");
            Open(form, src);
            Assert.NotEqual(IntPtr.Zero, form.FileListView().Handle); // Mono lists the selected items of a list with a window only
            form.CloseMenuItem().PerformClick();
            Assert.DoesNotContain(form.FileListView().Items.Cast<ListViewItem>(), item => item.SubItems[2].Text == src);

            Assert.Equal("recent.src", form.RecentFileMenuItem1().Text);
            form.RecentFileMenuItem1().PerformClick();

            Assert.Contains(form.FileListView().Items.Cast<ListViewItem>(), item => item.SubItems[2].Text == src);
        }

        [Fact]
        public void HmiFileOpensItsDesignerAndBecomesTheCurrentFile()
        {
            FormMain form = EditorHost.Form;
            string hmi = Path.Combine(Path.GetDirectoryName(EditorHost.WriteProgram("panel", "DEF panel( )\r\nEND\r\n", "DEFDAT panel\r\nENDDAT\r\n")), "panel.hmi");
            File.WriteAllText(hmi, "<HMIDesigner>\r\n<Label Text=\"speed\"/>\r\n</HMIDesigner>\r\n");

            form.LoadFile(hmi, true, true, -1, -1, 0);

            object designer = FormMain.Editor[EditorHost.Field<int>(form, "iSelected")];
            Assert.IsType<MyHMIDesigner.Form1>(designer);
            Assert.Contains("panel.hmi - ", form.Text);
            Assert.Same(form.GetEditorHost(), ((Control)designer).Parent);
        }

        [Fact]
        public void NewFromTemplateTakesTheTypedNameAndComment()
        {
            FormMain form = EditorHost.Form;
            string dir = Path.GetDirectoryName(EditorHost.WriteProgram("other", "DEF other( )\r\nEND\r\n", "DEFDAT other\r\nENDDAT\r\n"));
            // the dialog lists the templates of the start-up folder, which is the test host's here (shared by runs at the same
            // time, so it stays): the built Templates folder goes there, each file whole or not at all
            string templates = Path.Combine(Application.StartupPath, "Templates");
            Directory.CreateDirectory(templates);
            foreach (string template in Directory.GetFiles(Path.Combine(Path.GetDirectoryName(typeof(FormMain).Assembly.Location), "Templates")))
            {
                string copy = Path.Combine(templates, Guid.NewGuid().ToString("N"));
                File.Copy(template, copy);
                try { File.Move(copy, Path.Combine(templates, Path.GetFileName(template))); }
                catch (IOException) { File.Delete(copy); }
            }
            DialogNew dialog = AppGlobals.GetForms().GetNewFileForm();
            bool commentEnabled = false;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (!dialog.Visible)
                    return;
                timer.Stop();
                ListViewItem module = dialog.MasksListView().Items.Cast<ListViewItem>().FirstOrDefault(i => i.Text == "Module.src");
                if (module == null)
                {
                    dialog.DialogResult = DialogResult.Cancel;
                    return;
                }
                module.Selected = true;
                dialog.FileNameTextBox().Text = "conveyor";
                commentEnabled = dialog.ProjectPathTextBox().Enabled;
                dialog.ProjectPathTextBox().Text = "belt";
                dialog.DestinationTextBox().Text = dir;
                ((Button)dialog.AcceptButton).PerformClick();
            };
            timer.Start();

            form.NewMenuItem().PerformClick();

            Assert.True(commentEnabled); // a module's header takes a comment
            string src = Path.Combine(dir, "conveyor.src");
            Assert.Contains("DEF conveyor( )", File.ReadAllText(src));
            Assert.Contains("DEFDAT conveyor", File.ReadAllText(Path.Combine(dir, "conveyor.dat")));
            RichTextBoxEx editor = (RichTextBoxEx)FormMain.Editor[EditorHost.Field<int>(form, "iSelected")];
            Assert.Equal(src, editor.File.Replace('\\', '/'));
            Assert.Contains("&COMMENT belt\nDEF conveyor( )", editor.Text);

            // a new file named as an existing one leaves that file as it is
            File.WriteAllText(src, "DEF conveyor( )\r\n  ; mine\r\nEND\r\n");
            timer.Start();
            form.NewMenuItem().PerformClick();
            timer.Dispose();
            Assert.Contains("; mine", File.ReadAllText(src));
        }

        [Fact]
        public void CloseAllClosesEveryOpenFile()
        {
            FormMain form = EditorHost.Form;
            for (int i = 0; i < 5; i++)
                Open(form, EditorHost.WriteProgram("many" + i, "DEF many" + i + "( )\r\nEND\r\n", "DEFDAT many" + i + "\r\nENDDAT\r\n"));
            Assert.NotEqual(IntPtr.Zero, form.FileListView().Handle); // Mono lists the selected items of a list with a window only
            Timer no = new Timer { Interval = 100 }; // a file another test changed is closed unsaved
            no.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).SelectMany(f => f.Controls.OfType<Button>()).FirstOrDefault(b => b.Text.Replace("&", "") == "No")?.PerformClick();
            no.Start();

            form.CloseAllMenuItem().PerformClick();

            no.Dispose();
            Assert.Empty(form.FileListView().Items);
        }

        // from the .src and from the .dat
        [Theory]
        [InlineData(".src", ".dat")]
        [InlineData(".dat", ".src")]
        public void SaveModuleAsWritesTheSrcAndDatPair(string current, string partner)
        {
            FormMain form = EditorHost.Form;
            string src = EditorHost.WriteProgram("mq_a", "DEF mq_a( )\r\n  PTP HOME\r\nEND\r\n", "DEFDAT mq_a\r\n  DECL INT parts=3\r\nENDDAT\r\n");
            form.LoadFile(Path.ChangeExtension(src, partner), false, false, -1, -1, 0);
            Open(form, Path.ChangeExtension(src, current));
            string copy = Path.Combine(Path.GetDirectoryName(src), "mq_b.src");

            using (AnswerSaveDialog("mq_a" + current, Path.ChangeExtension(copy, current)))
                form.SaveModuleAsMenuItem().PerformClick();

            Assert.Contains("  PTP HOME\r\nEND", File.ReadAllText(copy));
            Assert.Contains("  DECL INT parts=3\r\nENDDAT", File.ReadAllText(Path.ChangeExtension(copy, ".dat")));
            Assert.Contains(form.FileListView().Items.Cast<ListViewItem>(), item => item.SubItems[2].Text == Path.ChangeExtension(copy, partner));
        }

        [Fact]
        public void SaveAsWithTheDatOpenWritesTheDatPartner()
        {
            FormMain form = EditorHost.Form;
            string src = EditorHost.WriteProgram("sp_a", "DEF sp_a( )\r\n  PTP HOME\r\nEND\r\n", "DEFDAT sp_a\r\n  DECL INT parts=3\r\nENDDAT\r\n");
            form.LoadFile(Path.ChangeExtension(src, ".dat"), false, false, -1, -1, 0);
            Open(form, src);
            string copy = Path.Combine(Path.GetDirectoryName(src), "sp_b.src");

            using (AnswerSaveDialog("sp_a.src", copy))
                form.SaveAsMenuItem().PerformClick();

            Assert.Contains("  PTP HOME\r\nEND", File.ReadAllText(copy));
            Assert.False(File.Exists(Path.ChangeExtension(copy, ".spy")));
            Assert.Contains("DEFDAT sp_b\r\n  DECL INT parts=3\r\nENDDAT", File.ReadAllText(Path.ChangeExtension(copy, ".dat")));
            Assert.Contains(form.FileListView().Items.Cast<ListViewItem>(), item => item.SubItems[2].Text == Path.ChangeExtension(copy, ".dat"));
        }

        [Fact]
        public void ChoosingAnHmiFileInTheListLogsNoError()
        {
            FormMain form = EditorHost.Form;
            string src = EditorHost.WriteProgram("screen", "DEF screen( )\r\nEND\r\n", "DEFDAT screen\r\nENDDAT\r\n");
            string hmi = Path.ChangeExtension(src, ".hmi");
            File.WriteAllText(hmi, "<HMIDesigner>\r\n<Label Text=\"speed\"/>\r\n</HMIDesigner>\r\n");
            form.LoadFile(hmi, true, true, -1, -1, 0);
            Open(form, src);
            System.Collections.IList log = EditorHost.Field<System.Collections.IList>(form, "LogEntries");
            int logged = log.Count;

            form.FileListView().Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == hmi).Selected = true;

            Assert.IsType<MyHMIDesigner.Form1>(FormMain.Editor[EditorHost.Field<int>(form, "iSelected")]);
            Assert.Equal(logged, log.Count);
        }

        [Fact]
        public void SaveAsOfATextFileWritesItsOwnTextAndLeavesTheOtherFiles()
        {
            FormMain form = EditorHost.Form;
            string src = EditorHost.WriteProgram("firstone", "DEF firstone( )\r\nEND\r\n", "DEFDAT firstone\r\nENDDAT\r\n");
            Open(form, src);
            string txt = Path.Combine(Path.GetDirectoryName(src), "notes.txt");
            File.WriteAllText(txt, "remember the gripper\r\n");
            Open(form, txt);
            Assert.NotEqual(IntPtr.Zero, form.FileListView().Handle);
            string first = form.FileListView().Items[0].SubItems[2].Text;
            bool module = form.bLoadModule;
            form.bLoadModule = true;
            string copy = Path.Combine(Path.GetDirectoryName(src), "notes2.txt");
            using (AnswerSaveDialog("notes.txt", copy))
                form.SaveAsMenuItem().PerformClick();
            form.bLoadModule = module;
            Assert.Contains("remember the gripper", File.ReadAllText(copy));
            Assert.Equal(first, form.FileListView().Items[0].SubItems[2].Text);
        }
    }
}
