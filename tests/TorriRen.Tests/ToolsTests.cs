using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Xunit;

namespace TorriRen.Tests
{
    /// <summary>Tools of the main window: printing, the KFD assistant.</summary>
    public class ToolsTests
    {
        [Fact]
        public void PrintPrintsTheProgramsText()
        {
            FormMain form = EditorHost.Form;
            string src = EditorHost.WriteProgram("weld", "DEF weld( )\r\n  PTP HOME\r\nEND\r\n", "DEFDAT weld\r\nENDDAT\r\n");
            form.LoadFile(src, true, true, -1, -1, 0);
            PrintDocument document = form.PrintDocumentCtrl();
            PrintController printer = document.PrintController;
            PreviewPrintController preview = new PreviewPrintController();
            document.PrintController = preview;
            try
            {
                ProjectTests.AnswerNextDialog("OK");
                form.MenuItem18().PerformClick();
            }
            finally
            {
                document.PrintController = printer;
            }

            Assert.Equal("weld.src", document.DocumentName);
            Assert.Contains("PTP HOME", form.RichTextBoxPrintCtrl().Text);
            Assert.Single(preview.GetPreviewPageInfo());
            Assert.Equal(form.RichTextBoxPrintCtrl().TextLength, EditorHost.Field<int>(form, "ScrollPosition"));
        }
    }
}
