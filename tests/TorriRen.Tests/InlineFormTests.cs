using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SyvaRa;
using Xunit;

namespace TorriRen.Tests
{
    /// <summary>Inline forms in the editor: the panel's buttons, the fold written back, ILF options.</summary>
    public class InlineFormTests
    {
        const string Program = "DEF lines( )\r\n  PTP HOME\r\nEND\r\n";

        const string SetLimitsFold = ";FOLD COLLDETECT SetLimits Axis1: 120 % Axis2: 121 % Axis3: 122 % Axis4: 123 % Axis5: 124 % Axis6: 125 % ;%{PE}\r\n" +
            ";Params IlfProvider=kukaroboter.basistech.inlineforms.colldetect.setlimits; CollDetect.Command=SetLimits; CollDetect.Axis1=120; CollDetect.Axis2=121; CollDetect.Axis3=122; CollDetect.Axis4=123; CollDetect.Axis5=124; CollDetect.Axis6=125\r\n" +
            "SET_TQ_VALUES(120, 121, 122, 123, 124, 125)\r\n;ENDFOLD";

        static RichTextBoxEx Open(FormMain form, string src)
        {
            form.LoadFile(EditorHost.WriteProgram("lines", src, "DEFDAT lines\r\nENDDAT\r\n"), true, true, -1, -1, 0);
            return (RichTextBoxEx)FormMain.Editor[EditorHost.Field<int>(form, "iSelected")];
        }

        // a new Off fold of the loaded collision plug-in (or another plug-in's) in the panel on a new line below PTP HOME, as a list entry opens it
        static RichTextBoxEx ShowNewOffForm(FormMain form, string provider = "kukaroboter.basistech.inlineforms.colldetect.off", string command = "Off")
        {
            EditorHost.Call(form, "ResetPanel");
            RichTextBoxEx editor = Open(form, Program);
            editor.Select(editor.GetFirstCharIndexFromLine(1), 0);
            EditorHost.Call(form, "SyncEditorPosition");
            EditorHost.Call(form, "ShowInlineForm", provider, command, string.Empty, null);
            return editor;
        }

        // OK: what ProcessInlineForm does once CheckActivation() has passed; returns the code written
        static string Ok(FormMain form, RichTextBoxEx editor)
        {
            string code = EditorHost.Field<IIlfPlugin>(form, "ActivePlugin").OnInlineFormOk().GeneratedKrlCode.Replace("\r\n", "\n");
            editor.Select(editor.SelectionStart, editor.SelectionLength);
            NewLateBinding.LateSet(editor, null, "SelectionProtected", new object[] { false }, null, null);
            NewLateBinding.LateSet(editor, null, "SelectedRtf", new object[] { EditorHost.Call(form, "FormatFoldedText", Strings.Split(code, "\n", -1, CompareMethod.Binary), 0, 0, true, string.Empty) }, null, null);
            EditorHost.Call(form, "ApplyFlags", false, true);
            typeof(FormMain).GetField("CanRedo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).SetValue(form, true);
            EditorHost.Call(form, "ResetPanel");
            return code;
        }

        // the panel's own buttons come after its template buttons (OK, Cancel)
        static Button Button(FormMain form, string text) =>
            form.GetEditorToolbar().Controls.OfType<Button>().Last(b => b.Text == text);

        // the main window is not shown here, so PerformClick would not click: raise the button's Click as a click does
        static void Click(Button button) => EditorHost.Call(button, "OnClick", EventArgs.Empty);

        [Fact]
        public void SaveButtonRunsOkAndCancelButtonClosesThePanel()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = ShowNewOffForm(form);

            // "Save" is the button ProcessInlineForm works with; without activation it writes nothing and closes the panel
            Assert.Same(EditorHost.Field<Button>(form, "ApplyButton"), Button(form, "Save"));
            Click(Button(form, "Save"));
            Assert.Null(EditorHost.Field<IIlfPlugin>(form, "ActivePlugin"));
            Assert.DoesNotContain(";FOLD", editor.Text);

            ShowNewOffForm(form);
            Assert.Same(EditorHost.Field<Button>(form, "CancelButton2"), Button(form, "Cancel"));
            Click(Button(form, "Cancel"));
            Assert.Empty(form.GetEditorToolbar().Controls.OfType<InlineFormFieldBase>());
        }

