/*
 * Lists the point variables that one program file, or every program file, uses, and rewrites the
 * checked ones as mirrored setpoints. Load fills the tool and base filter lists first. Shown then
 * picks a source mode, and ComboBox1's handler rebuilds ListView1 through the List* helpers, which
 * all end in ListPath reading FormMain.sVar. CheckSelectedItems and RefreshListview then apply the
 * filters and update the count label and the OK button. OK asks for confirmation and runs
 * DoMirror, which passes each checked row through PoseMath and sends the result back with
 * LoadNCFile. The fixed sub-item layout that ListPath writes is what the filter code and DoMirror
 * read back by index.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
    public partial class FormMirror : Form
    {

        /// <summary>
        /// Handlers are attached before InitializeComponent. WinForms raises Load before Shown, so
        /// the filter combos are already repopulated by the time Shown sets their indexes.
        /// </summary>
        public FormMirror() : base()
        {
            FormClosed += FormMirror_FormClosed;
            Shown += FormMirror_Shown;
            Load += FormMirror_Load;
            InitializeComponent();
        }

        /// <summary>
        /// Passes this form to the main form by reference; the local is typed object because the
        /// ref parameter is an object.
        /// </summary>
        private void FormMirror_FormClosed(object sender, FormClosedEventArgs e)
        {
            object activeForm = this;
            AppGlobals.GetForms().FormMain.UpdateWindowPosition(ref activeForm);
        }

        /// <summary>
        /// Every change of source mode clears ListView1 and rebuilds it from scratch, so rows from
        /// the previous mode never mix with the new ones.
        /// </summary>
        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView1.Items.Clear();
            switch (ComboBox1.SelectedIndex)
            {
                case 0:
                    {
                        ListCurrentProgram(-1);
                        break;
                    }

                case 1:
                    {
                        ListCurrentTool(-1);
                        break;
                    }

                case 2:
                    {
                        ListCurrentBase(-1);
                        break;
                    }

                case 3:
                    {
                        ListAllProgram();
                        break;
                    }

                case 4:
                    {
                        ListAllTool();
                        break;
                    }

                // Index 5 adds no rows and only refreshes the count label for the now empty list.
                case 5:
                    {
                        ListView1.Items.Clear();
                        RefreshListview();
                        break;
                    }
            }

            // Re-running the filters overrides the Checked state that ListPath gave each new row,
            // so the rebuilt list follows the current name, tool and base filters.
            CheckSelectedItems();
        }

        /// <summary>
        /// A negative index means "use the active editor item". Each motion line in that editor's
        /// text adds the point names it references, resolved against the matching .dat file.
        /// </summary>
        private void ListCurrentProgram(int argindex = -1)
        {
            if (argindex < 0)
                argindex = AppGlobals.GetForms().FormMain.FindActiveItemNumber(false);
            if (argindex >= 0)
            {
                string iLogName = AppGlobals.GetForms().FormMain.GetFileNameByIndex(argindex);
                // Cuts the last four characters and appends ".dat", e.g. "prog1.src" becomes
                // "prog1.dat". That pairs the program file with its data file, which ListPath
                // matches against sVar column 3.
                string pathA = Strings.Mid(iLogName, 1, checked(Strings.Len(iLogName) - 4)) + ".dat";
                // Reads the editor's rtb member through late binding and splits it on "\n", giving
                // one entry per line.
                var arrbComm = (string[])NewLateBinding.LateGet(NewLateBinding.LateGet(FormMain.Editor[argindex], null, "rtb", new object[] { }, null, null, null), null, "Split", new object[] { "\n" }, null, null, null);
                int arrayindex = 0;
                int arrayindexUpperBound = arrbComm.Length;
                for (;
                    arrayindex < arrayindexUpperBound;
                    arrayindex++)
                {
                    string A = arrbComm[arrayindex];
                    // Commas become spaces first, so "CIRC P5,P6" splits into the three tokens
                    // CIRC, P5 and P6.
                    string[] asfString = AppGlobals.GetForms().FormMain.SplitNonEmpty(A.Replace(',', ' '), " ");
                    // Only lines with two or three tokens are examined. "LIN P3 C_DIS" qualifies,
                    // while a four-token line is skipped entirely.
                    if (asfString.Length > 1 && asfString.Length < 4)
                    {
                        if (Operators.CompareString(asfString[0].ToUpper(), "PTP", false) == 0 || Operators.CompareString(asfString[0].ToUpper(), "LIN", false) == 0 || Operators.CompareString(asfString[0].ToUpper(), "SPTP", false) == 0 || Operators.CompareString(asfString[0].ToUpper(), "SPL", false) == 0 || Operators.CompareString(asfString[0].ToUpper(), "SLIN", false) == 0)
                        {
                            ListPath(asfString[1], pathA);
                        }
                        else if (Operators.CompareString(asfString[0].ToUpper(), "CIRC", false) == 0 || Operators.CompareString(asfString[0].ToUpper(), "SCIRC", false) == 0)
                        {
                            // For circular moves, tokens 1 and 2 (the auxiliary and target points)
                            // are both listed. The length test stops the loop after token 1 when
                            // the line has only two tokens.
                            int iIndex = 1;
                            do
                            {
                                ListPath(asfString[iIndex], pathA);
                                checked
                                {
                                    iIndex++;
                                }
                            }
                            while (iIndex <= 2 && iIndex < asfString.Length);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lists every valid point stored against the active item's .dat path. The item is found
        /// with FindActiveItemIndex rather than FindActiveItemNumber.
        /// </summary>
        private void ListCurrentBase(int argindex = -1)
        {
            if (argindex < 0)
                argindex = AppGlobals.GetForms().FormMain.FindActiveItemIndex(false);
            if (argindex >= 0)
            {
                string iLogName = AppGlobals.GetForms().FormMain.GetFileNameByIndex(argindex);
                string pathA = Strings.Mid(iLogName, 1, checked(Strings.Len(iLogName) - 4)) + ".dat";
                // An empty name makes ListPath add one row per matching variable instead of
                // looking up a single name.
                ListPath(string.Empty, pathA);
            }
        }

        /// <summary>
        /// Same scan as ListCurrentProgram, but it reads the editor's Text member and applies no
        /// token-count limit. A CIRC or SCIRC line therefore always reads tokens 1 and 2.
        /// </summary>
        private void ListCurrentTool(int argindex = -1)
        {
            if (argindex < 0)
                argindex = AppGlobals.GetForms().FormMain.FindActiveItemNumber(false);
            if (argindex >= 0)
            {
                string iLogName = AppGlobals.GetForms().FormMain.GetFileNameByIndex(argindex);
                string pathA = Strings.Mid(iLogName, 1, checked(Strings.Len(iLogName) - 4)) + ".dat";
                var arrbComm = (string[])NewLateBinding.LateGet(NewLateBinding.LateGet(FormMain.Editor[argindex], null, "Text", new object[] { }, null, null, null), null, "Split", new object[] { "\n" }, null, null, null);
                int arrayindex = 0;
                int arrayindexUpperBound = arrbComm.Length;
                for (;
                    arrayindex < arrayindexUpperBound;
                    arrayindex++)
                {
                    string A = arrbComm[arrayindex];
                    string[] asfString = AppGlobals.GetForms().FormMain.SplitNonEmpty(A.Replace(',', ' '), " ");
                    if (Operators.CompareString(asfString[0].ToUpper(), "PTP", false) == 0 || Operators.CompareString(asfString[0].ToUpper(), "LIN", false) == 0 || Operators.CompareString(asfString[0].ToUpper(), "SPTP", false) == 0 || Operators.CompareString(asfString[0].ToUpper(), "SPL", false) == 0 || Operators.CompareString(asfString[0].ToUpper(), "SLIN", false) == 0)
                    {
                        ListPath(asfString[1], pathA);
                    }
                    else if (Operators.CompareString(asfString[0].ToUpper(), "CIRC", false) == 0 || Operators.CompareString(asfString[0].ToUpper(), "SCIRC", false) == 0)
                    {
                        int iIndex = 1;
                        do
                        {
                            ListPath(asfString[iIndex], pathA);
                            checked
                            {
                                iIndex++;
                            }
                        }
                        while (iIndex <= 2);
                    }
                }
            }
        }

        /// <summary>
        /// Walks the main form's file list and, for each entry whose column 2 has a ".src"
        /// extension (compared case-insensitively), runs ListCurrentTool on that file.
        /// </summary>
        private void ListAllProgram()
        {
            foreach (ListViewItem fileItem in AppGlobals.GetForms().FormMain.FileListView().Items)
            {
                if (Operators.CompareString(Path.GetExtension(fileItem.SubItems[2].Text).ToLower(), ".src", false) == 0)
                {
                    // Column 3 holds the item index as text. Val parses it, and rounding turns,
                    // for example, "4" into index 4.
                    ListCurrentTool(checked((int)Math.Round(Conversion.Val(fileItem.SubItems[3].Text))));
                }
            }
        }

        /// <summary>
        /// Does the same for ".dat" entries, listing every valid point of each data file through
        /// ListCurrentBase.
        /// </summary>
        private void ListAllTool()
        {
            foreach (ListViewItem fileItem in AppGlobals.GetForms().FormMain.FileListView().Items)
            {
                if (Operators.CompareString(Path.GetExtension(fileItem.SubItems[2].Text).ToLower(), ".dat", false) == 0)
                {
                    ListCurrentBase(checked((int)Math.Round(Conversion.Val(fileItem.SubItems[3].Text))));
                }
            }
        }

        /// <summary>
        /// Builds ListView1 rows from the sVar table. A non-empty name adds exactly one row: the
        /// first match, or an unchecked placeholder if there is none. An empty name adds one row
        /// per matching variable.
        /// </summary>
        private void ListPath(string argName, string argPath)
        {
            bool bFound = false;
            ListViewItem NewListViewItem = new ListViewItem();
            NewListViewItem.Text = argName;
            // The bound is inclusive: GetLastVariableIndex is treated as the last usable row, not
            // as a count.
            int iFileCount = AppGlobals.GetForms().FormMain.GetLastVariableIndex();
            for (int iIndex = 0; iIndex <= iFileCount; iIndex = checked(iIndex + 1))
            {
                // A row matches when its name (column 0) equals argName ignoring case, or when
                // argName is empty. It must also share the path in column 3 and have a type in
                // column 1 accepted by IsValidFile.
                if (Operators.CompareString(AppGlobals.GetForms().FormMain.sVar[iIndex, 0].ToLower(), argName.ToLower(), false) == 0 || Operators.CompareString(argName, string.Empty, false) == 0)
                {
                    if (Operators.CompareString(AppGlobals.GetForms().FormMain.sVar[iIndex, 3].ToLower(), argPath.ToLower(), false) == 0 && IsValidFile(AppGlobals.GetForms().FormMain.sVar[iIndex, 1]))
                    {
                        if (Operators.CompareString(argName, string.Empty, false) == 0)
                        {
                            // In list-all mode each match needs its own item, named from sVar
                            // column 0.
                            NewListViewItem = new ListViewItem();
                            NewListViewItem.Text = AppGlobals.GetForms().FormMain.sVar[iIndex, 0];
                        }

                        string prgCoord = "-";
                        string baseCoord = "-";
                        int iFinder = AppGlobals.GetForms().FormMain.GetLastVariableIndex();
                        for (int iFinder2 = 0; iFinder2 <= iFinder; iFinder2 = checked(iFinder2 + 1))
                        {
                            // Finds the companion F-data row by dropping the first character of
                            // the point name and prefixing "f". For example, "XP3" gives "fp3",
                            // which must also have type "fdat" and the same path. TOOL_NO and
                            // BASE_NO are read from that row's value; each stays "-" when no such
                            // row exists.
                            if (Operators.CompareString(AppGlobals.GetForms().FormMain.sVar[iFinder2, 0].ToLower(), "f" + Strings.Mid(AppGlobals.GetForms().FormMain.sVar[iIndex, 0], 2).ToLower(), false) == 0 && Operators.CompareString(AppGlobals.GetForms().FormMain.sVar[iFinder2, 3].ToLower(), argPath.ToLower(), false) == 0 && Operators.CompareString(AppGlobals.GetForms().FormMain.sVar[iFinder2, 1].ToLower(), "fdat", false) == 0)
                            {
                                prgCoord = PoseMath.FindTokenValue("TOOL_NO", AppGlobals.GetForms().FormMain.sVar[iFinder2, 2]);
                                baseCoord = PoseMath.FindTokenValue("BASE_NO", AppGlobals.GetForms().FormMain.sVar[iFinder2, 2]);
                                break;
                            }
                        }

                        // Sub-items 1 to 6 are the file name, tool number, base number, setpoint
                        // text, full path and sVar index. The filters read positions 2 and 3, and
                        // DoMirror reads 4 and 5.
                        NewListViewItem.SubItems.Add(Path.GetFileName(AppGlobals.GetForms().FormMain.sVar[iIndex, 3]));
                        NewListViewItem.SubItems.Add(prgCoord);
                        NewListViewItem.SubItems.Add(baseCoord);
                        NewListViewItem.SubItems.Add(AppGlobals.GetForms().FormMain.sVar[iIndex, 2]);
                        NewListViewItem.SubItems.Add(AppGlobals.GetForms().FormMain.sVar[iIndex, 3]);
                        NewListViewItem.SubItems.Add(Conversions.ToString(iIndex));
                        NewListViewItem.Checked = true;
                        bFound = true;
                        // In single-name mode the loop stops at the first match, and the item is
                        // added after the loop rather than here.
                        if (Operators.CompareString(argName, string.Empty, false) != 0)
                        {
                            break;
                        }

                        ListView1.Items.Add(NewListViewItem);
                    }
                }
            }

            // A named point with no valid variable still gets a row, padded to the same column
            // count. Sub-item 1 is "-", which ListView1_ItemCheck uses to keep the row unchecked.
            if (!bFound && Operators.CompareString(argName, string.Empty, false) != 0)
            {
                NewListViewItem.SubItems.Add("-");
                NewListViewItem.SubItems.Add(string.Empty);
                NewListViewItem.SubItems.Add(string.Empty);
                NewListViewItem.SubItems.Add(string.Empty);
                NewListViewItem.SubItems.Add(string.Empty);
                NewListViewItem.SubItems.Add(string.Empty);
                NewListViewItem.Checked = false;
            }

            if (Operators.CompareString(argName, string.Empty, false) != 0)
            {
                ListView1.Items.Add(NewListViewItem);
            }
        }

        /// <summary>
        /// Accepts only the variable types "e6pos" and "pos", ignoring case; every other type is
        /// excluded from the list.
        /// </summary>
        private bool IsValidFile(string argFile)
        {
            argFile = argFile.ToLower();
            bool IsValidFileRet = default;
            if (Operators.CompareString(argFile, "e6pos", false) == 0 || Operators.CompareString(argFile, "pos", false) == 0)
            {
                IsValidFileRet = true;
            }
            else
            {
                IsValidFileRet = false;
            }

            return IsValidFileRet;
        }

        /// <summary>
        /// Runs before a check state changes. A row whose file column is "-" cannot go from
        /// unchecked to checked, even when code or the buttons try.
        /// </summary>
        private void ListView1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.CurrentValue == CheckState.Unchecked && Operators.CompareString(ListView1.Items[e.Index].SubItems[1].Text, "-", false) == 0)
            {
                e.NewValue = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Sets every row to checked; placeholder rows stay unchecked because of the ItemCheck
        /// handler.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem Item in ListView1.Items)
                Item.Checked = true;
        }

        /// <summary>
        /// Inverts each row's check state through late-bound access to Checked.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            foreach (object Item in ListView1.Items)
            {
                if (Conversions.ToBoolean(NewLateBinding.LateGet(Item, null, "Checked", new object[] { }, null, null, null)))
                {
                    NewLateBinding.LateSet(Item, null, "Checked", new object[] { false }, null, null);
                }
                else
                {
                    NewLateBinding.LateSet(Item, null, "Checked", new object[] { true }, null, null);
                }
            }
        }

        /// <summary>
        /// Recomputes every row's check state from the three filters, so any manual ticks are
        /// discarded whenever a filter changes.
        /// </summary>
        private void CheckSelectedItems()
        {
            foreach (ListViewItem item in ListView1.Items)
            {
                bool bChecked;
                // An empty filter text passes every row. Otherwise the row name must contain the
                // text, ignoring case; "p1" matches "XP10".
                if (Operators.CompareString(TextBox1.Text, string.Empty, false) == 0 || Strings.InStr(item.Text, TextBox1.Text, Constants.vbTextCompare) > 0)
                {
                    // Index 0 in either combo means no filter. Otherwise the selected text must
                    // equal the row's tool column (ComboBox2) or base column (ComboBox3) exactly.
                    // For example, choosing "3" in ComboBox2 keeps only rows whose tool column
                    // reads "3".
                    if (ComboBox2.SelectedIndex == 0 || Conversions.ToBoolean(Operators.CompareObjectEqual(ComboBox2.SelectedItem, item.SubItems[2].Text, false)))
                    {
                        if (ComboBox3.SelectedIndex != 0)
                        {
                            bChecked = Conversions.ToBoolean(Operators.CompareObjectEqual(ComboBox3.SelectedItem, item.SubItems[3].Text, false));
                        }
                        else
                        {
                            bChecked = true;
                        }
                    }
                    else
                    {
                        bChecked = false;
                    }
                }
                else
                {
                    bChecked = false;
                }

                if (Conversions.ToBoolean(bChecked))
                {
                    item.Checked = true;
                }
                else
                {
                    item.Checked = false;
                }
            }

            // Each Checked assignment above also raises ItemChecked, but this final call makes
            // sure the label is current even when no state changed.
            RefreshListview();
        }

        /// <summary>
        /// Counts all rows and the checked ones. OK is enabled only when at least one row is
        /// checked, and any exception is swallowed so the label update never interrupts the caller.
        /// </summary>
        private void RefreshListview()
        {
            try
            {
                int iCheckedItem = 0;
                int lstCount = 0;
                foreach (ListViewItem item in ListView1.Items)
                {
                    lstCount = checked(lstCount + 1);
                    if (item.Checked)
                    {
                        iCheckedItem = checked(iCheckedItem + 1);
                    }
                }

                if (iCheckedItem > 0)
                {
                    OK_Button.Enabled = true;
                }
                else
                {
                    OK_Button.Enabled = false;
                }

                // Produces the translated prefix followed by, for example, " 3 / 10 ", meaning
                // three rows checked out of ten.
                Label13.Text = FormTranslator.Translate("str_Choose", string.Empty, string.Empty, string.Empty, string.Empty) + " " + Conversions.ToString(iCheckedItem) + " / " + Conversions.ToString(lstCount) + " ";
            }
            catch (Exception ex)
            {
            }
        }

        private void ComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckSelectedItems();
        }

        private void ComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckSelectedItems();
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            CheckSelectedItems();
        }

        private void ListView1_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            RefreshListview();
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // The translated prompt stores line breaks as the literal two characters backslash-n,
            // which are turned into real newlines before it is shown. Only a Yes answer starts the
            // mirroring.
            if (Interaction.MsgBox(Strings.Replace(FormTranslator.Translate("str_OrnaglToVirtual", string.Empty, string.Empty, string.Empty, string.Empty), "\\n", "\n", 1, -1, CompareMethod.Binary), MsgBoxStyle.YesNo, null) ==
                MsgBoxResult.Yes)
            {
                DoMirror();
            }
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Chooses the starting source mode once the form is visible. If the selected editor's rtb
        /// is non-empty, "current program" is used; otherwise "current tool".
        /// </summary>
        private void FormMirror_Shown(object sender, EventArgs e)
        {
            try
            {
                Refresh();
                ComboBox1.SelectedIndex = 5;
                // Index 0 of both filter combos is "未指定", which CheckSelectedItems treats as no
                // filter.
                ComboBox2.SelectedIndex = 0;
                ComboBox3.SelectedIndex = 0;
                if (Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().FormMain.iSelected], null, "rtb", new object[] { }, null, null, null), string.Empty, false))
                {
                    ComboBox1.SelectedIndex = 0;
                }
                else
                {
                    ComboBox1.SelectedIndex = 1;
                }
            }
            catch (Exception ex2)
            {
                // Any exception during this setup falls back to source mode 1.
                ProjectData.SetProjectError(ex2);
                ComboBox1.SelectedIndex = 1;
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Mirrors every checked row in list order. It updates the row's setpoint text and pushes
        /// the new value to the main form through LoadNCFile, with a progress bar sized to the
        /// number of checked rows.
        /// </summary>
        private void DoMirror()
        {
            PoseMath.Setpoint mirrored = default(PoseMath.Setpoint);
            try
            {
                ProgressBar1.Minimum = 0;
                ProgressBar1.Value = 0;
                ProgressBar1.Maximum = ListView1.CheckedItems.Count;
                ProgressBar1.Visible = true;
                foreach (ListViewItem Item in ListView1.CheckedItems)
                {
                    // With Step 1 the bar advances before each row, so when the last checked row
                    // is processed Value equals Maximum.
                    ProgressBar1.PerformStep();
                    ProgressBar1.Update();
                    // Rows with no setpoint text, such as placeholder rows, are counted on the bar
                    // but not changed.
                    if (Operators.CompareString(Item.SubItems[4].Text, string.Empty, false) != 0)
                    {
                        PoseMath.Setpoint setpoint = PoseMath.ParseSetpoint(Item.SubItems[4].Text);
                        // RadioButton1 (X&Y) maps to mode "HC", RadioButton2 (Y&Z) to "H" and
                        // RadioButton3 (X&Z) to "V". Both checkbox options are passed on
                        // unchanged.
                        if (RadioButton1.Checked)
                        {
                            mirrored = PoseMath.ApplyAxisFlip(setpoint, "HC", CheckBox1.Checked, CheckBox2.Checked);
                        }

                        if (RadioButton2.Checked)
                        {
                            mirrored = PoseMath.ApplyAxisFlip(setpoint, "H", CheckBox1.Checked, CheckBox2.Checked);
                        }

                        if (RadioButton3.Checked)
                        {
                            mirrored = PoseMath.ApplyAxisFlip(setpoint, "V", CheckBox1.Checked, CheckBox2.Checked);
                        }

                        // The original text is passed back in along with the mirrored values, and
                        // the result replaces sub-item 4, so the list shows the new value.
                        Item.SubItems[4].Text = PoseMath.FormatSetpointCommand(Item.SubItems[4].Text, mirrored, 0, 0f, false, false);
                        // Only the row processed when Value reaches Maximum passes true to
                        // LoadNCFile. With three checked rows, only the third call gets true.
                        if (ProgressBar1.Value < ProgressBar1.Maximum)
                        {
                            AppGlobals.GetForms().FormMain.LoadNCFile(Item.Text, Item.SubItems[4].Text, Item.SubItems[5].Text, string.Empty, false);
                        }
                        else
                        {
                            AppGlobals.GetForms().FormMain.LoadNCFile(Item.Text, Item.SubItems[4].Text, Item.SubItems[5].Text, string.Empty, true);
                        }

                        ListView1.Refresh();
                    }
                }

                ProgressBar1.Value = ProgressBar1.Maximum;
                ProgressBar1.Update();
                Interaction.MsgBox(FormTranslator.Translate("str_Finish", string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.Information, null);
                ProgressBar1.Visible = false;
            }
            catch (Exception ex)
            {
                // Any failure stops the loop, shows a translated error and hides the bar. Rows
                // already processed keep their new values.
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                Interaction.MsgBox(FormTranslator.Translate("str_Error", string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.Critical, null);
                ProgressBar1.Visible = false;
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Shows exactly one preview image: 1 for picMirrorX, 2 for picMirrorY and 3 for
        /// picMirrorZ. Any other value changes nothing.
        /// </summary>
        private void DisplayMirrorImg(int i)
        {
            switch (i)
            {
                case 1:
                    {
                        picMirrorX.Visible = true;
                        picMirrorY.Visible = false;
                        picMirrorZ.Visible = false;
                        break;
                    }

                case 2:
                    {
                        picMirrorX.Visible = false;
                        picMirrorY.Visible = true;
                        picMirrorZ.Visible = false;
                        break;
                    }

                case 3:
                    {
                        picMirrorX.Visible = false;
                        picMirrorY.Visible = false;
                        picMirrorZ.Visible = true;
                        break;
                    }
            }
        }

        private void RadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the radio being cleared as well as the one being set, so
            // only the newly checked one switches the image.
            if (Conversions.ToBoolean(NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(sender)), null, "Checked", new object[] { }, null, null, null)))
            {
                DisplayMirrorImg(1);
            }
        }

        private void RadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(sender)), null, "Checked", new object[] { }, null, null, null)))
            {
                DisplayMirrorImg(2);
            }
        }

        private void RadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(NewLateBinding.LateGet(RuntimeHelpers.GetObjectValue(RuntimeHelpers.GetObjectValue(sender)), null, "Checked", new object[] { }, null, null, null)))
            {
                DisplayMirrorImg(3);
            }
        }

        /// <summary>
        /// Replaces the designer's list items with "未指定", "全部" and the numbers 1 to iToolCount for
        /// ComboBox2, and 1 to iBaseCount for ComboBox3. A count of zero leaves just the two fixed
        /// entries.
        /// </summary>
        private void FormMirror_Load(object sender, EventArgs e)
        {
            ComboBox2.Items.Clear();
            ComboBox3.Items.Clear();
            ComboBox2.Items.Add("未指定");
            ComboBox3.Items.Add("未指定");
            ComboBox2.Items.Add("全部");
            ComboBox3.Items.Add("全部");
            int iToolCount = AppGlobals.GetForms().FormMain.iToolCount;
            for (int iIndex = 1; iIndex <= iToolCount; iIndex = checked(iIndex + 1))
            {
                ComboBox2.Items.Add(iIndex.ToString());
            }

            int iBaseCount = AppGlobals.GetForms().FormMain.iBaseCount;
            for (int iIndex = 1; iIndex <= iBaseCount; iIndex = checked(iIndex + 1))
            {
                ComboBox3.Items.Add(iIndex.ToString());
            }
        }
    }
}
