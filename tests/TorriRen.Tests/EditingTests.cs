using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TorriRen.Tests
{
    /// <summary>Editing commands of the editor, through FormMain's menu items.</summary>
    public class EditingTests
    {
        const string Program = "DEF edit( )\r\n  INT I\r\n  I = 1\r\n  PTP HOME\r\n  LIN P1\r\n  CIRC P2, P3\r\nEND\r\n";

        const string Folded = "DEF fold( )\r\n  DECL INT I\r\n;FOLD PTP HOME Vel=100 % DEFAULT;%{PE}%R 8.3.31,%MKUKATPBASIS,%CMOVE,%VPTP,%P 1:PTP, 2:HOME, 3:, 5:100, 7:DEFAULT\r\n" +
            "$BWDSTART = FALSE\r\nPTP XHOME\r\n;ENDFOLD\r\n  FOR I = 1 TO 3\r\n    $OUT[1] = TRUE\r\n  ENDFOR\r\nEND\r\n";

        static Color ColorOf(RichTextBoxEx editor, string word)
        {
            editor.Select(editor.Text.IndexOf(word), 1);
            return editor.SelectionColor;
        }

        static RichTextBoxEx Open(FormMain form, string src)
        {
            // the file list keeps its selection (the current file, which the edit commands check) once its window exists, as in the shown main window
            _ = form.FileListView().Handle;
            form.LoadFile(EditorHost.WriteProgram("edit", src, "DEFDAT edit\r\nENDDAT\r\n"), true, true, -1, -1, 0);
            return (RichTextBoxEx)FormMain.Editor[EditorHost.Field<int>(form, "iSelected")];
        }

        // from the start of the first line to the end of the last one, as a user drags over them
        static void SelectLines(RichTextBoxEx editor, int first, int last) =>
            editor.Select(editor.GetFirstCharIndexFromLine(first), editor.GetFirstCharIndexFromLine(last + 1) - 1 - editor.GetFirstCharIndexFromLine(first));

        static void Click(FormMain form, string item) => EditorHost.Field<ToolStripMenuItem>(form, item).PerformClick();

        [Fact]
        public void MultiLineEditsKeepTheSurroundingLines()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = Open(form, Program);

            Clipboard.SetText("  DECL INT count\n  count = 0\n");
            editor.Select(editor.GetFirstCharIndexFromLine(6), 0);
            Click(form, "PasteToolStripMenuItem2");
            Assert.Contains("  CIRC P2, P3\n  DECL INT count\n  count = 0\nEND\n", editor.Text);

            SelectLines(editor, 1, 2);
            Click(form, "CommentOutSelectedToolStripMenuItem");
            Assert.Contains("DEF edit( )\n;  INT I\n;  I = 1\n  PTP HOME\n", editor.Text);

            // reverse the PTP, LIN, CIRC and DECL lines without LIN and other lines: the PTP and CIRC lines change places
            SelectLines(editor, 3, 6);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                FormReverse dialog = AppGlobals.GetForms().GetFormReverse();
                foreach (CheckBox option in dialog.OptionsGroup.Controls)
                    option.Checked = option.Text != "LIN" && option.Text != "Others";
                dialog.OkButton.PerformClick();
            };
            timer.Start();
            Click(form, "ReverseOrderToolStripMenuItem");
            Assert.Contains(";  I = 1\n  CIRC P2, P3\n  LIN P1\n  PTP HOME\n  DECL INT count\n", editor.Text);
        }
    
        [Fact]
        public void WholeLineEditsKeepTheFollowingLine()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = Open(form, "DEF edit( )\r\n  INT a\r\n  a = 1\r\n  a = 2\r\nEND\r\n");

            foreach (string[] step in new[] { new[] { "CommentOutSelectedToolStripMenuItem", ";  a = 1\n;  a = 2" }, new[] { "CommentInSelectedToolStripMenuItem", "  a = 1\n  a = 2" },
                new[] { "UppercaseToolStripMenuItem1", "  A = 1\n  A = 2" }, new[] { "LowercaseToolStripMenuItem", "  a = 1\n  a = 2" } })
            {
                SelectLines(editor, 2, 3);
                Click(form, step[0]);
                Assert.Equal("DEF edit( )\n  INT a\n" + step[1] + "\nEND\n", editor.Text);
            }

            SelectLines(editor, 1, 2);
            Click(form, "CopyToolStripMenuItem");
            SelectLines(editor, 3, 3);
            Click(form, "PasteToolStripMenuItem");
            Assert.Equal("DEF edit( )\n  INT a\n  a = 1\n  INT a\n  a = 1\nEND\n", editor.Text);

            SelectLines(editor, 0, 0); // a selection from the text's start
            Click(form, "UppercaseToolStripMenuItem1");
            Assert.StartsWith("DEF EDIT( )\n  INT a\n", editor.Text);
        }

        [Fact]
        public void SecondOpenedFileIsShownInFront()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx first = Open(form, Program);
            RichTextBoxEx second = Open(form, Folded);

            Control host = second.Parent;
            Assert.Same(second, host.GetChildAtPoint(new Point(host.Width / 2, host.Height / 2)));
            form.FileListView().Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == first.File).Selected = true;
            Assert.Same(first, host.GetChildAtPoint(new Point(host.Width / 2, host.Height / 2)));
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void ReverseOfWholeLinesKeepsTheFollowingLine(int pastTheEnd)
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = Open(form, "DEF edit( )\r\n  PTP P1\r\n  LIN P2\r\n  PTP P3\r\n  LIN P4\r\n  PTP P5\r\n  LIN P6\r\nEND\r\n");

            // lines 2-7 to the end of line 7, or on to the start of line 8
            SelectLines(editor, 1, 6);
            editor.Select(editor.SelectionStart, editor.SelectionLength + pastTheEnd);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                AppGlobals.GetForms().GetFormReverse().OkButton.PerformClick();
            };
            timer.Start();
            Click(form, "ReverseOrderToolStripMenuItem");
            Assert.Equal("DEF edit( )\n  LIN P6\n  PTP P5\n  LIN P4\n  PTP P3\n  LIN P2\n  PTP P1\nEND\n", editor.Text);
        }

        [Fact]
        public void MousePressInAnotherEditorChoosesIt()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx first = Open(form, Program);
            RichTextBoxEx second = Open(form, Folded);

            // a press in the first file's editor (the other half of the split view), as the control raises it
            EditorHost.Call(first, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));

            Assert.Same(first, FormMain.Editor[EditorHost.Field<int>(form, "iSelected")]);
            Assert.Equal(first.File, form.FileListView().SelectedItems[0].SubItems[2].Text);

            // a press in the second, then View > Navigate backward: back in the first, and nothing is logged
            EditorHost.Call(second, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            System.Collections.IList log = EditorHost.Field<System.Collections.IList>(form, "LogEntries");
            int logged = log.Count;
            Click(form, "NavigateBackwardToolStripMenuItem");
            Assert.Same(first, FormMain.Editor[EditorHost.Field<int>(form, "iSelected")]);
            Assert.Equal(logged, log.Count);
        }

        [Fact]
        public void MousePressInTheSplitViewsRightEditorMarksTheRightHalf()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx first = Open(form, Program);
            RichTextBoxEx second = Open(form, Folded);
            Click(form, "VerticalLayoutToolStripMenuItem"); // the first file goes into the right half
            Assert.Same(form.RightEditorPanel(), first.Parent);
            EditorHost.Call(first, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.True(EditorHost.Field<bool>(form, "CloseWhenEmpty"));
            EditorHost.Call(second, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.False(EditorHost.Field<bool>(form, "CloseWhenEmpty"));
            Click(form, "EditorOnlyToolStripMenuItem");
        }

        [Fact]
        public void EnterOnAFoldInTheFirstLineKeepsTheFoldLineWhole()
        {
            FormMain form = EditorHost.Form;
            string fold = Folded.Substring(Folded.IndexOf(";FOLD"), Folded.IndexOf(";ENDFOLD") + 8 - Folded.IndexOf(";FOLD"));
            RichTextBoxEx editor = Open(form, fold + "\r\nDEF edit( )\r\nEND\r\n");
            editor.Select(editor.Text.IndexOf("HOME"), 0);
            Type(editor, "\r");
            Assert.StartsWith(";FOLD PTP HOME Vel=100 % DEFAULT;%{PE}", editor.Text);
        }

        [Fact]
        public void UndoAndRedoGiveBackEachText()
        {
            FormMain form = EditorHost.Form;
            // a Comment fold whose lines hold umlauts, braces and a backslash after them; comments with a backslash at a line's end and before a word
            RichTextBoxEx editor = Open(form, Program.Replace("END", "  ; Maß C:\\KRC\\\r\n  ; second line\r\n  ; äöü \\Temp\\new\r\n;FOLD ; grüße {Zelle} Maß C:\\KRC ;%{PE}\r\n" +
                ";Params IlfProvider=kukaroboter.basistech.inlineforms.comments.comment; Kuka.Content=grüße {Zelle} Maß C:\\\\KRC\r\n;ENDFOLD\r\nEND"));
            string opened = editor.Text;
            int caret = editor.GetFirstCharIndexFromLine(3);
            editor.Select(caret, 0);
            editor.SelectedText = "  I = 2 ; \\'41\n";
            string typed = editor.Text;
            SelectLines(editor, 1, 2);
            Click(form, "CommentOutSelectedToolStripMenuItem");
            string commented = editor.Text;
            SelectLines(editor, 4, 4);
            Click(form, "DeleteLineToolStripMenuItem");

            Click(form, "UndoToolStripMenuItem");
            Assert.Equal(commented, editor.Text);
            Click(form, "UndoToolStripMenuItem");
            Assert.Equal(typed, editor.Text);
            Click(form, "UndoToolStripMenuItem");
            Assert.Equal(opened, editor.Text);
            Assert.Equal(caret, editor.SelectionStart);
            Click(form, "RedoToolStripMenuItem");
            Click(form, "RedoToolStripMenuItem");
            Assert.Equal(commented, editor.Text);

            // the toolbar buttons' tips when the pointer rests on them: what Undo and Redo would do
            ToolStripButton undo = EditorHost.Field<ToolStripButton>(form, "UndoToolStripButton"), redo = EditorHost.Field<ToolStripButton>(form, "RedoToolStripButton");
            EditorHost.Call(undo, "OnMouseHover", EventArgs.Empty);
            EditorHost.Call(redo, "OnMouseHover", EventArgs.Empty);
            Assert.Equal(editor.UndoHint, undo.ToolTipText);
            Assert.Equal(editor.RedoHint, redo.ToolTipText);
        }

        // keys as the editor's window gets them: each one's key, character and release
        static void Type(RichTextBoxEx editor, string keys)
        {
            foreach (char key in keys)
                foreach (int message in new[] { 0x100, 0x102, 0x101 })
                    EditorHost.Call(editor, "WndProc", Message.Create(editor.Handle, message, (IntPtr)(message == 0x102 ? key : char.ToUpper(key)), IntPtr.Zero));
        }

        [Fact]
        public void EnterBreaksTheLineOnceWithItsIndent()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = Open(form, Program);

            // Enter in the middle of PTP HOME's line; a click behind the end of I = 1's line, Enter, a motion typed, Enter, one more key
            editor.Select(editor.Text.IndexOf("HOME"), 0);
            Type(editor, "\r");
            Point end = editor.GetPositionFromCharIndex(editor.Text.IndexOf("\n  PTP"));
            foreach (int message in new[] { 0x201, 0x202 })
                EditorHost.Call(editor, "WndProc", Message.Create(editor.Handle, message, (IntPtr)1, (IntPtr)((end.Y + 3) << 16 | (end.X + 40))));
            Type(editor, "\rLIN P0\rX");

            Assert.Contains("  I = 1\n  LIN P0\n  X\n  PTP \n  HOME\n  LIN P1\n", editor.Text);
        }

        [Fact]
        public void SelectAllSelectsTheWholeTextAfterLinesAreJoined()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = Open(form, Folded);

            // Backspace at the start of the FOR line joins it with the line before; Edit > Select all, then the same with Ctrl+A (as the control raises it) and the editor's context menu
            foreach (Action selectAll in new Action[] { () => Click(form, "SelectAllToolStripMenuItem"), () => EditorHost.Call(editor, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.A)), () => Click(form, "SelectAllMenuItem") })
            {
                editor.Select(editor.Text.IndexOf("  FOR"), 0);
                Type(editor, "\b");
                selectAll();
                Assert.Equal(editor.Text, editor.SelectedText);
            }
        }

        [Fact]
        public void OpenedProgramShowsKeywordsAndFoldLinesInTheirColours()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = Open(form, Folded);

            Assert.Equal(form.Colors.ColorFoldLevel1Cls.ToArgb(), ColorOf(editor, ";FOLD").ToArgb());
            Assert.Equal(form.Colors.ColorVarTyp.ToArgb(), ColorOf(editor, "INT").ToArgb());
            Assert.NotEqual(form.Colors.ColorText.ToArgb(), ColorOf(editor, "FOR").ToArgb());
            Assert.Equal(ColorOf(editor, "FOR").ToArgb(), ColorOf(editor, "ENDFOR").ToArgb());
        }

        [Fact]
        public void OpenCloseAllFoldsTogglesTheFolds()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = Open(form, Folded);
            Color closed = ColorOf(editor, ";FOLD");

            Click(form, "OpenCloseAllFoldsToolStripMenuItem");
            Assert.NotEqual(closed.ToArgb(), ColorOf(editor, ";FOLD").ToArgb());
            Assert.Contains("PTP XHOME\n;ENDFOLD\n  FOR I = 1 TO 3\n", editor.Text);

            Click(form, "OpenCloseAllFoldsToolStripMenuItem");
            Assert.Equal(closed.ToArgb(), ColorOf(editor, ";FOLD").ToArgb());

            // the current fold's toolbar button, the caret on the fold's line
            editor.Select(editor.Text.IndexOf(";FOLD") + 3, 0);
            EditorHost.Field<ToolStripButton>(form, "Fold1ToolStripButton").PerformClick();
            Assert.NotEqual(closed.ToArgb(), ColorOf(editor, ";FOLD").ToArgb());
            Assert.Contains("PTP XHOME\n;ENDFOLD\n  FOR I = 1 TO 3\n", editor.Text);
        }
    
        [Fact]
        public void FoldsWriteProtectedRewritesTheOpenFileWhole()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = Open(form, Folded);
            string opened = editor.Text.TrimEnd('\n');
            // text files only (an HMI designer another test opened has no RTF)
            foreach (ListViewItem other in form.FileListView().Items.Cast<ListViewItem>().Where(i => !(FormMain.Editor[int.Parse(i.SubItems[3].Text)] is RichTextBoxEx)).ToList())
                other.Remove();

            // the item shows the folds' protection as the settings have it; switched twice, every line is written anew each time (the empty last line is not)
            Assert.Equal(!EditorHost.Field<bool>(form, "IsCommandActive"), EditorHost.Field<ToolStripMenuItem>(form, "FoldsProtectedMenuItem").Checked);
            Click(form, "FoldsProtectedMenuItem");
            Assert.Equal(opened, editor.Text.TrimEnd('\n'));
            Click(form, "FoldsProtectedMenuItem");
            Assert.Equal(opened, editor.Text.TrimEnd('\n'));
        }

        [Fact]
        public void EachViewModeSetsItsMode()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = Open(form, Folded);
            ListViewItem item = form.FileListView().SelectedItems[0];

            foreach (string mode in new[] { "Ascii", "Mix", "Hmi" })
            {
                Click(form, mode + "ViewToolStripMenuItem");
                Assert.Equal(mode.ToUpper(), item.SubItems[4].Text);
                Assert.True(EditorHost.Field<ToolStripButton>(form, mode + (mode == "Mix" ? "ToolStripButton" : "ViewToolStripButton")).Checked);
                Assert.Contains("PTP XHOME\n", editor.Text);
                Assert.Contains(";ENDFOLD\n  FOR I = 1 TO 3\n", editor.Text);
            }
        }
    
        [Fact]
        public void ZoomItemsSetTheZoom()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = Open(form, Program);

            Click(form, "Zoom150ToolStripMenuItem");
            Assert.Equal(1.5f, editor.ZoomFactor, 2);
            Assert.Equal("150% ", form.ZoomDropDown().Text);
            Click(form, "ZoomToolStripMenuItem");
            Assert.Equal(1.6f, editor.ZoomFactor, 2);
            Click(form, "ZoomMToolStripMenuItem");
            Click(form, "ZoomMToolStripMenuItem");
            Assert.Equal(1.4f, editor.ZoomFactor, 2);
            form.ZoomDropDown().PerformButtonClick();
            Assert.Equal(1f, editor.ZoomFactor, 2);
        }
    
        [Fact]
        public void GoToLineMovesTheCaret()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = Open(form, Program);
            editor.Select(0, 0);

            string shown = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                FormGoToLine dialog = AppGlobals.GetForms().GetFormGoToLine();
                shown = dialog.GetLineNumberBox().Text;
                dialog.GetLineNumberBox().Text = "5";
                dialog.GetOkButton().PerformClick();
            };
            timer.Start();
            Click(form, "GoToLineToolStripMenuItem");

            Assert.Equal("1", shown);
            Assert.Equal(editor.GetFirstCharIndexFromLine(4), editor.SelectionStart);
        }
    
        [Fact]
        public void CtrlGInTheEditorOpensGoToLine()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = Open(form, Program);

            bool shown = false;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                shown = AppGlobals.GetForms().GetFormGoToLine().Visible;
                AppGlobals.GetForms().GetFormGoToLine().Close();
            };
            timer.Start();
            // the key as the message loop hands it to the focused editor (PreProcessMessage), which passes it up to the menu's shortcuts
            object[] key = { Message.Create(editor.Handle, 0x100, (IntPtr)Keys.G, IntPtr.Zero), Keys.Control | Keys.G };
            Assert.True((bool)typeof(Control).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(editor, key));
            Assert.True(shown);
        }

        [Fact]
        public void DeleteLineRemovesTheLinesOfTheSelection()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = Open(form, Program);

            SelectLines(editor, 2, 3);
            Click(form, "DeleteLineToolStripMenuItem");
            Assert.Equal("DEF edit( )\n  INT I\n  LIN P1\n  CIRC P2, P3\nEND\n", editor.Text);

            editor.Select(editor.GetFirstCharIndexFromLine(2) + 3, 0);
            Click(form, "DeleteLineToolStripMenuItem1");
            Assert.Equal("DEF edit( )\n  INT I\n  CIRC P2, P3\nEND\n", editor.Text);
        }
    
        [Fact]
        public void CompletionOffersADeclaredVariableAndCompletesIt()
        {
            FormMain form = EditorHost.Form;
            RichTextBoxEx editor = Open(form, "DEF comp( )\r\n  DECL INT counter\r\n  cou\r\n  cou\r\nEND\r\n");
            while (EditorHost.Field<System.ComponentModel.BackgroundWorker>(form, "BackgroundWorkerCache").IsBusy)
                Application.DoEvents();

            // the caret as a user moves it: the scope worker it starts gives the current scope (DEF comp), whose locals are offered; U pressed and released
            SymbolTests.Caret(form, editor, editor.GetFirstCharIndexFromLine(2) + 5);
            EditorHost.Call(editor, "OnKeyDown", new KeyEventArgs(Keys.U));
            EditorHost.Call(form, "HandleEditorKeyDown", editor, new KeyEventArgs(Keys.U));
            FormIntelli intelli = AppGlobals.GetForms().GetFormIntelli();
            Assert.True(intelli.Visible);
            Assert.True(editor.Focused);
            ListView list = intelli.GetSuggestionList();
            Assert.Equal(new[] { "counter" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));

            // a double-click on the entry
            list.Items[0].Selected = true;
            EditorHost.Call(intelli, "ListBoxIntelli_MouseDoubleClick", list, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Assert.Equal("DEF comp( )\n  DECL INT counter\n  counter\n  cou\nEND\n", editor.Text);
            Assert.False(intelli.Visible);

            // Down into the list, Tab on its entry: the editor has the keys again
            SymbolTests.Caret(form, editor, editor.GetFirstCharIndexFromLine(3) + 5);
            EditorHost.Call(form, "HandleEditorKeyDown", editor, new KeyEventArgs(Keys.U));
            intelli = AppGlobals.GetForms().GetFormIntelli();
            EditorHost.Call(form, "OnEditorKeyDown", editor, new KeyEventArgs(Keys.Down));
            EditorHost.Call(intelli, "ListBoxIntelli_KeyDown", intelli.GetSuggestionList(), new KeyEventArgs(Keys.Tab));
            Assert.Equal("DEF comp( )\n  DECL INT counter\n  counter\n  counter\nEND\n", editor.Text);
            Assert.True(editor.Focused);
        }
    }
}
