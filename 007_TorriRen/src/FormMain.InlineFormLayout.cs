/*
 * Builds and refreshes an inline form inside the editor toolbar from a numbered table of entries,
 * slots 1 to 255, read through FindEntryField and GetEntryValue. RebuildFormControls creates one
 * input control per entry, either a text box or a drop-down list, plus a label after it holding
 * that entry's trailing text and the next visible entry's leading text. It then adds Apply and
 * Cancel buttons and a hint label. UpdateEntryVisibility and UpdateLabelText reuse the
 * slot-indexed arrays textBoxes, comboBoxes and ItemLabels, so they assume a rebuild has already
 * run over the same entries. Each method catches any exception and reports it through
 * ShowErrorDetails.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace TorriRen
{
        public partial class FormMain : Form
        {
            /// <summary>
            /// Builds the whole inline form in one pass over entry slots 1..255. Each slot's input
            /// control and its label go into the toolbar in slot order. A second pass wires up and
            /// fills the drop-down lists once optional option data has been loaded. The Apply,
            /// Cancel and hint controls are added last. If an exception is thrown partway, the
            /// remaining steps are skipped, but the controls already added stay in the toolbar.
            /// </summary>
            private void RebuildFormControls()
            {
                // Separator put between one field's trailing text and the next field's leading
                // text. It stays null outside the two recognised modes, and appending null to a
                // label's Text adds nothing.
                string text = null;
                string value = null;
                // Slot index shared by every loop below. Slot 0 is used only for the leading
                // label.
                int num = 0;
                try
                {
                    // The mode in FileLines[0] picks the separator text. These are case-sensitive
                    // comparisons: CompareString with false means binary comparison.
                    if (Operators.CompareString(FileLines[0], StringTable.axp(291711868), false) == 0) text = StringTable.axp(291710881); else if (Operators.CompareString(FileLines[0], StringTable.axp(291713408), false) == 0) text = StringTable.axp(291710242);
                    // The caption is moved onto the toolbar first, because every control created
                    // below is placed in GetEditorCaption().Parent.
                    GetEditorCaption().Parent = GetEditorToolbar();
                    // Label 0 sits before the first input. It gets no text here; field 1's leading
                    // text is appended to it inside the loop.
                    ItemLabels[num] = new Label();
                    Label label = ItemLabels[num];
                    label.Visible = true;
                    label.Parent = GetEditorCaption().Parent;
                    label.Parent.Controls.Add(ItemLabels[num]);
                    label.Font = GetEditorCaption().Font;
                    label.Name = StringTable.axp(291755080) + Conversions.ToString(num);
                    label.Margin = GetEditorCaption().Margin;
                    label.AutoSize = true;
                    label.Width = 0;
                    num = 1;
                    do
                    {
                        // An empty key from FindEntryField marks an unused slot, which is skipped
                        // without creating anything.
                        if (Operators.CompareString(FindEntryField(num, 0), string.Empty, false) != 0)
                        {
                            string Index = FindEntryField(num, 0);
                            // Field 14 is compared case-insensitively against one constant. Any
                            // other value, including empty, leaves the entry visible.
                            bool Visible = Strings.StrComp(GetEntryValue(Index, 14), StringTable.axp(291755093), CompareMethod.Text) != 0;
                            // Entries whose field 2 equals this constant get no control and no
                            // label in this pass.
                            if (Strings.StrComp(GetEntryValue(Index, 2), StringTable.axp(291755104), CompareMethod.Text) != 0)
                            {
                                // Prefills entry values from SecondNames, but only when the
                                // replace view is closed and a close is pending. The length check
                                // keeps SecondNames[num - 1] in range, since slot num maps to
                                // element num - 1.
                                if (!IsReplaceOpen && HasPendingClose && num <= SecondNames.Length)
                                {
                                    if (Operators.CompareString(FileLines[0], StringTable.axp(291713408), false) == 0 && Operators.CompareString(TextCacheValue.ToUpper(), StringTable.axp(291711041), false) == 0)
                                    {
                                        // InStr returns a 1-based position, or 0 when absent. Both
                                        // the leading text (field 4) and the trailing text (field
                                        // 6) must occur in the value before either is stripped.
                                        if (checked(Strings.InStr(SecondNames[num - 1], GetEntryValue(Index, 4), CompareMethod.Text) > 0 && Strings.InStr(SecondNames[num - 1], GetEntryValue(Index, 6), CompareMethod.Text) > 0))
                                        {
                                            // Every occurrence of the leading text and then of the
                                            // trailing text is removed, case-insensitively, from
                                            // position 1 with no count limit (-1). What remains
                                            // becomes the entry's value.
                                            SecondNames[checked(num - 1)] = Strings.Replace(SecondNames[checked(num - 1)], GetEntryValue(Index, 4), string.Empty, 1, -1, CompareMethod.Text);
                                            SecondNames[checked(num - 1)] = Strings.Replace(SecondNames[checked(num - 1)], GetEntryValue(Index, 6), string.Empty, 1, -1, CompareMethod.Text);
                                            // Entries whose field 3 marks a drop-down list go
                                            // through ApplyMatchingValues. Every other type has
                                            // the text stored directly into field 5.
                                            if (Operators.CompareString(GetEntryValue(Index, 3), StringTable.axp(291755837), false) == 0) ApplyMatchingValues(Index, SecondNames[checked(num - 1)]); else SetEntryValue(Index, SecondNames[checked(num - 1)], 5, false);
                                        }
                                    }
                                    else if (Operators.CompareString(FileLines[0], StringTable.axp(291713408), false) == 0 && Operators.CompareString(TextCacheValue.ToUpper(), StringTable.axp(291711059), false) == 0)
                                    {
                                        // In this other mode, the whole element is used after
                                        // trimming, with no stripping.
                                        if (Operators.CompareString(GetEntryValue(Index, 3), StringTable.axp(291755837), false) == 0)
                                        {
                                            ApplyMatchingValues(Index, SecondNames[checked(num - 1)].Trim());
                                        }
                                        else
                                        {
                                            SetEntryValue(Index, SecondNames[checked(num - 1)].Trim(), 5, false);
                                        }
                                    }
                                    else if (Operators.CompareString(FileLines[0], StringTable.axp(291711868), false) == 0)
                                    {
                                        // Cleared for each slot so a value from an earlier slot
                                        // never carries over. In this mode the source element sits
                                        // 2 slots further along, or 3 when the go-to view is open.
                                        value = null;
                                        if (IsGoToOpen)
                                        {
                                            // The Length comparison keeps index num + 3 in range.
                                            // For example, with num = 2 the array needs at least 6
                                            // elements.
                                            if (SecondNames.Length > checked(num + 3)) value = SecondNames[checked(num + 3)];
                                        }
                                        else if (SecondNames.Length > checked(num + 2)) value = SecondNames[checked(num + 2)];
                                        if (value != null)
                                        {
                                            // Keeps only the text after the first separator. If
                                            // the separator sits at position 4, Mid starts at 5.
                                            // If it is absent, InStr gives 0, Mid starts at 1 and
                                            // the whole value is kept.
                                            value = Strings.Mid(value, checked(Strings.InStr(value, StringTable.axp(291721089), CompareMethod.Binary) + 1));
                                            SetEntryValue(Index, value, 5, false);
                                        }
                                    }
                                }
                                // This replaces the label for this slot. It is added to the
                                // toolbar only after the input control, so the Controls order per
                                // slot is input first, then label.
                                ItemLabels[num] = new Label();
                                Label label1 = ItemLabels[num];
                                label1.Visible = true;
                                label1.Font = GetEditorCaption().Font;
                                label1.Name = StringTable.axp(291755080) + Conversions.ToString(num);
                                label1.Margin = GetEditorCaption().Margin;
                                label1.AutoSize = true;
                                // Holds a value shown as plain label text instead of in an input
                                // control. It stays empty for every type except the display-only
                                // type.
                                string text2 = string.Empty;
                                string a = GetEntryValue(Index, 3);
                                // The control type is chosen by field 3. Four constants give text
                                // boxes, one gives display-only text, and one gives a drop-down
                                // list; any other value creates only the label.
                                if (Operators.CompareString(a, StringTable.axp(291755116), false) == 0)
                                {
                                    textBoxes[num] = new TextBox();
                                    TextBox textBox = textBoxes[num];
                                    textBox.Visible = Visible;
                                    textBox.Parent = GetEditorCaption().Parent;
                                    textBox.Parent.Controls.Add(textBoxes[num]);
                                    textBox.CausesValidation = true;
                                    // The text is set before measuring so the box starts exactly
                                    // as wide as its initial content, in the caption font.
                                    textBox.Text = GetEntryValue(Index, 5);
                                    textBox.Width = MeasureTextWidth(textBox.Text);
                                    textBox.Font = GetEditorCaption().Font;
                                    // The box is named after the entry key, and TabIndex follows
                                    // slot order, so tabbing moves through entries in slot order.
                                    textBox.Name = Index;
                                    textBox.Margin = GetCommandInput().Margin;
                                    textBox.TabIndex = num;
                                    textBox.GotFocus += ShowParamListForm;
                                    textBox.TextChanged += OnFieldChanged;
                                    textBox.PreviewKeyDown += HandleFormKeyDown;
                                    textBox = null;
                                    // Only the first slot's box is focused, and only when it has
                                    // this type.
                                    if (num == 1)
                                    {
                                        textBoxes[1].Focus();
                                    }
                                }
                                else if (Operators.CompareString(a, StringTable.axp(291755208), false) == 0)
                                {
                                    // No input is created for this type; its field 5 value is
                                    // appended to the label after the trailing text.
                                    text2 = GetEntryValue(Index, 5);
                                }
                                else if (Operators.CompareString(a, StringTable.axp(291755155), false) == 0)
                                {
                                    textBoxes[num] = new TextBox();
                                    TextBox textBox2 = textBoxes[num];
                                    textBox2.Visible = Visible;
                                    textBox2.Parent = GetEditorCaption().Parent;
                                    textBox2.Parent.Controls.Add(textBoxes[num]);
                                    textBox2.CausesValidation = true;
                                    textBox2.Text = GetEntryValue(Index, 5);
                                    textBox2.Width = MeasureTextWidth(textBox2.Text);
                                    textBox2.Font = GetEditorCaption().Font;
                                    textBox2.Name = Index;
                                    textBox2.Margin = GetCommandInput().Margin;
                                    textBox2.TabIndex = num;
                                    // In the first mode, four specific entry keys, compared
                                    // upper-cased, get one character less than the 24 allowed
                                    // elsewhere.
                                    if (Operators.CompareString(FileLines[0], StringTable.axp(291711868), false) == 0 && (Operators.CompareString(Index.ToUpper(), StringTable.axp(291755131), false) == 0 || Operators.CompareString(Index.ToUpper(), StringTable.axp(291755012), false) == 0 || Operators.CompareString(Index.ToUpper(), StringTable.axp(291755025), false) == 0 || Operators.CompareString(Index.ToUpper(), StringTable.axp(291755045), false) == 0))
                                    {
                                        textBox2.MaxLength = 23;
                                    }
                                    else
                                    {
                                        textBox2.MaxLength = 24;
                                    }
                                    // Only this type clears the flag on LostFocus; the other text
                                    // types attach only the GotFocus, TextChanged and
                                    // PreviewKeyDown handlers.
                                    textBox2.LostFocus += ResetParamListFlag;
                                    textBox2.GotFocus += ShowParamListForm;
                                    textBox2.TextChanged += OnFieldChanged;
                                    textBox2.PreviewKeyDown += HandleFormKeyDown;
                                    textBox2 = null;
                                }
                                else if (Operators.CompareString(a, StringTable.axp(291755259), false) == 0)
                                {
                                    textBoxes[num] = new TextBox();
                                    TextBox textBox3 = textBoxes[num];
                                    textBox3.Visible = Visible;
                                    textBox3.Parent = GetEditorCaption().Parent;
                                    textBox3.Parent.Controls.Add(textBoxes[num]);
                                    textBox3.CausesValidation = true;
                                    // Field 9 supplies the starting text, but a non-empty field 5
                                    // overrides it. For example, with field 9 "a" and field 5
                                    // empty the box shows "a".
                                    if (Operators.CompareString(GetEntryValue(Index, 9), string.Empty, false) != 0)
                                    {
                                        textBox3.Text = GetEntryValue(Index, 9);
                                    }
                                    if (Operators.CompareString(GetEntryValue(Index, 5), string.Empty, false) != 0)
                                    {
                                        textBox3.Text = GetEntryValue(Index, 5);
                                    }
                                    // The shown text is written back into field 5, so after a
                                    // rebuild field 5 always matches the box. With both fields
                                    // empty, field 5 becomes empty.
                                    SetEntryValue(Index, textBox3.Text, 5, false);
                                    textBox3.Width = MeasureTextWidth(textBox3.Text);
                                    textBox3.Font = GetEditorCaption().Font;
                                    textBox3.Name = Index;
                                    textBox3.Margin = GetCommandInput().Margin;
                                    textBox3.TabIndex = num;
                                    textBox3.MaxLength = 24;
                                    textBox3.GotFocus += ShowParamListForm;
                                    textBox3.TextChanged += OnFieldChanged;
                                    textBox3.PreviewKeyDown += HandleFormKeyDown;
                                    textBox3 = null;
                                }
                                else if (Operators.CompareString(a, StringTable.axp(291755140), false) == 0)
                                {
                                    textBoxes[num] = new TextBox();
                                    TextBox textBox4 = textBoxes[num];
                                    textBox4.Visible = Visible;
                                    textBox4.Parent = GetEditorCaption().Parent;
                                    textBox4.Parent.Controls.Add(textBoxes[num]);
                                    textBox4.CausesValidation = true;
                                    // Same rule as the previous type: field 5 wins over field 9
                                    // when it is non-empty, and the result is written back to
                                    // field 5.
                                    if (Operators.CompareString(GetEntryValue(Index, 9), string.Empty, false) != 0)
                                    {
                                        textBox4.Text = GetEntryValue(Index, 9);
                                    }
                                    if (Operators.CompareString(GetEntryValue(Index, 5), string.Empty, false) != 0)
                                    {
                                        textBox4.Text = GetEntryValue(Index, 5);
                                    }
                                    SetEntryValue(Index, textBox4.Text, 5, false);
                                    textBox4.Width = MeasureTextWidth(textBox4.Text);
                                    textBox4.Font = GetEditorCaption().Font;
                                    textBox4.Name = Index;
                                    textBox4.Margin = GetCommandInput().Margin;
                                    textBox4.TabIndex = num;
                                    textBox4.MaxLength = 24;
                                    textBox4.GotFocus += ShowParamListForm;
                                    textBox4.TextChanged += OnFieldChanged;
                                    textBox4.PreviewKeyDown += HandleFormKeyDown;
                                    textBox4 = null;
                                }
                                else if (Operators.CompareString(a, StringTable.axp(291755837), false) == 0)
                                {
                                    // Drop-down lists start 5 pixels wide and accept no typed text
                                    // (DropDownList). Their items and SelectedIndexChanged handler
                                    // are added in the second pass below.
                                    comboBoxes[num] = new ComboBox();
                                    ComboBox comboBox = comboBoxes[num];
                                    comboBox.Visible = Visible;
                                    comboBox.Parent = GetEditorCaption().Parent;
                                    comboBox.Parent.Controls.Add(comboBoxes[num]);
                                    comboBox.CausesValidation = true;
                                    comboBox.Width = 5;
                                    comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                                    comboBox.Font = GetEditorCaption().Font;
                                    comboBox.Margin = InlineFormCommandCombo().Margin;
                                    comboBox.TabIndex = num;
                                    comboBox.Name = Index;
                                    comboBox.GotFocus += OnCloseClicked;
                                    comboBox.PreviewKeyDown += HandleSpecialKeyDown;
                                }
                                // The label joins the toolbar after its input control, which keeps
                                // the Controls order alternating input then label.
                                ItemLabels[num].Parent = GetEditorCaption().Parent;
                                ItemLabels[num].Parent.Controls.Add(ItemLabels[num]);
                                if (Visible)
                                {
                                    // For slot n, the label before the input is label n - 1, which
                                    // takes the separator and this entry's leading text. For
                                    // example, with leading "A"/"B" and trailing "x"/"y" on slots
                                    // 1 and 2, label 0 reads "A", label 1 reads "x"+separator+"B",
                                    // and label 2 reads "y". This relies on label n - 1 having
                                    // been created earlier in the pass.
                                    if (num > 1) ItemLabels[checked(num - 1)].Text += text;
                                    ItemLabels[checked(num - 1)].Text += GetEntryValue(Index, 4).Trim();
                                    ItemLabels[num].Text = GetEntryValue(Index, 6).Trim() + text2;
                                }
                            }
                        }
                        num = checked(num + 1);
                    } while (num <= 255);
                    // Extra option data is loaded only when a close is pending and FileLines[6]
                    // matches. FileLines[2] chooses which loader runs, so FillComboBox below sees
                    // that data.
                    if (HasPendingClose && Operators.CompareString(FileLines[6], StringTable.axp(291755065), false) == 0)
                    {
                        if (Operators.CompareString(FileLines[2], StringTable.axp(291755472), false) == 0 || Operators.CompareString(FileLines[2], StringTable.axp(291755490), false) == 0)
                        {
                            LoadFcOptions();
                        }
                        else if (Operators.CompareString(FileLines[2], StringTable.axp(291755507), false) == 0 || Operators.CompareString(FileLines[2], StringTable.axp(291755517), false) == 0)
                        {
                            ParseOptionLine();
                        }
                    }
                    num = 1;
                    do
                    {
                        // Only slots that received a drop-down list in the first pass are filled.
                        // The handler is attached before filling, so any selection change made
                        // while filling raises OnItemSelected.
                        if (comboBoxes[num] != null)
                        {
                            comboBoxes[num].SelectedIndexChanged += OnItemSelected;
                            FillComboBox(num);
                        }
                        num = checked(num + 1);
                    } while (num <= 255);
                    // The Apply and Cancel buttons are added after every entry, so they come last
                    // in the toolbar's Controls order. Both have a fixed 46 by 24 size and an
                    // 8-point font.
                    ApplyButton = new Button();
                    Button button = ApplyButton;
                    button.Visible = true;
                    button.Parent = GetEditorCaption().Parent;
                    button.Parent.Controls.Add(ApplyButton);
                    button.Font = new Font(StringTable.axp(291725297), 8.0F, FontStyle.Regular);
                    button.Text = StringTable.axp(291721373);
                    button.Name = StringTable.axp(291755705);
                    button.Margin = GetApplyButton().Margin;
                    button.Width = 46;
                    button.Height = 24;
                    // Apply hands the form to ProcessInlineForm; Cancel, set up below, runs
                    // ResetPanel.
                    button.Click += (sender, e) => ProcessInlineForm();
                    CancelButton2 = new Button();
                    Button button2 = CancelButton2;
                    button2.Visible = true;
                    button2.Parent = GetEditorCaption().Parent;
                    button2.Parent.Controls.Add(CancelButton2);
                    button2.Font = new Font(StringTable.axp(291725297), 8.0F, FontStyle.Regular);
                    button2.Text = StringTable.axp(291755592);
                    button2.Name = StringTable.axp(291755606);
                    button2.Margin = GetApplyButton().Margin;
                    button2.Width = 46;
                    button2.Height = 24;
                    button2.Click += (sender, e) => ResetPanel();
                    // The small gray hint label is added last. It gets text (FileLines[7]) only in
                    // the first mode and stays empty otherwise.
                    HintLabel = new Label();
                    Label label2 = HintLabel;
                    label2.Visible = true;
                    label2.Parent = GetEditorCaption().Parent;
                    label2.Parent.Controls.Add(HintLabel);
                    label2.ForeColor = Color.Gray;
                    label2.Font = new Font(StringTable.axp(291725297), 6.5F, FontStyle.Regular);
                    label2.Name = StringTable.axp(291755622);
                    label2.Margin = new Padding(4, 0, 0, 0);
                    label2.AutoSize = true;
                    if (Operators.CompareString(FileLines[0], StringTable.axp(291711868), false) == 0)
                    {
                        HintLabel.Text = FileLines[7];
                    }
                }
                catch (Exception ex)
                {
                    // The exception is recorded in the Visual Basic project error state while
                    // ShowErrorDetails runs, then cleared.
                    ProjectData.SetProjectError(ex);
                    ShowErrorDetails();
                    ProjectData.ClearProjectError();
                }
            }

            /// <summary>
            /// Refreshes each existing entry's text box from field 5 and reapplies visibility, then
            /// refills every drop-down list. It writes into textBoxes and comboBoxes by slot, so it
            /// expects those controls from an earlier RebuildFormControls over the same entries. A
            /// missing control throws, and the catch reports it.
            /// </summary>
            private void UpdateEntryVisibility()
            {
                try
                {
                    int num = 1;
                    string Index;
                    do
                    {
                        if (Operators.CompareString(FindEntryField(num, 0), string.Empty, false) != 0)
                        {
                            Index = FindEntryField(num, 0);
                            bool Visible = Strings.StrComp(GetEntryValue(Index, 14), StringTable.axp(291755093), CompareMethod.Text) != 0;
                            // The skip test here uses a different constant from the one in
                            // RebuildFormControls.
                            if (Operators.CompareString(GetEntryValue(Index, 2), StringTable.axp(291755843), false) != 0)
                            {
                                string a = GetEntryValue(Index, 3);
                                if (Operators.CompareString(a, StringTable.axp(291755116), false) == 0)
                                {
                                    // Setting Text raises the box's TextChanged handler attached
                                    // during the rebuild.
                                    textBoxes[num].Text = GetEntryValue(Index, 5);
                                    textBoxes[num].Visible = Visible;
                                }
                                else if (Operators.CompareString(a, StringTable.axp(291755208), false) == 0)
                                {
                                }
                                else if (Operators.CompareString(a, StringTable.axp(291755155), false) == 0
                                    || Operators.CompareString(a, StringTable.axp(291755259), false) == 0
                                    || Operators.CompareString(a, StringTable.axp(291755140), false) == 0)
                                {
                                    textBoxes[num].Text = GetEntryValue(Index, 5);
                                    textBoxes[num].Visible = Visible;
                                }
                                else if (Operators.CompareString(a, StringTable.axp(291755837), false) == 0)
                                {
                                    // Only visibility changes here; the items are refreshed in the
                                    // second loop.
                                    comboBoxes[num].Visible = Visible;
                                }
                            }
                        }
                        num = checked(num + 1);
                    } while (num <= 255);
                    num = 1;
                    do
                    {
                        if (comboBoxes[num] != null)
                        {
                            // The entry key is looked up again by slot, so a drop-down list is
                            // refilled only while its slot still holds an entry that passes the
                            // field 2 test.
                            Index = FindEntryField(num, 0);
                            if (Operators.CompareString(GetEntryValue(Index, 2), StringTable.axp(291755843), false) != 0)
                            {
                                FillComboBox(num);
                            }
                        }
                        num = checked(num + 1);
                    } while (num <= 255);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ShowErrorDetails();
                    ProjectData.ClearProjectError();
                }
            }

            /// <summary>
            /// Recomputes every label's text and the input controls' visibility from current entry
            /// values without creating controls. It uses the same joining rule as
            /// RebuildFormControls, with the separator and leading text appended to the label
            /// before each input. Layout of the toolbar is suspended during the pass.
            /// </summary>
            private void UpdateLabelText()
            {
                string text = null;
                try
                {
                    if (Operators.CompareString(FileLines[0], StringTable.axp(291711868), false) == 0) text = StringTable.axp(291710881); else if (Operators.CompareString(FileLines[0], StringTable.axp(291713408), false) == 0) text = StringTable.axp(291710242);
                    GetEditorToolbar().SuspendLayout();
                    int num = 1;
                    do
                    {
                        if (Operators.CompareString(FindEntryField(num, 0), string.Empty, false) != 0)
                        {
                            string Index = FindEntryField(num, 0);
                            bool Visible = Strings.StrComp(GetEntryValue(Index, 14), StringTable.axp(291755093), CompareMethod.Text) != 0;
                            if (Operators.CompareString(GetEntryValue(Index, 2), StringTable.axp(291755843), false) != 0)
                            {
                                string text2 = string.Empty;
                                string a = GetEntryValue(Index, 3);
                                if (Operators.CompareString(a, StringTable.axp(291755116), false) == 0)
                                {
                                    textBoxes[num].Visible = Visible;
                                }
                                else if (Operators.CompareString(a, StringTable.axp(291755208), false) == 0)
                                {
                                    text2 = GetEntryValue(Index, 5);
                                }
                                else if (Operators.CompareString(a, StringTable.axp(291755155), false) == 0
                                    || Operators.CompareString(a, StringTable.axp(291755259), false) == 0
                                    || Operators.CompareString(a, StringTable.axp(291755140), false) == 0)
                                {
                                    textBoxes[num].Visible = Visible;
                                }
                                else if (Operators.CompareString(a, StringTable.axp(291755837), false) == 0)
                                {
                                    comboBoxes[num].Visible = Visible;
                                }
                                // Label n is cleared before the next slot appends to it, so
                                // repeated updates do not pile up old separators and leading text.
                                ItemLabels[num].Text = string.Empty;
                                if (Visible)
                                {
                                    // For slot 1, label 0 is reset instead of receiving a
                                    // separator, which keeps the first input's leading text from
                                    // repeating on each call.
                                    if (num > 1) ItemLabels[checked(num - 1)].Text += text; else ItemLabels[checked(num - 1)].Text = string.Empty;
                                    // Here the leading text is appended untrimmed, while the
                                    // trailing text on the next line is trimmed.
                                    ItemLabels[checked(num - 1)].Text += GetEntryValue(Index, 4);
                                    ItemLabels[num].Text = GetEntryValue(Index, 6).Trim() + text2;
                                }
                            }
                        }
                        num = checked(num + 1);
                    } while (num <= 255);
                    GetEditorToolbar().ResumeLayout();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ShowErrorDetails();
                    ProjectData.ClearProjectError();
                }
            }

            /// <summary>
            /// Returns the width in pixels for a text box holding the given text, measured in the
            /// caption font. It adds 5 pixels of padding, rounds, and never returns less than 12.
            /// If measuring throws, it returns 0.
            /// </summary>
            private int MeasureTextWidth(string text)
            {
                SizeF sizeF = default(SizeF);
                int result = default(int);
                try
                {
                    // A Graphics object from the form is created for measuring and disposed by the
                    // using block.
                    using (Graphics graphics = this.CreateGraphics())
                    {
                        sizeF = graphics.MeasureString(text, GetEditorCaption().Font);
                        // Math.Round uses round-half-to-even. For example, a width of 30.4 becomes
                        // 35.4 and then 35, while 29.5 becomes 34.5 and then 34.
                        result = checked((int)Math.Round((double)(sizeF.Width + 5.0F)));
                    }
                    // Very short or empty text is widened to 12. For example, measuring 3.0 gives
                    // 8, which is raised to 12.
                    if (result < 12)
                    {
                        result = 12;
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ShowErrorDetails();
                    ProjectData.ClearProjectError();
                }
                return result;
            }
        }
    }