        [Fact]
        public void FoldWrittenAboveEndKeepsItsLinesAndEnd()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = ShowNewOffForm(form);

            // what ProcessInlineForm does once CheckActivation() has passed
            InlineFormResult result = EditorHost.Field<IIlfPlugin>(form, "ActivePlugin").OnInlineFormOk();
            string[] lines = Strings.Split(result.GeneratedKrlCode.Replace("\r\n", "\n"), "\n", -1, CompareMethod.Binary);
            NewLateBinding.LateSet(editor, null, "SelectionProtected", new object[] { false }, null, null);
            NewLateBinding.LateSet(editor, null, "SelectedRtf", new object[] { EditorHost.Call(form, "FormatFoldedText", lines, 0, 0, true, string.Empty) }, null, null);
            typeof(FormMain).GetField("CanRedo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).SetValue(form, true);
            EditorHost.Call(form, "ResetPanel");

            string[] text = editor.Text.Split('\n');
            Assert.Equal("  PTP HOME", text[1]);
            Assert.StartsWith(";FOLD COLLDETECT Off", text[2].Trim());
            Assert.StartsWith(";Params IlfProvider=", text[3].Trim());
            Assert.Equal("USE_CD_PARAMS(0)", text[4].Trim());
            Assert.Equal(";ENDFOLD", text[5].Trim());
            Assert.Equal("END", text[6]);
        }

        [Theory]
        [InlineData("kukaroboter.basistech.inlineforms.colldetect.setlimits", "SetLimits")]
        [InlineData("%MKUKATPBASIS,%CTQ_MON,%VTQ_LIMITS", "SetLimits")]
        [InlineData("kukaroboter.basistech.inlineforms.logics.out.out", "OUT")]
        [InlineData("kukaroboter.basistech.inlineforms.logics.out.synpulse", "SYNPULSE")]
        [InlineData("kukaroboter.basistech.inlineforms.analog.dynamic", "Dynamic")]
        [InlineData("kukaroboter.basistech.inlineforms.analog.static", "Static")]
        [InlineData("kukaroboter.basistech.inlineforms.comments.comment", "Comment")]
        [InlineData("kukaroboter.basistech.inlineforms.comments.datetimecomment", "Stamp")]
        public void EachFamilysFoldIsWrittenBackWholeAboveEnd(string provider, string command)
        {
            FormMain form = EditorHost.Form;
            ShowNewOffForm(form, provider, command);
            string fold = EditorHost.Field<IIlfPlugin>(form, "ActivePlugin").OnInlineFormOk().GeneratedKrlCode.Replace("\r\n", "\n");
            EditorHost.Call(form, "ResetPanel");
            RichTextBoxEx editor = Open(form, "DEF lines( )\r\n  PTP HOME\r\n" + fold.Replace("\n", "\r\n") + "\r\nEND\r\n");

            // Edit inline form on the fold's line, then OK over the fold it selected
            editor.Select(editor.GetFirstCharIndexFromLine(2), 0);
            form.EditInlineFormMenuItem().PerformClick();
            string code = Ok(form, editor);

            Assert.Equal("DEF lines( )\n  PTP HOME\n" + code + "\nEND\n", editor.Text);
        }

        [Fact]
        public void KfdEntryOpensItsPluginsFormOnANewLine()
        {
            FormMain form = EditorHost.Form;
            string data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "env" + Guid.NewGuid().ToString("N"), "DATA");
            System.IO.Directory.CreateDirectory(data);
            System.IO.File.WriteAllLines(System.IO.Path.Combine(data, "forms.kfd"), new[]
            {
                "#NEXT kukaroboter.basistech.inlineforms.colldetect.setlimits",
                "+      history SetLimits; VERSION \"Collision limits\"",
            });
            // the environment's data folder, as the environment scan sets it
            typeof(FormMain).GetField("sEnvPathData", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).SetValue(form, data);
            form.BasisInlineFormList().GetPages().CloseAll();
            EditorHost.Call(form, "LoadDocuments");
            EditableListItem group = form.BasisInlineFormList().GetItems().Cast<EditableListItem>().Single();
            EditorHost.Call(form, "ResetPanel");
            RichTextBoxEx editor = Open(form, Program);
            editor.Select(editor.GetFirstCharIndexFromLine(1) + 3, 0);

