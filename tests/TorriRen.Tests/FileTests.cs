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

        [Fact]
        public void SaveWritesTheTypedLineAndKeepsIt()
        {
            FormMain form = EditorHost.Form;
            string src = EditorHost.WriteProgram("saveme", "DEF saveme( )\r\nEND\r\n", "DEFDAT saveme\r\nENDDAT\r\n");
            RichTextBoxEx editor = Open(form, src);
            editor.Select(editor.GetFirstCharIndexFromLine(1), 0);
            editor.SelectedText = "  count = 7\n";

            form.MenuItem15().PerformClick();

            Assert.Contains("DEF saveme( )\r\n  count = 7\r\nEND", File.ReadAllText(src));
            Assert.Contains("  count = 7\n", editor.Text);
        }
    }
}
