using System;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SyvaRa;
using Xunit;

namespace TorriRen.Tests
{
    /// <summary>
    /// The editor hosting the plug-ins it loads. On Windows the fold's lines are hidden text on its header line, so
    /// ExecuteCommand reads the whole fold from that line; here the test hands the fold text to the same
    /// TryShowWithPlugin that ExecuteCommand calls with it.
    /// </summary>
    public class HostingTests
    {
        const string Provider = "kukaroboter.basistech.inlineforms.colldetect.setlimits";

        static string Fold(int first)
        {
            InlineFormParameters parameters = new InlineFormParameters { { "IlfProvider", Provider }, { "CollDetect.Command", "SetLimits" } };
            for (int i = 0; i < 6; i++)
                parameters.Add("CollDetect.Axis" + (i + 1), (first + i).ToString());
            return ";FOLD COLLDETECT SetLimits Axis1: " + first + " % Axis2: " + (first + 1) + " % Axis3: " + (first + 2) + " % Axis4: " + (first + 3) + " % Axis5: " + (first + 4) + " % Axis6: " + (first + 5) + " % ;%{PE}\r\n" +
                parameters.ToKrl() + "\r\nSET_TQ_VALUES(" + string.Join(", ", Enumerable.Range(first, 6)) + ")" + Environment.NewLine + ";ENDFOLD";
        }

        // opens a program holding the fold, selects the fold and shows its inline form
        static RichTextBoxEx ShowFold(FormMain form, string fold)
        {
            string src = EditorHost.WriteProgram("limits", "DEF limits( )\r\n" + fold + "\r\nEND\r\n", "DEFDAT limits\r\nENDDAT\r\n");
            form.LoadFile(src, true, true, -1, -1, 0);
            RichTextBoxEx editor = (RichTextBoxEx)FormMain.Editor[EditorHost.Field<int>(form, "iSelected")];
            editor.Select(editor.GetFirstCharIndexFromLine(1), 0);
            Assert.True((bool)EditorHost.Call(form, "TryShowWithPlugin", new InlineFormParameters(fold), fold));
            // the form selects the fold's line: on Windows the whole fold, its lines being hidden text on that line
            int start = editor.GetFirstCharIndexFromLine(1);
            editor.Select(start, editor.GetFirstCharIndexFromLine(5) - 1 - start);
            return editor;
        }

        static InlineFormFieldBase Field(FormMain form, string key) =>
            form.GetEditorToolbar().Controls.OfType<InlineFormFieldBase>().Single(f => f.Key == key);

        [Fact]
        public void FoldReopensInTheLoadedPluginsForm()
        {
            FormMain form = EditorHost.Form;

            ShowFold(form, Fold(101));

            Assert.Contains(EditorHost.Field<System.Collections.Generic.List<IIlfPlugin>>(form, "Plugins"), p => p.IlfProvider == Provider);
            Assert.Equal(new[] { "101", "102", "103", "104", "105", "106" }, Enumerable.Range(1, 6).Select(i => Field(form, "CollDetect.Axis" + i).Value));
            EditorHost.Call(form, "ResetPanel");
        }

        [Fact]
        public void OkWithoutActivationWritesNothing()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = ShowFold(form, Fold(101));
            Field(form, "CollDetect.Axis1").Value = "150";

            EditorHost.Call(form, "ProcessInlineForm");

            Assert.Contains("Axis1: 101 %", editor.Text);
            Assert.DoesNotContain("150", editor.Text);
        }

        [Fact]
        public void OkBehindTheActivationWritesTheFoldBack()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = ShowFold(form, Fold(101));
            Field(form, "CollDetect.Axis1").Value = "150";

            // what ProcessInlineForm does once CheckActivation() has passed
            InlineFormResult result = EditorHost.Field<IIlfPlugin>(form, "ActivePlugin").OnInlineFormOk();
            Assert.Equal(InlineFormResultType.ApplyAndContinue, result.Result);
            NewLateBinding.LateSet(editor, null, "SelectionProtected", new object[] { false }, null, null);
            NewLateBinding.LateSet(editor, null, "SelectedRtf", new object[] { EditorHost.Call(form, "FormatFoldedText", Strings.Split(result.GeneratedKrlCode, "\r\n", -1, CompareMethod.Binary), 0, 0, true, string.Empty) }, null, null);
            EditorHost.Call(form, "ApplyFlags", false, true);
            typeof(FormMain).GetField("CanRedo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, true);
            EditorHost.Call(form, "ResetPanel");

            Assert.Contains("Axis1: 150 % Axis2: 102 %", editor.Text);
            Assert.Contains("CollDetect.Axis1=150; CollDetect.Axis2=102", editor.Text);
            Assert.Contains("SET_TQ_VALUES(150, 102, 103, 104, 105, 106)", editor.Text);
            Assert.DoesNotContain("101", editor.Text);
        }
    }
}
