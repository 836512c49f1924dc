/*
 * Turns history text files into tree entries, and builds an editable inline-form settings strip on
 * the currently selected editor. LoadEntriesFromFile reads one file into a parent list item with
 * one child per history line, then adds it to the basis list or the user list. ShowInlineForm
 * positions the editor toolbar, turns a parameter source into a numbered "n:value" string and
 * hands it to BuildControls. BuildControls lays the entries out as labels, pickers, combo boxes
 * and text boxes inside a panel named "flpSetting". RemoveFieldRow and InsertFieldRow find that
 * panel by name and edit it by child index, and AutoSizeTextBox widens text boxes as they are
 * typed into. ShowInlineForm holds busyFlags[iSelected] true while it builds, and PluginName, set
 * there, later becomes the hint label's text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SyvaRa;

namespace TorriRen
{
    public partial class FormMain : Form
    {



        /// <summary>
        /// Builds one parent item, with image index 0, for strFile and adds one child, with image
        /// index 2, for every history line. A "#NEXT" line sets the first type, and it stays in
        /// force for all later history lines until the next "#NEXT" line. The parent is added to a
        /// list only after the whole file is parsed, so a failure part way through adds nothing.
        /// </summary>
        private void LoadEntriesFromFile(string strFile, string strTab)
        {
            string strError = "";
            try
            {
                // This read comes first, so a missing or unreadable file jumps to the catch before
                // IsSymbolLoaded is flipped.
                string[] fileCont = File.ReadAllLines(strFile, Encoding.Default);
                // The flag is inverted, not set, so each successful read toggles it.
                this.IsSymbolLoaded = (!this.IsSymbolLoaded);
                string strTypeFirst = string.Empty;
                string strTypeSecond = string.Empty;
                // Sorting is switched off so the children keep the order of the history lines in
                // the file.
                EditableListItem tag_His = new EditableListItem(string.Empty, 0);
                tag_His.GetChildren().SetSortOrder(SortOrder.None);
                tag_His.SubItems.Add(strFile);
                // A non-empty result becomes the caption. Otherwise the file name is used, and a
                // tooltip with the full path is added.
                string strComment = AppFileHelper.ReadFirstMatchingLine(strFile);
                bool flag = Operators.CompareString(strComment, string.Empty, false) != 0;
                if (flag)
                {
                    string strAppendix = string.Empty;
                    // Only the text before the first "<<" is translated; the "<<" and everything
                    // after it are appended unchanged.
                    bool flag2 = strComment.Contains("<<");
                    if (flag2)
                    {
                        strAppendix = strComment.Substring(strComment.IndexOf("<<"));
                        strComment = strComment.Substring(0, strComment.IndexOf("<<"));
                    }
                    tag_His.SetCaption(Conversions.ToString(Operators.ConcatenateObject(FormTranslator.Translate(strComment, string.Empty, string.Empty, string.Empty, string.Empty), strAppendix)));
                }
                else
                {
                    tag_His.SetCaption(Path.GetFileNameWithoutExtension(strFile));
                    tag_His.ToolTipText = strFile;
                    // Files under the user template path get a light blue background, except files
                    // that also lie under the application's startup folder.
                    bool flag3 = strFile.StartsWith(this.sEnvPathTpUser, StringComparison.OrdinalIgnoreCase) &&
                                 !strFile.StartsWith(Application.StartupPath, StringComparison.OrdinalIgnoreCase);
                    if (flag3)
                    {
                        tag_His.BackColor = Color.FromArgb(230, 240, 255);
                    }
                }

                string[] array3 = fileCont;
                for (int i = 0; i < array3.Length; i++)
                {
                    string text = array3[i];
                    text = text.Trim();
                    // InStrRev returns the 1-based position of the last "_", which equals the
                    // length only when the line ends in "_". For a blank line both are 0, so a
                    // blank line also counts as a continuation and leaves the pending buffer as it
                    // is.
                    bool flag6 = Strings.InStrRev(text, "_", -1, CompareMethod.Binary) == Strings.Len(text);
                    if (flag6)
                    {
                        // Despite its name, strError only buffers continuation lines. Underscores
                        // are trimmed from both ends and the pieces are joined with no separator,
                        // so "AB_" followed by "CD" gives "ABCD".
                        strError += text.Trim(new char[]
                        {
                        '_'
                        });
                    }
                    else
                    {
                        // The buffered continuation pieces are prefixed here, so the checks below
                        // see the whole logical line.
                        text = strError + text;
                        bool flag7 = Operators.CompareString(Strings.Mid(text, 1, 6).ToUpper(), "#NEXT ", false) == 0;
                        if (flag7)
                        {
                            bool flag8 = Strings.InStr(text, ";", CompareMethod.Text) > 0;
                            if (flag8)
                            {
                                // Position 6 is the space after "#NEXT", and the length stops just
                                // before the first ";". For "#NEXT Foo; x", ";" is at 10, so
                                // Mid(6, 4) gives " Foo", which trims to "Foo".
                                strTypeFirst = Strings.Mid(text, 6, Strings.InStr(text, ";", CompareMethod.Text) - 6).Trim(new char[]
                                {
                                ' '
                                });
                            }
                            else
                            {
                                strTypeFirst = Strings.Mid(text, 6).Trim(new char[]
                                {
                                ' '
                                });
                            }
                        }
                        else
                        {
                            // The match needs "+", exactly six spaces and "history" (14
                            // characters), compared after lower-casing.
                            bool flag9 = Operators.CompareString(Strings.Mid(text, 1, 14).ToLower(), "+      history", false) == 0;
                            if (flag9)
                            {
                                // The second type starts at position 16, one character after
                                // "history", and runs to the first ";". For "+      history Bar;
                                // ...", ";" is at 19, so Mid(16, 3) gives "Bar".
                                strTypeSecond = (Strings.InStr(text, ";", CompareMethod.Text) > 0
                                    ? Strings.Mid(text, 16, Strings.InStr(text, ";", CompareMethod.Text) - 16)
                                    : Strings.Mid(text, 16)).Trim(new char[]
                                {
                                ' '
                                });
                                string strProgram = this.ExtractParameter(text, "PROGRAM");
                                string text2 = this.ExtractParameter(text, "VERSION");
                                bool flag10 = Operators.CompareString(text2, string.Empty, false) != 0;
                                if (flag10)
                                {
                                    text2 = FormTranslator.Translate(text2, string.Empty, string.Empty, string.Empty, string.Empty);
                                }
                                string strAction = this.ExtractParameter(text, "ACTION").ToUpper();
                                string strUser = this.ExtractParameter(text, "USER");
                                string strProgencoder = this.ExtractParameter(text, "PROGENCODER");
                                string text3 = string.Empty;
                                // The child's caption prefers the translated version, then the
                                // program. This is decided before strProgram may be replaced
                                // below, so that replacement never changes the caption.
                                bool flag11 = Strings.Len(text2) > 0;
                                if (flag11)
                                {
                                    text3 = text2;
                                }
                                else
                                {
                                    bool flag12 = Strings.Len(strProgram) > 0;
                                    if (flag12)
                                    {
                                        text3 = strProgram;
                                    }
                                }

                                // When "DATE" appears nowhere in the line (the match ignores
                                // case), the program column shows the second type instead.
                                bool flag13 = Strings.InStr(text, "DATE", CompareMethod.Text) == 0;
                                if (flag13)
                                {
                                    strProgram = strTypeSecond;
                                }

                                // Any action other than empty or NEW leaves an empty caption alone
                                // unless the action is CHANGE. CHANGE gets both types joined with
                                // no gap, while NEW or no action gets them joined by four spaces.
                                bool flag14 = Operators.CompareString(strAction, string.Empty, false) != 0 &&
                                              Operators.CompareString(strAction, "NEW", false) != 0;
                                if (flag14)
                                {
                                    bool flag15 = Operators.CompareString(strAction, "CHANGE", false) == 0 &&
                                                  Strings.Len(text3) == 0;
                                    if (flag15)
                                    {
                                        text3 = strTypeFirst + strTypeSecond;
                                    }
                                }
                                else
                                {
                                    bool flag16 = Strings.Len(text3) == 0;
                                    if (flag16)
                                    {
                                        text3 = strTypeFirst + "    " + strTypeSecond;
                                    }
                                }

                                // The subitem order (file, first type, second type, program,
                                // version, action, user, progencoder) fixes the column positions
                                // for anything that reads these children.
                                EditableListItem tag_Sub = new EditableListItem(text3, 2);
                                tag_Sub.SubItems.Add(strFile);
                                tag_Sub.SubItems.Add(strTypeFirst);
                                tag_Sub.SubItems.Add(strTypeSecond);
                                tag_Sub.SubItems.Add(strProgram);
                                tag_Sub.SubItems.Add(text2);
                                tag_Sub.SubItems.Add(strAction);
                                tag_Sub.SubItems.Add(strUser);
                                tag_Sub.SubItems.Add(strProgencoder);
                                tag_His.GetChildren().Add(tag_Sub);
                            }
                        }
                        // The buffer is cleared after every non-continuation line, whether or not
                        // it matched "#NEXT" or a history header.
                        strError = string.Empty;
                    }
                }

                // The comparison is case-sensitive, so any other spelling or value of strTab sends
                // the entry to the user list.
                bool flag18 = Operators.CompareString(strTab, "OELEEDITTREEVIEW", false) == 0;
                if (flag18)
                {
                    this.BasisInlineFormList().GetItems().Add(tag_His);
                }
                else
                {
                    this.UserInlineFormList().GetItems().Add(tag_His);
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through ShowErrorDetails and otherwise swallowed, so the
                // caller gets no sign that the load failed.
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                this.ShowErrorDetails();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// For a user "Dell" entry, strFile is read as a parameter source. For any other user entry
        /// it is parsed as text containing "HPARA". Non-user entries get one fixed message entry.
        /// busyFlags for the selected editor stays true until the panel has been built and added.
        /// </summary>
        private void ShowInlineForm(string strFile, string strTyp, bool blnUser)
        {
            this.IsPluginBusy = false;
            this.busyFlags[this.iSelected] = true;
            this.IsPluginLoaded = true;
            this.PluginName = strTyp;
            // The editor is reached only through late binding, so Height, RIGHT, Width and BOTTOM
            // are looked up by name at run time.
            this.PosStart = Conversions.ToInteger(
                NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "Height", new object[0], null, null,
                    null));
            this.GetEditorToolbar().Parent = (Control)FormMain.Editor[this.iSelected];
            this.GetEditorToolbar().Cursor = Cursors.Default;
            // The toolbar covers the strip from the editor's RIGHT value to its full width, so its
            // width is Width minus RIGHT.
            this.GetEditorToolbar().Left = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null,
                "RIGHT", new object[0], null, null, null));
            this.GetEditorToolbar().Width = Conversions.ToInteger(Operators.SubtractObject(
                NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "Width", new object[0], null, null,
                    null),
                NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "RIGHT", new object[0], null, null, null)));
            FlowLayoutPanel toolbar = this.GetEditorToolbar();
            object editor = FormMain.Editor[this.iSelected];
            string memberName = "BOTTOM";
            object[] array = new object[1];
            object[] array2 = array;
            int num = 0;
            object heightOwner = FormMain.Editor[this.iSelected];
            array2[num] = NewLateBinding.LateGet(heightOwner, null, "Height", new object[0], null, null, null);
            object[] array3 = array;
            bool[] array4 = new bool[] {true};
            bool[] array5 = array4;
            // Calls the editor's BOTTOM member with its current Height as the only argument. If
            // the binder marks that argument as passed by reference, the value is written back to
            // Height. The toolbar's Top is then taken from the Bottom of whatever BOTTOM returns.
            object obj = NewLateBinding.LateGet(editor, null, memberName, array, null, null, array4);
            bool flag = array5[0];
            if (flag)
            {
                NewLateBinding.LateSetComplex(heightOwner, null, "Height", new object[]
                {
                    array3[0]
                }, null, null, true, false);
            }

            toolbar.Top = Conversions.ToInteger(
                NewLateBinding.LateGet(obj, null, "Bottom", new object[0], null, null, null));
            this.GetEditorToolbar().BringToFront();
            this.GetEditorToolbar().Visible = false;
            this.LeftIlfDesignerPanel().Visible = false;
            this.GetEditorToolbar().Visible = true;
            // The name "flpSetting" is how RemoveFieldRow and InsertFieldRow find this panel again
            // among the toolbar's controls.
            FlowLayoutPanel flowLayoutPanel = new FlowLayoutPanel();
            flowLayoutPanel.Name = "flpSetting";
            flowLayoutPanel.Font = new Font("Microsoft Sans Serif", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            flowLayoutPanel.AutoSize = true;
            flowLayoutPanel.Margin = new Padding(0);
            flowLayoutPanel.Padding = new Padding(0);
            // The "{" label stays at index 0, so every later control has a predecessor at index
            // minus one.
            this.AddLabel(ref flowLayoutPanel, "{", -1);
            string text = null;
            bool flag2 = blnUser;
            if (flag2)
            {
                bool flag3 = Operators.CompareString(strTyp, "Dell", false) == 0;
                if (flag3)
                {
                    // The numbering gives each parameter its own slot in the "n:value" string.
                    // Entries starting with ChName or ComType use no number, and KeyName entries
                    // use two numbers.
                    InlineFormParameters dictionary = new InlineFormParameters(strFile);
                    int num2 = 0;
                    foreach (KeyValuePair<string, string> keyValue in (Dictionary<string, string>)dictionary)
                    {
                        // For example, a plain key followed by KeyName with value "\"ab\"" becomes
                        // "1:," then "3:\"AB\",", because the counter moves from 1 to 3 for the
                        // KeyName entry.
                        bool flag5 = !keyValue.Key.StartsWith("ChName") && !keyValue.Key.StartsWith("ComType");
                        if (flag5)
                        {
                            num2++;
                            // A KeyName whose value is literally "NONE" in quotes keeps its first
                            // number increment but writes nothing.
                            bool flag6 = !keyValue.Key.StartsWith("KeyName") ||
                                         Operators.CompareString(keyValue.Value, "\"NONE\"", false) != 0;
                            if (flag6)
                            {
                                bool flag4 = keyValue.Key.StartsWith("KeyName");
                                if (flag4)
                                {
                                    num2++;
                                }

                                bool flag7 = !keyValue.Key.StartsWith("KeyName") ||
                                             Operators.CompareString(keyValue.Value, "\"NONE\"", false) != 0;
                                if (flag7)
                                {
                                    // KeyFunc entries use up a number but write no "n:" entry,
                                    // which leaves a gap that BuildControls turns into a spacer
                                    // label.
                                    bool flag8 = keyValue.Key.StartsWith("KeyFunc");
                                    if (!flag8)
                                    {
                                        // Keys not matched by any of the checks below still write
                                        // an empty "n:," entry.
                                        text = text + num2.ToString() + ":";
                                        bool flag9 = keyValue.Key.StartsWith("KeyName");
                                        if (flag9)
                                        {
                                            text += keyValue.Value.ToUpper();
                                        }

                                        bool flag10 = keyValue.Key.StartsWith("CbPcAutorun") &&
                                                      Operators.CompareString(keyValue.Value, "\"On\"", false) == 0;
                                        if (flag10)
                                        {
                                            text += "; ";
                                        }

                                        bool flag11 = keyValue.Key.StartsWith("Language");
                                        if (flag11)
                                        {
                                            text += this.ToDisplayCode(keyValue.Value);
                                        }

                                        bool flag12 = keyValue.Key.StartsWith("Timeout");
                                        if (flag12)
                                        {
                                            text += keyValue.Value;
                                        }

                                        bool flag13 = keyValue.Key.StartsWith("KeyName") && !flag9;
                                        if (flag13)
                                        {
                                            text += keyValue.Value.ToUpper();
                                        }

                                        bool flag14 = keyValue.Key.StartsWith("CbProcAuto") &&
                                                      Operators.CompareString(keyValue.Value, "\"On\"", false) == 0;
                                        if (flag14)
                                        {
                                            text += "; ";
                                        }

                                        text += ",";
                                    }
                                }
                            }
                        }
                    }

                    // If no entry was written, text is still null and "0:" is used. Trailing
                    // whitespace and commas are stripped so that the last split element is a real
                    // "n:value" entry.
                    text = (text ?? "0:").TrimEnd().TrimEnd(new char[]
                    {
                        ','
                    });
                    this.BuildControls(text, ref flowLayoutPanel);
                }
                else
                {
                    // strFile must contain "HPARA", then a ":", then a "}". The text starts three
                    // characters after the colon and ends just before the first "}" after that
                    // point.
                    int num3 = strFile.IndexOf("HPARA");
                    num3 = strFile.IndexOf(":", num3) + 3;
                    int num4 = strFile.IndexOf("}", num3);
                    text = strFile.Substring(num3, num4 - num3);
                    this.BuildControls(text, ref flowLayoutPanel);
                }
            }
            else
            {
                // Here the count is 0, so BuildControls makes no field controls and adds only the
                // trailing combo box, buttons and hint label.
                this.BuildControls("0: \"LOG only for user setting files.\"}", ref flowLayoutPanel);
            }

            // The panel is added only after it has been filled, so the row handlers never see it
            // half-built.
            this.GetEditorToolbar().Controls.Add(flowLayoutPanel);
            this.SelectRange(0);
            this.isDirty = true;
            this.busyFlags[this.iSelected] = false;
        }

        /// <summary>
        /// strContent is a comma-separated list of "number:value" entries. Entry numbers are
        /// expected to start at 2 and rise. The last entry's number sets the loop bound and its
        /// value sets the final combo box, and it is never drawn as a field. No exception is caught
        /// here, so malformed input surfaces in the caller.
        /// </summary>
        private void BuildControls(string strContent, ref FlowLayoutPanel croGloSetPop)
        {
            string[] array = strContent.Split(new char[]
            {
                ','
            });
            // Splits only at the first ":", so colons inside the value survive.
            string[] array2 = array[array.Length - 1].Split(":".ToCharArray(), 2);
            int num = Conversions.ToInteger(array2[0].Trim());
            bool flag = true;
            bool flag2 = false;
            int num2 = 0;
            // i walks the expected entry numbers and num2 walks the array. They drift apart
            // whenever numbers are missing, because a gap advances i but not num2.
            for (int i = 2; i <= num - 1; i++)
            {
                string[] array3 = array[num2].Split(":".ToCharArray(), 2);
                // Gap example: with entries "2:..." and "4:...", i=3 finds entry "4" and adds a
                // spacer label without consuming it. At i=4 the same entry then matches.
                bool flag3 = Conversions.ToInteger(array3[0].Trim()) != i;
                if (flag3)
                {
                    // Consecutive gaps alternate between a four-space and a five-space label.
                    // RemoveFieldRow relies on the four-space label to find where a row ends.
                    bool flag4 = flag2;
                    if (flag4)
                    {
                        this.AddLabel(ref croGloSetPop, "    ", -1);
                        flag2 = false;
                        flag = true;
                    }
                    else
                    {
                        this.AddLabel(ref croGloSetPop, "     ", -1);
                        flag2 = true;
                        flag = true;
                    }
                }
                else
                {
                    // flag true means the next matched entry is a caption or a picker. A picker
                    // sets it false, so the entry after a picker starts a field triple.
                    bool flag5 = flag;
                    if (flag5)
                    {
                        string text = array3[1].Trim();
                        // Clicking one of these captions removes its row through RemoveFieldRow.
                        bool flag6 = Operators.CompareString(text, "ComType", false) == 0 ||
                                     Operators.CompareString(text, "KeyFunc", false) == 0 ||
                                     Operators.CompareString(text, "KeyName", false) == 0;
                        if (flag6)
                        {
                            CaptionLabel captionLabel = new CaptionLabel();
                            captionLabel.Text = array3[1].Trim();
                            captionLabel.AddClickHandler(new CaptionLabel.ClickHandler(this.RemoveFieldRow));
                            croGloSetPop.Controls.Add(captionLabel);
                        }
                        else
                        {
                            // Values other than the three caption names, an empty value or "; "
                            // produce no control, but the entry is still consumed below.
                            bool flag7 = Operators.CompareString(text, string.Empty, false) == 0 ||
                                         Operators.CompareString(text, "; ", false) == 0;
                            if (flag7)
                            {
                                ItemPicker itemPicker = new ItemPicker();
                                itemPicker.Text = array3[1].Trim();
                                itemPicker.AddChangedHandler(new ItemPicker.ItemChangedHandler(this.InsertFieldRow));
                                croGloSetPop.Controls.Add(itemPicker);
                                flag = false;
                            }
                        }
                    }
                    else
                    {
                        // A triple is this entry plus the next two array entries, which are taken
                        // by position without checking their numbers. So the array must hold two
                        // more entries past num2.
                        this.AddComboBox(ref croGloSetPop, this.ToInternalCode(array3[1].Trim()), -1);
                        TextBox textBox = new TextBox();
                        textBox.Margin = new Padding(0, 0, 0, 0);
                        textBox.Width = 16;
                        textBox.Font = croGloSetPop.Font;
                        textBox.TextChanged += this.AutoSizeTextBox;
                        TextBox textBox2 = new TextBox();
                        textBox2.Margin = new Padding(0, 0, 0, 0);
                        textBox2.Width = 16;
                        textBox2.Font = croGloSetPop.Font;
                        textBox2.TextChanged += this.AutoSizeTextBox;
                        string[] array4 = array[num2 + 1].Split(":".ToCharArray(), 2);
                        string[] array5 = array[num2 + 2].Split(":".ToCharArray(), 2);
                        string text2 = array3[1].Trim();
                        // For these five keys both text boxes are shown and the second is named
                        // "VALUE". For any other key the first box is hidden and the second has no
                        // name.
                        bool flag8 = Operators.CompareString(text2, "KeyFuncPara", false) == 0 ||
                                     Operators.CompareString(text2, "PgsParentfor", false) == 0 ||
                                     Operators.CompareString(text2, "PgsChildsfor", false) == 0 ||
                                     Operators.CompareString(text2, "AppCommunity", false) == 0 ||
                                     Operators.CompareString(text2, "komArchive", false) == 0;
                        if (flag8)
                        {
                            textBox.Text = array4[1].Trim();
                            textBox2.Name = "VALUE";
                            textBox2.Text = array5[1].Trim();
                        }
                        else
                        {
                            textBox.Text = array4[1].Trim();
                            textBox.Visible = false;
                            textBox2.Name = "";
                            textBox2.Text = array5[1].Trim();
                        }

                        textBox.TextChanged += this.OnKeyTextChanged;
                        croGloSetPop.Controls.Add(textBox);
                        croGloSetPop.Controls.Add(textBox2);
                        // The triple uses three numbers and three entries. i += 2 plus the loop's
                        // own increment moves i by 3, and continue skips the single num2++ below.
                        flag = true;
                        i += 2;
                        num2 += 3;
                        continue;
                    }

                    num2++;
                }
            }

            // DropDownList only allows listed items, so Text "On" selects the "On" item and
            // anything else stays on the empty item.
            ComboBox comboBox = new ComboBox();
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.Items.AddRange(new object[]
            {
                "",
                "On"
            });
            // The last entry's value only has to start with "On"; trailing text such as a closing
            // "}" is allowed.
            bool flag9 = array2[1].Trim().StartsWith("On");
            if (flag9)
            {
                comboBox.Text = "On";
            }

            comboBox.Width = 56;
            comboBox.Margin = new Padding(0, 0, 0, 0);
            croGloSetPop.Controls.Add(comboBox);
            // ApplyButton, CancelButton2 and HintLabel are form fields that are replaced on every
            // build, so they always point at the newest panel.
            this.ApplyButton = new Button();
            Button button = this.ApplyButton;
            button.Visible = true;
            button.Parent = croGloSetPop;
            button.Parent.Controls.Add(this.ApplyButton);
            button.Font = new Font("Calibri", 8f, FontStyle.Regular);
            button.Text = "BAK";
            button.Name = "BAK";
            button.Margin = this.GetApplyButton().Margin;
            button.Width = 46;
            button.Height = 24;
            // The buttons run ProcessInlineForm and ResetPanel only when clicked, so both see the
            // panel as it is at click time.
            button.Click += delegate(object sender, EventArgs e)
            {
                this.ProcessInlineForm();
            };
            this.CancelButton2 = new Button();
            Button button2 = this.CancelButton2;
            button2.Visible = true;
            button2.Parent = croGloSetPop;
            button2.Parent.Controls.Add(this.CancelButton2);
            button2.Font = new Font("Calibri", 8f, FontStyle.Regular);
            button2.Text = "BAKa";
            button2.Name = "BAKa";
            button2.Margin = this.GetApplyButton().Margin;
            button2.Width = 46;
            button2.Height = 24;
            button2.Click += delegate(object sender, EventArgs e)
            {
                this.ResetPanel();
            };
            this.HintLabel = new Label();
            Label label = this.HintLabel;
            label.Visible = true;
            label.Parent = croGloSetPop;
            label.Parent.Controls.Add(this.HintLabel);
            label.ForeColor = Color.Gray;
            label.Font = new Font("Calibri", 6.5f, FontStyle.Regular);
            label.Name = "lbComType";
            label.Margin = new Padding(4, 0, 0, 0);
            label.AutoSize = true;
            // PluginName was set from strTyp in ShowInlineForm before this method ran.
            label.Text = this.PluginName;
        }

        /// <summary>
        /// Runs when a caption label is clicked. If the control before the caption is a label, it
        /// removes everything from the caption up to the next four-space label, inclusive.
        /// Otherwise it removes the caption and the four controls after it. Removal runs from the
        /// highest index down so lower indices stay valid. Any exception, such as an index out of
        /// range, is swallowed.
        /// </summary>
        private void RemoveFieldRow(object sender, EventArgs e)
        {
            try
            {
                foreach (object obj in this.GetEditorToolbar().Controls)
                {
                    Control control = (Control) obj;
                    bool flag = Operators.CompareString(control.Name, "flpSetting", false) == 0;
                    if (flag)
                    {
                        int num = control.Controls.IndexOf((Control) sender);
                        bool flag2 = control.Controls[num - 1] is Label;
                        int num4 = 0;
                        if (flag2)
                        {
                            // If no four-space label follows, num4 stays 0 and the removal loop
                            // below does nothing, because the caption's index is at least 1.
                            int num2 = control.Controls.Count - 1;
                            for (int num3 = num; num3 <= num2; num3++)
                            {
                                bool flag3 = control.Controls[num3] is Label &&
                                             Operators.CompareString(control.Controls[num3].Text, "    ", false) == 0;
                                if (flag3)
                                {
                                    num4 = num3;
                                    break;
                                }
                            }

                            for (int i = num4; i >= num; i += -1)
                            {
                                control.Controls.RemoveAt(i);
                            }
                        }
                        else
                        {
                            // Indexes num+4 down to num are removed. If fewer than four controls
                            // follow the caption, the first RemoveAt throws before anything is
                            // removed.
                            int num6 = 4;
                            checked
                            {
                                do
                                {
                                    control.Controls.RemoveAt(num + num6);
                                    num6 += -1;
                                } while (num6 >= 0);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Runs when a picker's selection changes and inserts a new KeyFunc row in front of the
        /// picker. Each control placed at index num pushes the ones placed before it to the right,
        /// so the new controls end up ahead of the sender in reverse order of creation. The branch
        /// depends on whether a label follows the sender: only that branch adds the two spacer
        /// labels and a second picker.
        /// </summary>
        private void InsertFieldRow(object sender, EventArgs e)
        {
            try
            {
                foreach (object obj in this.GetEditorToolbar().Controls)
                {
                    Control control = (Control) obj;
                    bool flag = Operators.CompareString(control.Name, "flpSetting", false) == 0;
                    if (flag)
                    {
                        int num = control.Controls.IndexOf((Control) sender);
                        // If the sender is the panel's last control, num + 1 is out of range; the
                        // exception is caught below and nothing is inserted.
                        bool flag2 = control.Controls[num + 1] is Label;
                        if (flag2)
                        {
                            // The new caption is wired to RemoveFieldRow, and the new pickers to
                            // this method, so inserted rows can be removed or extended in turn.
                            CaptionLabel captionLabel = new CaptionLabel();
                            captionLabel.Text = "KeyFunc";
                            captionLabel.AddClickHandler(new CaptionLabel.ClickHandler(this.RemoveFieldRow));
                            control.Controls.Add(captionLabel);
                            control.Controls.SetChildIndex(captionLabel, num);
                            FlowLayoutPanel croCT = (FlowLayoutPanel) control;
                            this.AddLabel(ref croCT, "    ", num);
                            TextBox textBox = new TextBox();
                            textBox.Margin = new Padding(0, 0, 0, 0);
                            textBox.Width = 16;
                            textBox.Text = "abc";
                            textBox.Font = control.Font;
                            textBox.TextChanged += this.AutoSizeTextBox;
                            TextBox textBox2 = new TextBox();
                            textBox2.Margin = new Padding(0, 0, 0, 0);
                            textBox2.Width = 16;
                            textBox2.Name = "VALUE";
                            textBox2.Font = control.Font;
                            textBox2.TextChanged += this.AutoSizeTextBox;
                            control.Controls.Add(textBox2);
                            control.Controls.SetChildIndex(textBox2, num);
                            control.Controls.Add(textBox);
                            control.Controls.SetChildIndex(textBox, num);
                            croCT = (FlowLayoutPanel) control;
                            this.AddComboBox(ref croCT, "KeyFuncPara", num);
                            ItemPicker itemPicker = new ItemPicker();
                            itemPicker.Text = "";
                            itemPicker.AddChangedHandler(new ItemPicker.ItemChangedHandler(this.InsertFieldRow));
                            control.Controls.Add(itemPicker);
                            control.Controls.SetChildIndex(itemPicker, num);
                            croCT = (FlowLayoutPanel) control;
                            this.AddLabel(ref croCT, "     ", num);
                            ItemPicker itemPicker2 = new ItemPicker();
                            itemPicker2.Text = "";
                            itemPicker2.AddChangedHandler(new ItemPicker.ItemChangedHandler(this.InsertFieldRow));
                            control.Controls.Add(itemPicker2);
                            control.Controls.SetChildIndex(itemPicker2, num);
                            // Stops after the first panel named "flpSetting", so only one panel is
                            // ever changed.
                            break;
                        }
                        else
                        {
                            CaptionLabel captionLabel2 = new CaptionLabel();
                            captionLabel2.Text = "KeyFunc";
                            captionLabel2.AddClickHandler(new CaptionLabel.ClickHandler(this.RemoveFieldRow));
                            control.Controls.Add(captionLabel2);
                            control.Controls.SetChildIndex(captionLabel2, num);
                            TextBox textBox3 = new TextBox();
                            textBox3.Margin = new Padding(0, 0, 0, 0);
                            textBox3.Width = 16;
                            textBox3.Text = "abc";
                            textBox3.Font = control.Font;
                            textBox3.TextChanged += this.AutoSizeTextBox;
                            TextBox textBox4 = new TextBox();
                            textBox4.Margin = new Padding(0, 0, 0, 0);
                            textBox4.Width = 16;
                            textBox4.Name = "VALUE";
                            textBox4.Font = control.Font;
                            textBox4.TextChanged += this.AutoSizeTextBox;
                            control.Controls.Add(textBox4);
                            control.Controls.SetChildIndex(textBox4, num);
                            control.Controls.Add(textBox3);
                            control.Controls.SetChildIndex(textBox3, num);
                            FlowLayoutPanel croCT = (FlowLayoutPanel) control;
                            this.AddComboBox(ref croCT, "KeyFuncPara", num);
                            ItemPicker itemPicker3 = new ItemPicker();
                            itemPicker3.Text = "";
                            itemPicker3.AddChangedHandler(new ItemPicker.ItemChangedHandler(this.InsertFieldRow));
                            control.Controls.Add(itemPicker3);
                            control.Controls.SetChildIndex(itemPicker3, num);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Sender is read and written by late binding, so any control with Text, Font and Width can
        /// use this handler. The width is the measured text width plus 3, rounded, but never below
        /// 16, which is the starting width of the boxes built here.
        /// </summary>
        private void AutoSizeTextBox(object sender, EventArgs e)
        {
            try
            {
                Graphics graphics = this.CreateGraphics();
                SizeF sizeF = graphics.MeasureString(Conversions.ToString(
                    NewLateBinding.LateGet(sender, null, "Text", new object[0], null, null, null)), (Font)
                    NewLateBinding.LateGet(sender, null, "Font", new object[0], null, null, null));
                // For example, a measured 40.4 gives 43.4, which rounds to 43. A measured 10 gives
                // 13, which is below 16, so the width becomes 16.
                int value = checked((int) Math.Round((double) (sizeF.Width + 3f)));
                graphics.Dispose();
                bool flag = value < 16;
                if (flag)
                {
                    NewLateBinding.LateSet(sender, null, "Width", new object[]
                    {
                        16
                    }, null, null);
                }
                else
                {
                    NewLateBinding.LateSet(sender, null, "Width", new object[]
                    {
                        value
                    }, null, null);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                ProjectData.ClearProjectError();
            }
        }
    }
}
