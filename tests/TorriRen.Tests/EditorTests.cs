using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TorriRen.Tests
{
    public class EditorTests
    {
        static string[] Column(FormMain form, string table)
        {
            string[,] rows = EditorHost.Field<string[,]>(form, table);
            return Enumerable.Range(0, rows.GetLength(0)).Select(i => rows[i, 0]).Where(v => !string.IsNullOrEmpty(v)).ToArray();
        }

        [Fact]
        public void LoadedProgramShowsItsTextSymbolsAndErrors()
        {
            FormMain form = EditorHost.Form;
            string src = EditorHost.WriteProgram("pick",
                "DEF pick( )\r\n  DECL E6POS XGRIP\r\n  DECL INT count\r\n  IF count > 0 THEN\r\n    count = 1\r\n    s[] = \"a;b\" ; note\r\n  PTP XHOME\r\nEND\r\n",
                "DEFDAT pick\r\nDECL INT nParts=0\r\nENDDAT\r\n");

            form.LoadFile(src.Replace(".src", ".dat"), false, false, -1, -1, 0);
            form.LoadFile(src, true, true, -1, -1, 0);
            while (EditorHost.Field<System.ComponentModel.BackgroundWorker>(form, "BackgroundWorkerCache").IsBusy)
                Application.DoEvents();
            EditorHost.Call(form, "RefreshErrorList", src, true);

            RichTextBoxEx editor = (RichTextBoxEx)FormMain.Editor[EditorHost.Field<int>(form, "iSelected")];
            Assert.Equal(src, editor.File);
            Assert.Contains("  IF count > 0 THEN\n", editor.Text);
            Assert.Contains("pick( )", Column(form, "sFunc"));
            Assert.Contains("XGRIP", Column(form, "sVar"));
            Assert.Contains("nParts", Column(form, "sVar"));
            Assert.Contains(form.ErrorListView().Items.Cast<ListViewItem>(), item => item.Text.Contains("IF") && item.SubItems[1].Text == "4");
            Assert.DoesNotContain(form.ErrorListView().Items.Cast<ListViewItem>(), item => item.Text.Contains("\"")); // the ; in the string starts no comment
        }

        [Fact]
        public void MenuItemsShowTheirOwnLabelsAfterStartAndAfterEnglishIsChosenAgain()
        {
            FormMain form = EditorHost.Form; // shown as at start: FormMain_Load runs ApplyLanguage (English)
            var labels = new (object item, string text)[]
            {
                (form.EditorCutMenuItem(), "Cu&t"), (form.EditorCopyMenuItem(), "&Copy"), (form.EditorPasteMenuItem(), "&Paste"),
                (form.NavigateBackwardMenuItem(), "Navigate backward"), (form.NavigateForwardMenuItem(), "Navigate forward"), (form.ZoomInMenuItem(), "Zoom in"),
                (form.RefreshButton(), "Refresh"), (form.GetDeleteButton(), "Delete"), (form.InlineFormSettingsButton(), "Inline form settings"),
                (form.AddFilesToArchiveMenuItem(), "Add files to archive"), (form.SetAsActiveEnvironmentMenuItem(), "Set as active environment"),
                (form.KfdFileMenuItem(), "KFD file"), (form.InlineFormListEditMenuItem(), "&Edit"),
                (form.DeleteAllItem(), "Delete all"), (form.MessageTimeColumn(), "Time"),
            };
            void AllShown()
            {
                foreach (var (item, text) in labels)
                    Assert.Equal(text, item is ColumnHeader column ? column.Text : ((ToolStripItem)item).Text);
            }
            AllShown();

            // Tools > Language > Deutsch, then English
            EditorHost.Field<ToolStripMenuItem>(form, "GermanToolStripMenuItem").PerformClick();
            Assert.Equal("&Datei", EditorHost.Field<ToolStripMenuItem>(form, "FileToolStripMenuItem").Text);
            EditorHost.Field<ToolStripMenuItem>(form, "EnglishToolStripMenuItem").PerformClick();
            AllShown();
        }

        [Fact]
        public void SavedWindowPositionIsRestored()
        {
            FormMain form = EditorHost.Form;
            System.Drawing.Size size = form.Size;
            form.Bounds = new System.Drawing.Rectangle(120, 90, 800, 600); // moved and sized to fit the screen
            int tools = form.iToolCount;
            form.iToolCount = EditorHost.Field<TorriRenConfig>(form, "config").NumTools + 1; // as the options' tool count sets it
            EditorHost.Call(form, "SaveConfig");
            form.Size = size;
            Assert.Contains("<NumTools>" + form.iToolCount + "</NumTools>", System.IO.File.ReadAllText(AppFileHelper.LocalAppDataRoot + "\\TorriRen.xml"));
            form.iToolCount = tools;

            // the next start: a main window that reads the settings, then is made (Mono places a window at its start position then)
            using (FormMain next = new FormMain())
            {
                next.LoadConfig();
                IntPtr made = next.Handle;
                Assert.Equal(new System.Drawing.Point(120, 90), next.Location);
            }
        }
    }
}