            // a double-click on the entry: selected, then toggled
            group.Expand();
            EditableListItem entry = group.GetChildren().Cast<EditableListItem>().Single();
            entry.Selected = true;
            entry.Toggle();

            Assert.Equal("Collision limits", entry.Text);
            Assert.Contains(form.GetEditorToolbar().Controls.OfType<InlineFormFieldBase>(), f => f.Key == "CollDetect.Axis1");
            Assert.Equal("DEF lines( )\n  PTP HOME\n\nEND\n", editor.Text);
            Click(Button(form, "Cancel"));
            Assert.Equal("DEF lines( )\n  PTP HOME\nEND\n", editor.Text);
        }

        [Fact]
        public void DefaultEnvironmentsBasisListOpensThePluginsForms()
        {
            FormMain form = EditorHost.Form;
            form.BasisInlineFormList().GetPages().CloseAll();
            // the default environment: the exe's start-up folder, where the build puts DATA\KUKATPBASIS.KFD beside KRC
            form.SetEnvironment(System.IO.Path.GetDirectoryName(typeof(FormMain).Assembly.Location), string.Empty, false, string.Empty);
            EditableListItem group = form.BasisInlineFormList().GetItems().Cast<EditableListItem>().Single();
            EditorHost.Call(form, "ResetPanel");
            RichTextBoxEx editor = Open(form, Program);
            editor.Select(editor.GetFirstCharIndexFromLine(1) + 3, 0);

            group.Expand();
            EditableListItem[] entries = group.GetChildren().Cast<EditableListItem>().ToArray();
            EditableListItem entry = entries.Single(e => e.Text == "kukaroboter.basistech.inlineforms.comments.comment    Comment");
            entry.Selected = true;
            entry.Toggle();

            Assert.Equal(EditorHost.Field<List<IIlfPlugin>>(form, "Plugins").Select(p => p.IlfProvider + "    " + p.IlfCommand).OrderBy(t => t), entries.Select(e => e.Text).OrderBy(t => t));
            Assert.Contains(form.GetEditorToolbar().Controls.OfType<InlineFormFieldBase>(), f => f.Key == "Kuka.Content");
            Click(Button(form, "Cancel"));
        }

