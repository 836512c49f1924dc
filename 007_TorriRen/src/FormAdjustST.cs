/*
 * Lets the user list variables of the data files tied to the open documents, narrow which are
 * checked, and rewrite each checked value with new flag and mode settings. Choosing a source in
 * ComboBox1 clears the list and calls one of the List* methods, all of which end in AddListItem.
 * AddListItem reads the main form's sVar table: column 0 is the name, 1 the type, 2 the value and
 * 3 the data file path. ApplyFilter then sets each row's check mark, and UpdateSelectionCount
 * keeps the counter and the OK button in step. OK asks for confirmation, then ApplyAdjustment
 * parses each checked value, applies the radio choices and passes the result back to the main
 * form.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;
using System.Windows.Forms;

namespace TorriRen
{

    public partial class FormAdjustST
    {
        /// <summary>
        /// Hands this form to the main form's UpdateWindowPosition. The form goes through an object
        /// local because that method takes a ref object argument.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormMain formMain = AppGlobals.GetForms().GetFormMain();
            object form = this;
            formMain.UpdateWindowPosition(ref form);
        }

        /// <summary>
        /// Rebuilds the list from the chosen source and then re-runs the filter. The list is
        /// cleared first, so switching sources never mixes rows from an earlier choice.
        /// </summary>
        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView1.Items.Clear();
            switch (ComboBox1.SelectedIndex)
            {
                case 0:
                    // Passing -1 tells each List method to resolve the active document itself.
                    ListFromSelection(-1);
                    break;
                case 1:
                    ListFromDocument(-1);
                    break;
                case 2:
                    ListAllFromDocument(-1);
                    break;
                case 3:
                    ListFromAllDocuments();
                    break;
                case 4:
                    ListAllFromAllDocuments();
                    break;
                case 5:
                    ListView1.Items.Clear();
                    UpdateSelectionCount();
                    break;
            }
            // Runs even when nothing was listed, so the counter and the OK button are refreshed
            // for an empty list too.
            ApplyFilter();
        }

        /// <summary>
        /// Lists the names given on recognised lines of the active editor's selection, paired with
        /// the data file derived from the document's file name. An index below zero is replaced by
        /// the active item number; if that is still negative, nothing is listed.
        /// </summary>
        private void ListFromSelection(int index)
        {
            FormMain formMain = AppGlobals.GetForms().GetFormMain();
            if (index < 0)
            {
                index = formMain.FindActiveItemNumber(false);
            }
            if (index < 0)
            {
                return;
            }

            string fileName = formMain.GetFileNameByIndex(index);
            // Drops the last four characters of the file name and appends a fixed suffix. For a
            // 9-character name the first 5 characters are kept. A name shorter than 4 characters
            // gives a negative length, and Strings.Mid throws on that.
            string dataFile = Strings.Mid(fileName, 1, checked(Strings.Len(fileName) - 4)) + StringTable.GetString(291718146);
            // Reads a member of the editor by late binding, then splits its text into lines with
            // the separator passed in the next call. Shown tests this same member against an empty
            // string.
            object source = NewLateBinding.LateGet(FormMain.Editor[index], null, StringTable.GetString(291733500), new object[0], null, null, null);
            string[] lines = (string[])NewLateBinding.LateGet(source, null, StringTable.GetString(291733395), new object[] { StringTable.GetString(291719529) }, null, null, null);
            foreach (string line in lines)
            {
                // Commas are turned into spaces first, so "A,B" and "A B" both give the same
                // tokens.
                string[] tokens = formMain.SplitNonEmpty(line.Replace(',', ' '), StringTable.GetString(291724062));
                // Only lines with two or three tokens are used here; the whole-document variant
                // below accepts any line with two or more.
                if (tokens.Length >= 4 || tokens.Length < 2)
                {
                    continue;
                }

                string keyword = tokens[0].ToUpper();
                // These keywords carry a single name in the second token.
                if (keyword == StringTable.GetString(291733407) || keyword == StringTable.GetString(291733413) || keyword == StringTable.GetString(291733424) || keyword == StringTable.GetString(291733438) || keyword == StringTable.GetString(291733317))
                {
                    AddListItem(tokens[1], dataFile);
                }
                else if (keyword == StringTable.GetString(291733331) || keyword == StringTable.GetString(291733342))
                {
                    // These keywords can name up to two variables, taken from tokens 1 and 2; with
                    // only two tokens, just one is added.
                    for (int i = 1; i <= 2 && i < tokens.Length; i++)
                    {
                        AddListItem(tokens[i], dataFile);
                    }
                }
            }
        }

        /// <summary>
        /// Same parsing as ListFromSelection, but it reads a different editor member and has no
        /// upper limit on the token count. ListFromAllDocuments calls it with explicit indices.
        /// </summary>
        private void ListFromDocument(int index)
        {
            FormMain formMain = AppGlobals.GetForms().GetFormMain();
            if (index < 0)
            {
                index = formMain.FindActiveItemNumber(false);
            }
            if (index < 0)
            {
                return;
            }

            string fileName = formMain.GetFileNameByIndex(index);
            string dataFile = Strings.Mid(fileName, 1, checked(Strings.Len(fileName) - 4)) + StringTable.GetString(291718146);
            object source = NewLateBinding.LateGet(FormMain.Editor[index], null, StringTable.GetString(291733354), new object[0], null, null, null);
            string[] lines = (string[])NewLateBinding.LateGet(source, null, StringTable.GetString(291733395), new object[] { StringTable.GetString(291719529) }, null, null, null);
            foreach (string line in lines)
            {
                string[] tokens = formMain.SplitNonEmpty(line.Replace(',', ' '), StringTable.GetString(291724062));
                if (tokens.Length < 2)
                {
                    continue;
                }

                string keyword = tokens[0].ToUpper();
                if (keyword == StringTable.GetString(291733407) || keyword == StringTable.GetString(291733413) || keyword == StringTable.GetString(291733424) || keyword == StringTable.GetString(291733438) || keyword == StringTable.GetString(291733317))
                {
                    AddListItem(tokens[1], dataFile);
                }
                else if (keyword == StringTable.GetString(291733331) || keyword == StringTable.GetString(291733342))
                {
                    for (int i = 1; i <= 2 && i < tokens.Length; i++)
                    {
                        AddListItem(tokens[i], dataFile);
                    }
                }
            }
        }

        /// <summary>
        /// Lists every variable of the matching data file rather than named ones. The empty name
        /// tells AddListItem to add one row per match. It finds the active document through
        /// FindActiveItemIndex, unlike the two methods above.
        /// </summary>
        private void ListAllFromDocument(int index)
        {
            FormMain formMain = AppGlobals.GetForms().GetFormMain();
            if (index < 0)
            {
                index = formMain.FindActiveItemIndex(false);
            }
            if (index < 0)
            {
                return;
            }

            string fileName = formMain.GetFileNameByIndex(index);
            string dataFile = Strings.Mid(fileName, 1, checked(Strings.Len(fileName) - 4)) + StringTable.GetString(291718146);
            AddListItem(string.Empty, dataFile);
        }

        /// <summary>
        /// Walks the main form's file list and lists named variables for each entry whose extension
        /// matches. Sub-item 2 holds the path and sub-item 3 the document index.
        /// </summary>
        private void ListFromAllDocuments()
        {
            foreach (ListViewItem file in AppGlobals.GetForms().GetFormMain().FileListView().Items)
            {
                if (Path.GetExtension(file.SubItems[2].Text).ToLower() == StringTable.GetString(291718248))
                {
                    // Conversion.Val reads a leading number and gives 0 for text without one, so
                    // such an entry is treated as index 0.
                    ListFromDocument(checked((int)Math.Round(Conversion.Val(file.SubItems[3].Text))));
                }
            }
        }

        /// <summary>
        /// Like ListFromAllDocuments, but it lists all variables of each file and compares the
        /// extension against a different string.
        /// </summary>
        private void ListAllFromAllDocuments()
        {
            foreach (ListViewItem file in AppGlobals.GetForms().GetFormMain().FileListView().Items)
            {
                if (Path.GetExtension(file.SubItems[2].Text).ToLower() == StringTable.GetString(291718146))
                {
                    ListAllFromDocument(checked((int)Math.Round(Conversion.Val(file.SubItems[3].Text))));
                }
            }
        }

        /// <summary>
        /// Adds list rows from sVar entries whose data file matches dataFile and whose type passes
        /// IsTargetType. The row's sub-items are: 1 file name, 2 tool, 3 base, 4 value, 5 data file
        /// path, 6 sVar index. A non-empty name adds exactly one row, either the first match or an
        /// unchecked placeholder. An empty name adds one row per match. Repeated names are not
        /// merged.
        /// </summary>
        private void AddListItem(string name, string dataFile)
        {
            FormMain formMain = AppGlobals.GetForms().GetFormMain();
            bool found = false;
            var item = new ListViewItem();
            item.Text = name;

            int lastIndex = formMain.GetLastVariableIndex();
            for (int i = 0; i <= lastIndex; i++)
            {
                // An empty name matches every row; otherwise names compare without regard to case.
                if (!(formMain.sVar[i, 0].ToLower() == name.ToLower() || name == string.Empty))
                {
                    continue;
                }
                if (!(formMain.sVar[i, 3].ToLower() == dataFile.ToLower() && IsTargetType(formMain.sVar[i, 1])))
                {
                    continue;
                }

                if (name == string.Empty)
                {
                    // In list-all mode each match needs its own item, because the one created
                    // before the loop is only used for a named lookup.
                    item = new ListViewItem();
                    item.Text = formMain.sVar[i, 0];
                }

                // Tool and base default to the same placeholder string that marks an unresolved
                // row.
                string tool = StringTable.GetString(291733361);
                string baseNumber = StringTable.GetString(291733361);
                int lastSearch = formMain.GetLastVariableIndex();
                for (int j = 0; j <= lastSearch; j++)
                {
                    // Looks for a companion variable whose name is a fixed prefix followed by this
                    // name from its second character on, in the same data file and of a given
                    // type. Its value supplies the tool and base tokens.
                    if (formMain.sVar[j, 0].ToLower() == StringTable.GetString(291733369) + Strings.Mid(formMain.sVar[i, 0], 2).ToLower()
                        && formMain.sVar[j, 3].ToLower() == dataFile.ToLower()
                        && formMain.sVar[j, 1].ToLower() == StringTable.GetString(291733249))
                    {
                        tool = PoseMath.FindTokenValue(StringTable.GetString(291733260), formMain.sVar[j, 2]);
                        baseNumber = PoseMath.FindTokenValue(StringTable.GetString(291733278), formMain.sVar[j, 2]);
                        break;
                    }
                }

                item.SubItems.Add(Path.GetFileName(formMain.sVar[i, 3]));
                item.SubItems.Add(tool);
                item.SubItems.Add(baseNumber);
                item.SubItems.Add(formMain.sVar[i, 2]);
                item.SubItems.Add(formMain.sVar[i, 3]);
                item.SubItems.Add(i.ToString());
                item.Checked = true;
                found = true;
                // For a named lookup the loop stops at the first match; that row is added after
                // the loop, so it is not added twice.
                if (name != string.Empty)
                {
                    break;
                }
                ListView1.Items.Add(item);
            }

            // A name with no match still gets a row. Sub-item 1 holds the placeholder that
            // ListView1_ItemCheck checks for, and the empty sub-item 4 makes ApplyAdjustment skip
            // the row.
            if (!found && name != string.Empty)
            {
                item.SubItems.Add(StringTable.GetString(291733361));
                item.SubItems.Add(string.Empty);
                item.SubItems.Add(string.Empty);
                item.SubItems.Add(string.Empty);
                item.SubItems.Add(string.Empty);
                item.SubItems.Add(string.Empty);
                item.Checked = false;
            }
            if (name != string.Empty)
            {
                ListView1.Items.Add(item);
            }
        }

        /// <summary>
        /// Accepts two type strings, compared without regard to case.
        /// </summary>
        private bool IsTargetType(string type)
        {
            type = type.ToLower();
            return type == StringTable.GetString(291733288)
                || type == StringTable.GetString(291733302);
        }

        /// <summary>
        /// Runs before every check change, whether it comes from a click, Button5 or ApplyFilter. A
        /// placeholder row cannot go from unchecked to checked, so unresolved names never reach
        /// ApplyAdjustment.
        /// </summary>
        private void ListView1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.CurrentValue == CheckState.Unchecked && ListView1.Items[e.Index].SubItems[1].Text == StringTable.GetString(291733361))
            {
                e.NewValue = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Checks every row. Placeholder rows stay unchecked because of ListView1_ItemCheck.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in ListView1.Items)
            {
                item.Checked = true;
            }
        }

        /// <summary>
        /// Inverts the check mark of each row, reading and writing the property by late binding
        /// through its name.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            foreach (object item in ListView1.Items)
            {
                string checkedProperty = StringTable.GetString(291732698);
                if (Conversions.ToBoolean(NewLateBinding.LateGet(item, null, checkedProperty, new object[0], null, null, null)))
                {
                    NewLateBinding.LateSet(item, null, checkedProperty, new object[] { false }, null, null);
                }
                else
                {
                    NewLateBinding.LateSet(item, null, checkedProperty, new object[] { true }, null, null);
                }
            }
        }

        /// <summary>
        /// Checks a row only if it meets all three tests: the name contains the text-box text
        /// (case-insensitive), and the tool and base sub-items equal the chosen combo entries.
        /// Index 0 of a combo means any value. Rows are never hidden; they are only checked or
        /// unchecked.
        /// </summary>
        private void ApplyFilter()
        {
            foreach (ListViewItem item in ListView1.Items)
            {
                bool match = (TextBox1.Text == string.Empty || Strings.InStr(item.Text, TextBox1.Text, CompareMethod.Text) > 0)
                    && (ComboBox2.SelectedIndex == 0 || Operators.ConditionalCompareObjectEqual(ComboBox2.SelectedItem, item.SubItems[2].Text, false))
                    && (ComboBox3.SelectedIndex == 0 || Operators.ConditionalCompareObjectEqual(ComboBox3.SelectedItem, item.SubItems[3].Text, false));
                item.Checked = match;
            }
            UpdateSelectionCount();
        }

        /// <summary>
        /// Counts all rows and checked rows, for example 3 of 10. It enables OK only when at least
        /// one row is checked and writes the translated counter text. Any exception here is
        /// ignored, which leaves the previous label text in place.
        /// </summary>
        private void UpdateSelectionCount()
        {
            try
            {
                int total = 0;
                int selected = 0;
                foreach (ListViewItem item in ListView1.Items)
                {
                    total++;
                    if (item.Checked)
                    {
                        selected++;
                    }
                }

                OK_Button.Enabled = selected > 0;
                Label13.Text = FormTranslator.Translate(StringTable.GetString(291732708), string.Empty, string.Empty, string.Empty, string.Empty)
                    + StringTable.GetString(291732727) + selected.ToString()
                    + StringTable.GetString(291732610) + total.ToString()
                    + StringTable.GetString(291732616);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each filter control re-applies the filter as soon as it changes.
        /// </summary>
        private void ComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ApplyFilter();
        }

        private void ComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            ApplyFilter();
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            ApplyFilter();
        }

        /// <summary>
        /// Keeps the counter and the OK button current after every single check change.
        /// </summary>
        private void ListView1_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            UpdateSelectionCount();
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // Translates the confirmation text and replaces every occurrence of one fixed string
            // with another before showing it.
            string message = Strings.Replace(FormTranslator.Translate(StringTable.GetString(291732625), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.GetString(291719520), StringTable.GetString(291719529), 1, -1, CompareMethod.Binary);
            if (Interaction.MsgBox(message, MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
            {
                ApplyAdjustment();
            }
        }

        /// <summary>
        /// Empty handler. When the form is shown as a dialog, the button's DialogResult set in the
        /// designer closes it.
        /// </summary>
        private void Cancel_Button_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs after Load has filled the filter combos. It sets both filters to "any", then lists
        /// from the selection if the current editor has a non-empty selection and from the whole
        /// document otherwise. Setting SelectedIndex raises ComboBox1_SelectedIndexChanged, which
        /// fills and filters the list. Any failure falls back to the whole-document source.
        /// </summary>
        private void FormAdjust_Shown(object sender, EventArgs e)
        {
            try
            {
                Refresh();
                if (ComboBox1.Items.Count > 5)
                {
                    ComboBox1.SelectedIndex = 5;
                }
                ComboBox2.SelectedIndex = 0;
                ComboBox3.SelectedIndex = 0;
                FormMain formMain = AppGlobals.GetForms().GetFormMain();
                object selection = NewLateBinding.LateGet(FormMain.Editor[formMain.iSelected], null, StringTable.GetString(291733500), new object[0], null, null, null);
                if (Operators.ConditionalCompareObjectNotEqual(selection, string.Empty, false))
                {
                    ComboBox1.SelectedIndex = 0;
                }
                else
                {
                    ComboBox1.SelectedIndex = 1;
                }
            }
            catch (Exception)
            {
                ComboBox1.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// The bar's maximum equals the checked count and it steps by 1 before each row. With 3
        /// checked rows, Value reaches 3 on the third row, so isLast is true only there. Rows with
        /// an empty value still take their step before being skipped.
        /// </summary>
        private void ApplyAdjustment()
        {
            ProgressBar1.Minimum = 0;
            ProgressBar1.Value = 0;
            ProgressBar1.Maximum = ListView1.CheckedItems.Count;
            ProgressBar1.Visible = true;

            foreach (ListViewItem item in ListView1.CheckedItems)
            {
                ProgressBar1.PerformStep();
                ProgressBar1.Update();
                if (item.SubItems[4].Text == string.Empty)
                {
                    continue;
                }

                // Parses the row's current value text, then each checked radio button overwrites
                // one field. Within a panel, the first button sets 0, the second 1 and the third
                // -1. The fourth, checked by default, leaves the field as parsed.
                PoseMath.Setpoint setpoint = PoseMath.ParseSetpoint(item.SubItems[4].Text);

                // Panels 1 to 6 set fields 1 to 6 of Flags through SetBitField6.
                if (RadioButton1.Checked) setpoint.Flags = PoseMath.SetBitField6(setpoint.Flags, 1, 0);
                if (RadioButton2.Checked) setpoint.Flags = PoseMath.SetBitField6(setpoint.Flags, 1, 1);
                if (RadioButton3.Checked) setpoint.Flags = PoseMath.SetBitField6(setpoint.Flags, 1, -1);
                if (RadioButton8.Checked) setpoint.Flags = PoseMath.SetBitField6(setpoint.Flags, 2, 0);
                if (RadioButton7.Checked) setpoint.Flags = PoseMath.SetBitField6(setpoint.Flags, 2, 1);
                if (RadioButton6.Checked) setpoint.Flags = PoseMath.SetBitField6(setpoint.Flags, 2, -1);
                if (RadioButton12.Checked) setpoint.Flags = PoseMath.SetBitField6(setpoint.Flags, 3, 0);
                if (RadioButton11.Checked) setpoint.Flags = PoseMath.SetBitField6(setpoint.Flags, 3, 1);
                if (RadioButton10.Checked) setpoint.Flags = PoseMath.SetBitField6(setpoint.Flags, 3, -1);
                if (RadioButton16.Checked) setpoint.Flags = PoseMath.SetBitField6(setpoint.Flags, 4, 0);
                if (RadioButton15.Checked) setpoint.Flags = PoseMath.SetBitField6(setpoint.Flags, 4, 1);
                if (RadioButton14.Checked) setpoint.Flags = PoseMath.SetBitField6(setpoint.Flags, 4, -1);
                if (RadioButton20.Checked) setpoint.Flags = PoseMath.SetBitField6(setpoint.Flags, 5, 0);
                if (RadioButton19.Checked) setpoint.Flags = PoseMath.SetBitField6(setpoint.Flags, 5, 1);
                if (RadioButton18.Checked) setpoint.Flags = PoseMath.SetBitField6(setpoint.Flags, 5, -1);
                if (RadioButton24.Checked) setpoint.Flags = PoseMath.SetBitField6(setpoint.Flags, 6, 0);
                if (RadioButton23.Checked) setpoint.Flags = PoseMath.SetBitField6(setpoint.Flags, 6, 1);
                if (RadioButton22.Checked) setpoint.Flags = PoseMath.SetBitField6(setpoint.Flags, 6, -1);

                // Panels 7 to 9 set fields 0 to 2 of Mode through SetBitField3.
                if (RadioButton28.Checked) setpoint.Mode = PoseMath.SetBitField3(setpoint.Mode, 0, 0);
                if (RadioButton27.Checked) setpoint.Mode = PoseMath.SetBitField3(setpoint.Mode, 0, 1);
                if (RadioButton26.Checked) setpoint.Mode = PoseMath.SetBitField3(setpoint.Mode, 0, -1);
                if (RadioButton32.Checked) setpoint.Mode = PoseMath.SetBitField3(setpoint.Mode, 1, 0);
                if (RadioButton31.Checked) setpoint.Mode = PoseMath.SetBitField3(setpoint.Mode, 1, 1);
                if (RadioButton30.Checked) setpoint.Mode = PoseMath.SetBitField3(setpoint.Mode, 1, -1);
                if (RadioButton36.Checked) setpoint.Mode = PoseMath.SetBitField3(setpoint.Mode, 2, 0);
                if (RadioButton35.Checked) setpoint.Mode = PoseMath.SetBitField3(setpoint.Mode, 2, 1);
                if (RadioButton34.Checked) setpoint.Mode = PoseMath.SetBitField3(setpoint.Mode, 2, -1);

                // The new command text is built from the original text and the adjusted setpoint,
                // with both check boxes passed along. It is written back into the row, so the list
                // shows the new value right away.
                item.SubItems[4].Text = PoseMath.FormatSetpointCommand(item.SubItems[4].Text, setpoint, 0, 0f, chkDelStatus.Checked, chkDelTurn.Checked);

                bool isLast = ProgressBar1.Value >= ProgressBar1.Maximum;
                // Sends the name, the new value and the data file path from sub-item 5 to the main
                // form. isLast marks the final call of the run.
                AppGlobals.GetForms().GetFormMain().ReplaceRecordValue(item.Text, item.SubItems[4].Text, item.SubItems[5].Text, string.Empty, isLast);
                ListView1.Refresh();
            }

            ProgressBar1.Value = ProgressBar1.Maximum;
            ProgressBar1.Update();
            Interaction.MsgBox(FormTranslator.Translate(StringTable.GetString(291732559), string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.Information);
            ProgressBar1.Visible = false;
        }

        /// <summary>
        /// Greys out the six flag panels while the box is checked. Their checked buttons stay
        /// checked, so ApplyAdjustment still reads them.
        /// </summary>
        private void chkDelTurn_CheckedChanged(object sender, EventArgs e)
        {
            Panel1.Enabled = !chkDelTurn.Checked;
            Panel2.Enabled = !chkDelTurn.Checked;
            Panel3.Enabled = !chkDelTurn.Checked;
            Panel4.Enabled = !chkDelTurn.Checked;
            Panel5.Enabled = !chkDelTurn.Checked;
            Panel6.Enabled = !chkDelTurn.Checked;
        }

        /// <summary>
        /// Does the same for the three mode panels.
        /// </summary>
        private void chkDelStatus_CheckedChanged(object sender, EventArgs e)
        {
            Panel7.Enabled = !chkDelStatus.Checked;
            Panel8.Enabled = !chkDelStatus.Checked;
            Panel9.Enabled = !chkDelStatus.Checked;
        }

        /// <summary>
        /// Replaces the designer's fixed filter entries with "any", one fixed entry and the numbers
        /// 1 to the main form's tool count (or base count). ApplyFilter relies on "any" staying at
        /// index 0. A count of 0 or less adds no numbers.
        /// </summary>
        private void FormAdjustST_Load(object sender, EventArgs e)
        {
            ComboBox2.Items.Clear();
            ComboBox3.Items.Clear();
            ComboBox2.Items.Add("すべて");
            ComboBox3.Items.Add("すべて");
            ComboBox2.Items.Add(StringTable.GetString(291718853));
            ComboBox3.Items.Add(StringTable.GetString(291718853));

            FormMain formMain = AppGlobals.GetForms().GetFormMain();
            int toolCount = formMain.iToolCount;
            for (int i = 1; i <= toolCount; i++)
            {
                ComboBox2.Items.Add(i.ToString());
            }
            int baseCount = formMain.iBaseCount;
            for (int i = 1; i <= baseCount; i++)
            {
                ComboBox3.Items.Add(i.ToString());
            }
        }
    }
}
