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
                form.PrintMenuItem().PerformClick();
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

        [Fact]
        public void KfdAssistantAndDialogOpenFromTheirMenuItems()
        {
            FormMain form = EditorHost.Form;
            EditorHost.Field<ToolStripMenuItem>(form, "OpenKfdWizardToolStripMenuItem").PerformClick();
            FormKfdAssistent assistant = AppGlobals.GetForms().GetFormKfdAssistent();
            try
            {
                Assert.True(assistant.Visible);
                assistant.FirstSideButton().PerformClick();
                Assert.Equal(6, assistant.DataGrid().Rows.Count);
                Assert.Equal("STRING", assistant.DataGrid()[1, 0].Value);
                assistant.FifthSideButton().PerformClick();
                Assert.Equal(10, assistant.DataGrid().Rows.Count);
                Assert.Equal("INTEGER", assistant.DataGrid()[1, 0].Value);
            }
            finally
            {
                assistant.Close();
            }

            ProjectTests.AnswerNextDialog("Button2");
            form.KfdFileMenuItem().PerformClick();
            Assert.Equal(2, AppGlobals.GetForms().GetFormKfdDialog().iAnswer);
        }
    }
}