        [Fact]
        public void KfdFileNamedInCapitalsIsListed()
        {
            FormMain form = EditorHost.Form;
            string dir = SymbolTests.WriteProject(); // its DATA holds KUKATPBASIS.KFD
            form.BasisInlineFormList().GetPages().CloseAll();

            form.SetEnvironment(dir, string.Empty, false, string.Empty);

            Assert.Equal("KUKATPBASIS", form.BasisInlineFormList().GetItems().Cast<EditableListItem>().Single().Text);

            // an environment without a KRC folder still lists its KFDs
            string bare = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "env" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(bare, "DATA"));
            System.IO.File.Copy(System.IO.Path.Combine(dir, "DATA", "KUKATPBASIS.KFD"), System.IO.Path.Combine(bare, "DATA", "KUKATPBASIS.KFD"));
            form.BasisInlineFormList().GetPages().CloseAll();
            form.SetEnvironment(bare, string.Empty, false, string.Empty);
            Assert.Equal("KUKATPBASIS", form.BasisInlineFormList().GetItems().Cast<EditableListItem>().Single().Text);
        }

        [Fact]
        public void KfdContinuedLineAndHistoryWithoutSemicolonAreListed()
        {
            FormMain form = EditorHost.Form;
            string dir = SymbolTests.WriteProject();
            System.IO.File.WriteAllLines(System.IO.Path.Combine(dir, "DATA", "KUKATPBASIS.KFD"), new[] {
                "#NEXT my.forms.first", "+      history First_Cmd; _", "VERSION \"Shown name\"",
                "#NEXT my.forms.second", "+      history Second" });
            form.BasisInlineFormList().GetPages().CloseAll();
            form.SetEnvironment(dir, string.Empty, false, string.Empty);
            EditableListItem basis = form.BasisInlineFormList().GetItems().Cast<EditableListItem>().Single();
            basis.Expand();
            Assert.Equal(new[] { "Shown name", "my.forms.second    Second" }, basis.GetChildren().Cast<EditableListItem>().Select(e => e.Text));
        }

        [Fact]
        public void EditInlineFormInsideAFoldLineOpensItsFormWithItsValues()
        {
            FormMain form = EditorHost.Form;
            EditorHost.Call(form, "ResetPanel");
            string fold = SetLimitsFold;
            RichTextBoxEx editor = Open(form, "DEF lines( )\r\n  PTP HOME\r\n" + fold + "\r\nEND\r\n");
            editor.Select(editor.GetFirstCharIndexFromLine(2) + 6, 0); // the caret inside the fold's line

            form.EditInlineFormMenuItem().PerformClick();

            Assert.Equal(new[] { "120", "121", "122", "123", "124", "125" }, Enumerable.Range(1, 6).Select(i => form.GetEditorToolbar().Controls.OfType<InlineFormFieldBase>().Single(f => f.Key == "CollDetect.Axis" + i).Value));
            Assert.Equal(fold.Replace("\r\n", "\n"), editor.SelectedText);
            EditorHost.Call(form, "ResetPanel");
        }

        [Fact]
        public void RewrittenFoldAndPasteAreOneUndoStepEach()
        {
            FormMain form = EditorHost.Form;
            EditorHost.Call(form, "ResetPanel");
            RichTextBoxEx editor = Open(form, "DEF lines( )\r\n  PTP HOME\r\n" + SetLimitsFold + "\r\nEND\r\n");
            string opened = editor.Text;
            editor.Select(editor.GetFirstCharIndexFromLine(2), 0);
            form.EditInlineFormMenuItem().PerformClick();
            form.GetEditorToolbar().Controls.OfType<InlineFormFieldBase>().Single(f => f.Key == "CollDetect.Axis1").Value = "99";
            Ok(form, editor);
            string written = editor.Text;
            ToolStripMenuItem undo = EditorHost.Field<ToolStripMenuItem>(form, "UndoToolStripMenuItem");
            ToolStripMenuItem redo = EditorHost.Field<ToolStripMenuItem>(form, "RedoToolStripMenuItem");
            Assert.True(undo.Enabled);

            // Ctrl+V (as the control raises it) with nothing to paste; the fold's line with its line end, cut, and Ctrl+V where it was
            Clipboard.Clear();
            EditorHost.Call(editor, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.V));
            int start = editor.GetFirstCharIndexFromLine(2);
            editor.Select(start, editor.GetFirstCharIndexFromLine(3) - start);
            EditorHost.Field<ToolStripMenuItem>(form, "CutToolStripMenuItem").PerformClick();
            EditorHost.Call(editor, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.V));
            Assert.Equal(written, editor.Text);

            // the paste, the cut and the fold undone, and done again
            for (int i = 0; i < 3; i++)
                undo.PerformClick();
            Assert.Equal(opened, editor.Text);
            for (int i = 0; i < 3; i++)
                redo.PerformClick();
            Assert.Equal(written, editor.Text);

            // a comment and a line (Windows line ends) pasted at the end of PTP HOME's line, a German word typed after it
            Clipboard.SetText(" ; {P}\r\n  LIN P9");
            editor.Select(editor.GetFirstCharIndexFromLine(2) - 1, 0);
            EditorHost.Field<ToolStripMenuItem>(form, "PasteToolStripMenuItem").PerformClick();
            Assert.Equal(editor.Text.IndexOf("P9") + 2, editor.SelectionStart);
            undo.PerformClick();
            Assert.Equal(written, editor.Text);
            redo.PerformClick();
            editor.SelectedText = " für";
            string typed = editor.Text;
            undo.PerformClick();
            redo.PerformClick();
            Assert.Equal(typed, editor.Text);
        }

        [Fact]
        public void FoldJustWrittenReopensFromItsLinesStart()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = ShowNewOffForm(form);
            Ok(form, editor);
            editor.Select(editor.GetFirstCharIndexFromLine(2), 0);

            form.EditInlineFormMenuItem().PerformClick();

            Assert.Equal("Off", EditorHost.Field<IIlfPlugin>(form, "ActivePlugin").IlfCommand);
            EditorHost.Call(form, "ResetPanel");
        }

        // the fields of the pop-up a parameter-list button shows
        static InlineFormFieldBase[] PopUpFields(InlineFormParamListButton button)
        {
            Click(button.Controls.OfType<Button>().Single());
            return Application.OpenForms.Cast<Form>().Last().Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>()
                .SelectMany(page => page.Controls[0].Controls.Cast<InlineFormFieldBase>()).ToArray();
        }

        [Fact]
        public void PointAndMotionPopUpsShowAndApplyTheirValues()
        {
            FormMain form = EditorHost.Form;
            SymbolTests.Open(form, System.IO.Path.Combine(SymbolTests.WriteProject(), "KRC", "R1", "System", "$config.dat"));
            EditorHost.Call(form, "ResetPanel");
            string src = EditorHost.WriteProgram("lines", Program, "DEFDAT lines\r\nENDDAT\r\n");
            form.LoadFile(src.Replace(".src", ".dat"), false, false, -1, -1, 0);
            RichTextBoxEx editor = SymbolTests.Open(form, src);
            editor.Select(editor.GetFirstCharIndexFromLine(2), 0);
            List<string> toolNames = (List<string>)EditorHost.Call(form, "GetToolBaseList", "Tool");
            EditorHost.Call(form, "ShowInlineForm", "kukaroboter.basistech.inlineforms.movement.old", "PTP", string.Empty, null);
            InlineFormParamListButton[] buttons = form.GetEditorToolbar().Controls.OfType<InlineFormParamListButton>().ToArray();

            // the point's frames: the editor's tools (of $config.dat); the motion parameters
            ComboBox tools = PopUpFields(buttons[0]).Single(f => f.Key == "Kuka.FrameData.tool_no").Controls.OfType<ComboBox>().Single();
            Assert.Equal(new[] { "Tool[0]" }.Concat(toolNames.Select(t => t.Split(':')[0])), tools.Items.Cast<string>().Select(t => t.Split(':')[0]));
            tools.SelectedIndex = 2;
            PopUpFields(buttons[1]).Single(f => f.Key == "Kuka.MovementData.acc").Value = "50";

            InlineFormResult result = EditorHost.Field<IIlfPlugin>(form, "ActivePlugin").OnInlineFormOk();
            string dat = ((RichTextBoxEx)FormMain.Editor[(int)EditorHost.Call(form, "FindActiveItemIndex", false)]).Text;
            EditorHost.Call(form, "ResetPanel");

            Assert.StartsWith(";FOLD PTP P1 Vel=100 % PDAT1 " + tools.Items[2] + " Base[0];%{PE}", result.GeneratedKrlCode);
            Assert.Contains("DECL FDAT FP1={TOOL_NO 2,BASE_NO 0,IPO_FRAME #BASE", dat);
            Assert.Contains("DECL PDAT PPDAT1={VEL 100.000,ACC 50.0000,", dat);
        }

        [Fact]
        public void IlfOptionsOpensWithTheServogunsOptions()
        {
            FormMain form = EditorHost.Form;
            FormIlfOptions options = AppGlobals.GetForms().GetFormOptions();
            decimal digits = -1;
            bool force = false;
            options.Shown += (s, e) => options.BeginInvoke(new Action(() =>
            {
                digits = options.DigitsTcBox.Value;
                force = options.ForceFcCheck.Checked;
                options.Close();
            }));

            form.InlineFormSettingsButton().PerformClick();

            Assert.Equal(7m, digits);
            Assert.True(force);
        }
    }
}
