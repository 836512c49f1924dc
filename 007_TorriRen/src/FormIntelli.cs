/*
 * Runs the popup suggestion list for the main window's active editor: it shows a detail tooltip
 * for the chosen entry, writes the chosen entry over the typed word, and closes. Every path
 * reaches the editor through `FormMain.Editor[iSelected]` with late-bound calls to
 * `SelectionStart`, `Select`, `SelectedText` and `SelectedRtf`. The word to replace starts
 * `Len(GetInputBox().Text)` characters before the caret and is `Len(GetPrefixBox().Text)` long.
 * After closing, the key that ended the popup is typed again with `SendKeys`, so it still reaches
 * the editor.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
    public sealed partial class FormIntelli
    {
        private void ListBoxIntelli_ItemSelectionChanged(System.Object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e)
        {
            // An empty title clears all tooltips instead of showing an empty one.
            if (!(string.Compare(e.Item.SubItems[1].Text, "") == 0))
            {
                GetDetailTip().ToolTipTitle = e.Item.SubItems[1].Text;
                // The tooltip sits just right of the popup (x = Width, y = 0 in form coordinates)
                // and stays 30000 ms; `"<returns>"` in the description is shown as `"returns:"`.
                GetDetailTip().Show(e.Item.SubItems[2].Text.Replace("<returns>", "returns:") + "\n", this, Width, 0, 30000);
            }
            else
                GetDetailTip().RemoveAll();
        }

        /// <summary>
        /// Keys that commit a suggestion replace the word, close the popup and replay the key.
        /// Other keys, except Up, Down and Shift, close it without inserting. Any exception is
        /// passed to `ShowErrorDetails` rather than thrown.
        /// </summary>
        private void ListBoxIntelli_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            var CT = 0;
            string MyString;
            try
            {
                if ((e.KeyCode == Keys.Space | e.KeyCode == Keys.Return | e.KeyCode == Keys.OemPeriod | e.KeyCode == Keys.D0 | e.KeyCode == Keys.OemBackslash | e.KeyCode == Keys.Tab))
                {
                    // Start of the word: caret minus input length. For example, caret 20 with
                    // input "ab" gives CT = 18.
                    CT = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, "SelectionStart", new object[] { }, null, null, null), Strings.Len(GetInputBox().Text)));
                    object argExpression2 = FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected];
                    object[] argArguments2 = new object[] { CT, Strings.Len(GetPrefixBox().Text) };
                    // These copy-back flags give VB by-reference passing. Only the first argument
                    // is read back into CT.
                    var argCopyBack2 = new bool[] { true, false };
                    NewLateBinding.LateCall(argExpression2, null, "Select", argArguments2, null, null, argCopyBack2, true);
                    if (argCopyBack2[0])
                        CT = (int)Conversions.ChangeType(argArguments2[0], typeof(int));

                    // The HMI view takes plain text. Other views get an RTF fragment, so the entry
                    // takes the colour that `SetCurrentName` builds from sub-item 3.
                    if (AppGlobals.GetForms().GetFormMain().FindViewName(-1) == "HMI")
                    {
                        NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, "SelectedText", new object[] { GetSuggestionList().SelectedItems[0].Text }, null, null);
                    }
                    else
                    {
                        MyString = AppGlobals.GetForms().GetFormMain().GetSettingsBlock();
                        // The fragment ends with `SetCurrentName("1")` and a closing brace, which
                        // returns text after the insertion to the setting for 1.
                        MyString = MyString + AppGlobals.GetForms().GetFormMain().SetCurrentName(Conversions.ToString(Conversions.ToInteger(GetSuggestionList().SelectedItems[0].SubItems[3].Text))) + "\n" + GetSuggestionList().SelectedItems[0].Text + AppGlobals.GetForms().GetFormMain().SetCurrentName(Conversions.ToString(1)) + "}";
                        NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, "SelectedRtf", new object[] { MyString }, null, null);
                    }

                    // Puts the caret just past the inserted entry, makes further typing black, and
                    // calls `Select()` with no arguments to give the editor focus again.
                    NewLateBinding.LateCall(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, "Select", new object[] { CT + Strings.Len(GetSuggestionList().SelectedItems[0].Text), 0 }, null, null, null, true);
                    NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, "SelectionColor", new object[] { Color.Black }, null, null);
                    NewLateBinding.LateCall(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, "Select", new object[] { }, null, null, null, true);
                    e.Handled = true;
                    // The popup must close before `SendKeys` runs, or the replayed key would go
                    // back to this form.
                    Close();
                    switch (e.KeyCode)
                    {
                        case Keys.OemPeriod:
                            {
                                SendKeys.SendWait(".");
                                break;
                            }

                        // Tab completes without adding any character.
                        case Keys.Tab:
                            {
                                break;
                            }

                        case Keys.Return:
                            {
                                // On Return, sub-item 1 (the title) is checked for a parameter
                                // list. For a title "Foo(int a)", the text "int a)" goes on a new
                                // line after the entry.
                                MyString = GetSuggestionList().SelectedItems[0].SubItems[1].Text;
                                if (Strings.InStr(MyString, "(", CompareMethod.Binary) > 0)
                                {
                                    MyString = Strings.Mid(MyString, Strings.InStr(MyString, "(", CompareMethod.Binary) + 1);
                                    NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, "SelectedText", new object[] { Constants.vbCrLf + MyString }, null, null);
                                    CT = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, "SelectionStart", new object[] { }, null, null, null));
                                    // Moves the caret back by the length of that remainder plus
                                    // one, leaving it before the inserted line.
                                    NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, "SelectionStart", new object[] { CT - Strings.Len(MyString) - 1 }, null, null);
                                }

                                break;
                            }

                        default:
                            {
                                // Space, D0 and OemBackslash are replayed as the key code cast to
                                // a character.
                                SendKeys.SendWait(Conversions.ToString(Strings.Chr((int)e.KeyCode)));
                                break;
                            }
                    }
                }
                else if ((e.KeyCode != Keys.Up & e.KeyCode != Keys.Down & e.KeyCode != Keys.ShiftKey) | e.KeyCode == Keys.Escape)
                {
                    // Left and Right close the popup without retyping, so the editor keeps only
                    // its caret.
                    NewLateBinding.LateCall(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, "Select", new object[] { }, null, null, null, true);
                    e.Handled = true;
                    Close();
                    switch (e.KeyCode)
                    {
                        case Keys.Left:
                        case Keys.Right:
                            {
                                break;
                            }

                        default:
                            {
                                // Numpad key codes are not digit characters, so they are turned
                                // into 0–9 by their offset from NumPad0.
                                if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
                                    SendKeys.SendWait(((int)(e.KeyCode - Keys.NumPad0)).ToString());
                                else
                                    SendKeys.SendWait(e.Shift ? Strings.Chr((int)e.KeyCode).ToString() : Strings.Chr((int)e.KeyCode).ToString().ToLower());
                                break;
                            }
                    }
                }
            }
            catch (Exception)
            {
                AppGlobals.GetForms().GetFormMain().ShowErrorDetails();
            }
        }

        /// <summary>
        /// Double-click inserts the entry as plain text in every view and replays no key.
        /// </summary>
        private void ListBoxIntelli_MouseDoubleClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var ind = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, "SelectionStart", new object[] { }, null, null, null), Strings.Len(GetInputBox().Text)));
            object argExpression1 = FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected];
            object[] argArguments1 = new object[] { ind, Strings.Len(GetPrefixBox().Text) };
            var argCopyBack1 = new bool[] { true, false };
            NewLateBinding.LateCall(argExpression1, null, "Select", argArguments1, null, null, argCopyBack1, true);
            if (argCopyBack1[0])
                ind = (int)Conversions.ChangeType(argArguments1[0], typeof(int));

            NewLateBinding.LateSet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, "SelectedText", new object[] { GetSuggestionList().SelectedItems[0].Text }, null, null);
            NewLateBinding.LateCall(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, "Select", new object[] { ind + Strings.Len(GetSuggestionList().SelectedItems[0].Text), 0 }, null, null, null, true);
            NewLateBinding.LateCall(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, "Select", new object[] { }, null, null, null, true);
            Close();
        }

        /// <summary>
        /// When the popup gains focus, the tooltip describes the first entry, before any selection
        /// event fires.
        /// </summary>
        private void FormIntelli_Activated(object sender, System.EventArgs e)
        {
            if (!(string.Compare(GetSuggestionList().Items[0].SubItems[1].Text, "") == 0))
            {
                GetDetailTip().ToolTipTitle = GetSuggestionList().Items[0].SubItems[1].Text;
                GetDetailTip().Show(GetSuggestionList().Items[0].SubItems[2].Text.Replace("<returns>", "returns:") + "\n", this, Width, 0, 30000);
            }
        }

        private void TextBox1_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // A key typed in the text box goes through the list's key handler, so commit and close
            // happen on key release there.
            ListBoxIntelli_KeyDown((object)GetSuggestionList(), e);
            e.Handled = true;
        }

        private void FormIntelli_Load(object sender, System.EventArgs e)
        {
        }

        // Windows gives the focus back to the main window's editor when the list closes; Mono leaves it with no control: there the editor takes it.
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The base call runs first, so closed handlers finish before focus moves back.
            base.OnFormClosed(e);
            if (RichTextBoxEx._noWin32)
            {
                ((Control)FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected]).Focus();
            }
        }

        private void FormIntelli_Paint(object sender, PaintEventArgs e)
        {
            // Vertical gradient: top colour (255, 163, 102) fading to (250, 100, 0) at the bottom,
            // covering the whole client size.
            var g = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Rectangle(0, 0, this.Width, this.Height), System.Drawing.Color.FromArgb(255, 163, 102), System.Drawing.Color.FromArgb(250, 100, 0), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(g, 0, 0, this.Width, this.Height);
        }
    }
}
