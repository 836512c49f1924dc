/*
 * Maps between file-list rows, editor numbers and file names, switches the active editor when a
 * row is selected, and opens files from disk. Each row holds the file name in subitem 2, the
 * number used as an index into FormMain.Editor in subitem 3, and a mode text in subitem 4; the
 * lookup methods scan rows by these columns. Selecting a row runs OnListItemSelectionChanged into
 * ActivateItem, which places the editor in a panel, syncs menus and refreshes the function and
 * error lists. The open command runs OnOpenFileClick into LoadFile, which routes by extension and
 * may also open companion .src, .dat and .sub files. The methods share iSelected, sActFileName,
 * sActFileTyp, and ColumnIndex/RowIndex with LastKey/LastValue, which record the editor in each
 * panel.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace TorriRen
{
    public partial class FormMain:Form
    {

        /// <summary>
        /// Finds the row whose file name is the active file's name with its extension swapped for
        /// ".dat" and returns that row's editor number from subitem 3. It returns -1 when no file
        /// is active or no row matches, and optionally selects the matching row.
        /// </summary>
        internal int FindActiveItemIndex(bool bMarkIfSelected)
        {
            int r = -1;
            // An empty name means no file is active, so the search is skipped. CompareString
            // treats null like an empty string, so a null name is skipped too.
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(this.sActFileName, string.Empty, false) != 0)
            {
                // Mid keeps all but the last four characters, which drops a three-letter extension
                // and its dot. For example, "prog.src" (length 8) keeps "prog" and becomes
                // "prog.dat".
                var tv = Microsoft.VisualBasic.Strings.Mid(this.sActFileName, 1, checked((int) (Microsoft.VisualBasic.Strings.Len(this.sActFileName) - 4))) + ".dat";
                foreach (ListViewItem lstItm in this.FileListView().Items)
                {
                    // Both sides are lowercased, so the match ignores case, and the loop stops at
                    // the first matching row.
                    if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(lstItm.SubItems[2].Text.ToLower(), tv.ToLower(), false) == 0)
                    {
                        // ToInteger throws if subitem 3 is not numeric, and this method does not
                        // catch the exception.
                        r = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(lstItm.SubItems[3].Text);
                        // The loop stops at the first match either way; the flag only decides
                        // whether that row is also selected.
                        if (!bMarkIfSelected)
                        {
                            break;
                        }
                        lstItm.Selected = true;
                        break;
                    }
                }
            }
            return r;
        }

        /// <summary>
        /// Works like FindActiveItemIndex but looks for the ".src" name. It parses subitem 3 with
        /// Val, so non-numeric text gives 0 instead of an exception.
        /// </summary>
        internal int FindActiveItemNumber(bool bMarkIfSelected)
        {
            int r = -1;
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(this.sActFileName, string.Empty, false) != 0)
            {
                var tv = Microsoft.VisualBasic.Strings.Mid(this.sActFileName, 1, checked((int) (Microsoft.VisualBasic.Strings.Len(this.sActFileName) - 4))) + ".src";
                foreach (ListViewItem lstItm in this.FileListView().Items)
                {
                    if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(lstItm.SubItems[2].Text.ToLower(), tv.ToLower(), false) == 0)
                    {
                        // Val reads leading digits and ignores the rest, so "12abc" yields 12 and
                        // "abc" yields 0; Math.Round then converts the double to an int.
                        r = checked((int) Math.Round(Microsoft.VisualBasic.Conversion.Val(lstItm.SubItems[3].Text)));
                        if (!bMarkIfSelected)
                        {
                            break;
                        }
                        lstItm.Selected = true;
                        break;
                    }
                }
            }
            return r;
        }

        /// <summary>
        /// Returns the file name (subitem 2) for an editor number. A negative number instead
        /// returns the first selected row's file name. It returns an empty string when nothing is
        /// found or when anything throws, for example when a row has non-numeric text in subitem 3.
        /// </summary>
        internal string GetFileNameByIndex(int index)
        {
            string r;
            try
            {
                // In the negative-index case, the selected row also becomes the current editor:
                // iSelected is overwritten with that row's number, so callers see the side effect.
                if (index < 0)
                {
                    foreach (ListViewItem lstItms in this.FileListView().Items)
                    {
                        if (lstItms.Selected)
                        {
                            if (this.iSelected != Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(lstItms.SubItems[3].Text))
                            {
                                this.iSelected = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(lstItms.SubItems[3].Text);
                            }
                            r = lstItms.SubItems[2].Text;
                            return r;
                        }
                    }
                }
                else
                {
                    // Scans for the row whose subitem 3 equals the requested editor number; if
                    // numbers repeat, the first row wins.
                    foreach (ListViewItem lstItms in this.FileListView().Items)
                    {
                        if (Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(lstItms.SubItems[3].Text) == index)
                        {
                            r = lstItms.SubItems[2].Text;
                            return r;
                        }
                    }
                }
                // Reached when no row is selected in the negative case, or no row carries the
                // number, including when the list is empty.
                r = string.Empty;
                return r;
            }
            catch (Exception ex)
            {
                // Any exception is recorded and then cleared, and the result is replaced by an
                // empty string, so callers cannot tell failure from "not found".
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                r = string.Empty;
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            return r;
        }

        /// <summary>
        /// Converts an editor number into the row's position in the list view (ListViewItem.Index),
        /// or returns -1 when no row has it. A negative argument means the current editor,
        /// iSelected. Unlike GetFileNameByIndex, a non-numeric subitem 3 throws out of this method.
        /// </summary>
        internal int GetListIndexByEditor(int editorIndex)
        {
            if (editorIndex < 0)
            {
                editorIndex = this.iSelected;
            }
            int r = -1;
            foreach (ListViewItem lstItms in this.FileListView().Items)
            {
                if (Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(lstItms.SubItems[3].Text) == editorIndex)
                {
                    r = lstItms.Index;
                    break;
                }
            }
            return r;
        }

        /// <summary>
        /// Makes the editor of list row iIndex the active one. It records the previous editor,
        /// places the editor in a panel, copies its code, undo/redo state and view mode into the
        /// form, and for non-locked rows starts parsing and refreshes the function and error lists.
        /// Any failure in the outer block ends in ShowErrorDetails instead of propagating.
        /// </summary>
        private void ActivateItem(int iIndex, bool bMarkIfSelected, bool bLoadFirstFile)
        {
            try
            {
                // Selecting the row is optional, so a caller that reacts to a selection does not
                // select the row a second time.
                if (bMarkIfSelected)
                {
                    this.FileListView().Items[iIndex].Selected = true;
                }
                this.ResetPanel();
                // The previous editor number is kept in iSelectedOld before iSelected takes the
                // new row's number, so it must be saved first.
                this.iSelectedOld = this.iSelected;
                // iSelected indexes FormMain.Editor for the rest of this method, so the row's
                // subitem 3 must be a valid editor index. Val and rounding turn non-numeric text
                // into 0.
                this.iSelected = checked((int) Math.Round(Microsoft.VisualBasic.Conversion.Val(this.FileListView().Items[iIndex].SubItems[3].Text)));
                this.RetryCount = iIndex;
                // A popup that can take focus is closed so it does not stay over the newly
                // activated editor.
                if (global::AppGlobals.GetForms().GetPopupForm().CanFocus)
                {
                    global::AppGlobals.GetForms().GetPopupForm().Close();
                }
                // Decides which panel hosts the editor. ColumnIndex/LastKey describe the editor in
                // the GetEditorHost panel and RowIndex/LastValue the one in RightEditorPanel.
                // Editor-only mode or a first-file load always uses the host panel and clears the
                // right-panel record (RowIndex -1, LastValue empty).
                if (this.EditorOnlyMenuItem().Checked || bLoadFirstFile)
                {
                    Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(FormMain.Editor[this.iSelected], null, "SelectedItem", new object[] {
                           this.GetEditorHost() }, null, null);
                    this.ColumnIndex = this.iSelected;
                    this.RowIndex = -1;
                    this.LastKey = this.FileListView().Items[iIndex].SubItems[2].Text;
                    this.LastValue = string.Empty;
                }
                else if (this.CloseWhenEmpty)
                {
                    // When CloseWhenEmpty is set, the editor goes to the right panel unless it
                    // already sits in the host panel. For example, with ColumnIndex 2, activating
                    // editor 5 moves it right and sets RowIndex to 5, while activating editor 2
                    // leaves it in place.
                    if (this.iSelected != this.ColumnIndex)
                    {
                        Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(FormMain.Editor[this.iSelected], null, "SelectedItem", new object[] {
                            this.RightEditorPanel() }, null, null);
                        this.RowIndex = this.iSelected;
                        this.LastValue = this.FileListView().Items[iIndex].SubItems[2].Text;
                    }
                }
                else if (this.iSelected != this.RowIndex)
                {
                    // In the remaining case, an editor not already in the right panel (RowIndex)
                    // is moved into the host panel and recorded as ColumnIndex.
                    Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(FormMain.Editor[this.iSelected], null, "SelectedItem", new object[] {
                        this.GetEditorHost() }, null, null);
                    this.ColumnIndex = this.iSelected;
                    this.LastKey = this.FileListView().Items[iIndex].SubItems[2].Text;
                }
                // MarkerText takes a snapshot of the editor's current Code text each time a file
                // is activated.
                this.MarkerText = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "Code", new object[] {
                }, null, null, null));
                Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(FormMain.Editor[this.iSelected], null, "OntentSetFocus", new object[] {
                }, null, null, null, true);
                // The window title is built from BuildTitleName, the row's display text and
                // sKrcEditor.
                this.Text = this.BuildTitleName() + this.FileListView().Items[iIndex].Text + " - " + this.sKrcEditor;
                // Undo/redo menu items and buttons take their state and tooltips from the editor's
                // late-bound CanUndo, CanRedo, UndoHint and RedoHint members. PathForOpenCode
                // mirrors the BrowseToButton state.
                try
                {
                    this.UndoMenuItem().Enabled = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "CanUndo", new object[] {
                    }, null, null, null));
                    this.RedoMenuItem().Enabled = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "CanRedo", new object[] {
                    }, null, null, null));
                    this.UndoButton().Enabled = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "CanUndo", new object[] {
                    }, null, null, null));
                    this.RedoButton().Enabled = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "CanRedo", new object[] {
                    }, null, null, null));
                    this.UndoButton().ToolTipText = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "UndoHint", new object[] {
                    }, null, null, null));
                    this.RedoButton().ToolTipText = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "RedoHint", new object[] {
                    }, null, null, null));
                    if (this.BrowseToButton().Checked)
                    {
                        Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(FormMain.Editor[this.iSelected], null, "PathForOpenCode", new object[] {
                            true }, null, null);
                    }
                    else
                    {
                        Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(FormMain.Editor[this.iSelected], null, "PathForOpenCode", new object[] {
                            false }, null, null);
                    }
                }
                catch (Exception ex)
                {
                    Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                    // If any of those late-bound calls fails, all four undo/redo controls are
                    // disabled. Statements after the failing one are skipped, so PathForOpenCode
                    // may stay unchanged.
                    this.UndoMenuItem().Enabled = false;
                    this.RedoMenuItem().Enabled = false;
                    this.UndoButton().Enabled = false;
                    this.RedoButton().Enabled = false;
                    // Converting false to a string gives "False", which becomes the tooltip text.
                    this.UndoButton().ToolTipText = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(false);
                    this.RedoButton().ToolTipText = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(false);
                    Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
                }
                // The active file name and its lowercased extension are set here, after the editor
                // switch. RebuildFunctionList below and FindActiveItemIndex/FindActiveItemNumber
                // read them.
                this.sActFileTyp = Path.GetExtension(this.FileListView().Items[iIndex].SubItems[2].Text).ToLower();
                this.sActFileName = this.FileListView().Items[iIndex].SubItems[2].Text;
                this.RecentCount = 0;
                // Subitem 4 selects exactly one of the three view menu items, matched
                // case-sensitively against "Auf Datei", "Nur lesen" and "Schreibsperre". Any other
                // text, including empty or null through the ?? fallback, unchecks all three.
                switch (this.FileListView().Items[iIndex].SubItems[4].Text ?? "")
                {
                    case "Auf Datei":
                        {
                            this.HmiViewMenuItem().Checked = true;
                            this.MixedViewMenuItem().Checked = false;
                            this.AsciiViewMenuItem().Checked = false;
                            break;
                        }
                    case "Nur lesen":
                        {
                            this.HmiViewMenuItem().Checked = false;
                            this.MixedViewMenuItem().Checked = true;
                            this.AsciiViewMenuItem().Checked = false;
                            break;
                        }
                    case "Schreibsperre":
                        {
                            this.HmiViewMenuItem().Checked = false;
                            this.MixedViewMenuItem().Checked = false;
                            this.AsciiViewMenuItem().Checked = true;
                            break;
                        }
                    default:
                        {
                            this.HmiViewMenuItem().Checked = false;
                            this.MixedViewMenuItem().Checked = false;
                            this.AsciiViewMenuItem().Checked = false;
                            break;
                        }
                }
                // A failure of the editor's Modified call is ignored so that activation continues.
                try
                {
                    Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(FormMain.Editor[this.iSelected], null, "Modified", new object[] {
                    }, null, null, null, true);
                }
                catch (Exception ex)
                {
                    Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                    Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
                }
                this.ObjectBrowserListView().Invalidate();
                // Rows not marked "Schreibsperre" get parsed: the background worker starts only if
                // it is idle, because RunWorkerAsync on a busy worker throws. The function list
                // and the error list for the editor's File are then rebuilt.
                if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(this.FileListView().Items[iIndex].SubItems[4].Text, "Schreibsperre", false) != 0)
                {
                    if (!this.GetBackgroundWorker().IsBusy)
                    {
                        this.GetBackgroundWorker().RunWorkerAsync();
                    }
                    this.RebuildFunctionList();
                    this.RefreshErrorList(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "File", new object[] {
                    }, null, null, null)), true);
                }
                else if (Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "SelectedItem", new object[] {
                }, null, null, null) == (object)this.GetEditorHost())
                {
                    this.LeftTitleBarPanel().Visible = false;
                }
                else
                {
                    // For "Schreibsperre" rows, the title bar of whichever panel holds the editor
                    // is hidden; the host panel is checked first.
                    this.RightTitleBarPanel().Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Errors from any step above are reported through ShowErrorDetails, and the
                // remaining steps are skipped.
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                this.ShowErrorDetails();
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Refills the function drop-down of the panel that hosts the current editor, using the
        /// sFunc table entries of the active file. Only .src and .dat files get a list; other types
        /// hide that panel's title bar instead. Exceptions are swallowed.
        /// </summary>
        private void RebuildFunctionList()
        {
            try
            {
                // sActFileTyp is already lowercased by ActivateItem, so the exact comparison here
                // still covers ".SRC" files.
                if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(this.sActFileTyp, ".src", false) == 0 || Microsoft.VisualBasic.CompilerServices.Operators.CompareString(this.sActFileTyp, ".dat", false) == 0)
                {
                    // IsSelectingItem is true while the combo is cleared and refilled and goes
                    // back to false once it is rebuilt.
                    this.IsSelectingItem = true;
                    ComboIcon lst;
                    // The left combo and title bar belong to the GetEditorHost panel and the right
                    // ones to the other panel, matching where ActivateItem placed the editor.
                    if (Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "SelectedItem", new object[] {
                    }, null, null, null) == (object)this.GetEditorHost())
                    {
                        lst = this.LeftFunctionListCombo();
                        this.LeftTitleBarPanel().Visible = true;
                    }
                    else
                    {
                        lst = this.RightFunctionListCombo();
                        this.RightTitleBarPanel().Visible = true;
                    }
                    // The old selection index is kept so the same position can be restored after
                    // refilling.
                    int CBO_SelIndex = lst.SelectedIndex;
                    lst.BeginUpdate();
                    lst.Items.Clear();
                    // LastFunctionIndex is an inclusive upper bound for the sFunc rows.
                    int tIdx = this.LastFunctionIndex();
                    for (int i = 0; i <= tIdx; i++)
                    {
                        // sFunc columns used: 0 is the name (empty rows are skipped), 3 is the
                        // owning file, compared case-sensitively with sActFileName, and 4 is the
                        // visibility.
                        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(this.sFunc[i, 0], string.Empty, false) != 0 && Microsoft.VisualBasic.CompilerServices.Operators.CompareString(this.sFunc[i, 3], this.sActFileName, false) == 0)
                        {
                            ComboBoxIconItem lstItem = new ComboBoxIconItem();
                            lstItem.Text = this.sFunc[i, 0];
                            // Entries whose visibility is exactly "public" get image 1; all others
                            // get image 0.
                            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(this.sFunc[i, 4], "public", false) == 0)
                            {
                                lstItem.ImageIndex = 1;
                            }
                            else
                            {
                                lstItem.ImageIndex = 0;
                            }
                            lst.Items.Add(lstItem);
                        }
                    }
                    // The first item is selected, and the old index is restored only if it still
                    // fits. For example, an old index of 3 with 2 new items leaves index 0
                    // selected. An empty list selects nothing.
                    if (lst.Items.Count > 0)
                    {
                        lst.SelectedIndex = 0;
                        if (CBO_SelIndex > -1 & CBO_SelIndex < lst.Items.Count)
                        {
                            lst.SelectedIndex = CBO_SelIndex;
                        }
                    }
                    lst.EndUpdate();
                    this.IsSelectingItem = false;
                }
                else
                {
                    // For other file types the panel's function bar is hidden, using the same
                    // left/right choice as above.
                    if (Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "SelectedItem", new object[] {
                    }, null, null, null) == (object)this.GetEditorHost())
                    {
                        this.LeftTitleBarPanel().Visible = false;
                    }
                    else
                    {
                        this.RightTitleBarPanel().Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Activates a row only when it becomes selected; deselection events are ignored. It passes
        /// false for both flags, so the row is not selected again and the panel choice follows the
        /// normal rules.
        /// </summary>
        private void OnListItemSelectionChanged(Object eventSender, ListViewItemSelectionChangedEventArgs eventArgs)
        {
            if (eventArgs.IsSelected)
            {
                this.ActivateItem(eventArgs.ItemIndex, false, false);
            }
        }

        private void OnOpenFileClick(Object eventSender, EventArgs eventArgs)
        {
            // With no current directory set, the dialog starts in the application's startup
            // folder. sActDir is not changed to the chosen folder here.
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(this.sActDir, string.Empty, false) == 0)
            {
                this.sActDir = Application.StartupPath;
            }
            var DLG_OFD = this.GetOpenFileDialog();
            DLG_OFD.Filter = FormTranslator.Translate(global::StringTable.semanticString(291713958), string.Empty, string.Empty, string.Empty, string.Empty);
            DLG_OFD.FilterIndex = 1;
            DLG_OFD.InitialDirectory = this.sActDir;
            DLG_OFD.Title = FormTranslator.Translate(global::StringTable.semanticString(291713279), string.Empty, string.Empty, string.Empty, string.Empty);
            DLG_OFD.FileName = string.Empty;
            // Several files can be picked. A cancelled dialog loads nothing.
            DLG_OFD.Multiselect = true;
            if (DLG_OFD.ShowDialog() == DialogResult.OK)
            {
                // Each chosen file is loaded in order with LoadFile, which selects its row and
                // forces the host panel, with no cursor position (-1, -1).
                int loopTo = checked((int) Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DLG_OFD.FileNames.Length - 1));
                for (int i = 0; i <= loopTo; i++)
                {
                    this.LoadFile(DLG_OFD.FileNames[i], true, true, -1, -1, 0);
                }
            }
            DLG_OFD = null;
        }

        /// <summary>
        /// Opens one file by path. Missing files are reported with a translated message through
        /// AddEntry; two extensions from the string table and .srf/.snp/.sva are handed to
        /// dedicated openers and added to the recent list. Everything else goes to OpenFile, with
        /// companion files added when bLoadModule is set. BeginLoad is paired with EndLoad on every
        /// exit path, including errors.
        /// </summary>
        internal void LoadFile(string sFileFullPath, bool bMarkIfSelected, bool bLoadFirstFile, int iCol, int iLine, int miDir)
        {
            try
            {
                // Every return below is preceded by EndLoad, so a new early exit must call it too.
                this.BeginLoad();
                if (!File.Exists(sFileFullPath))
                {
                    this.AddEntry(FormTranslator.Translate(global::StringTable.semanticString(291713167), Path.GetFileName(sFileFullPath), string.Empty, string.Empty, string.Empty), global::StringTable.semanticString(291701284), 0, 0);
                    this.EndLoad();
                    return;
                }
                string sExt = Path.GetExtension(sFileFullPath).ToLower();
                // The extension has been lowercased, so these string-table comparisons are
                // effectively case-insensitive for the file name.
                if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sExt, global::StringTable.semanticString(291718164), false) == 0)
                {
                    this.OpenZipFile(sFileFullPath);
                    this.AddRecentFile(sFileFullPath);
                    this.EndLoad();
                    return;
                }
                if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sExt, global::StringTable.semanticString(291713189), false) == 0)
                {
                    this.LoadTreeFromXml(sFileFullPath);
                    this.AddRecentFile(sFileFullPath);
                    this.EndLoad();
                    return;
                }
                // These three extensions go to OpenDocumentFile instead of an editor tab.
                switch (sExt ?? "")
                {
                    case ".srf":
                    case ".snp":
                    case ".sva":
                        {
                            this.OpenDocumentFile(sFileFullPath);
                            this.AddRecentFile(sFileFullPath);
                            this.EndLoad();
                            return;
                        }
                }
                // When a .sub file is opened with bLoadModule on, its .src sibling is opened
                // first, or the .dat sibling if there is no .src. For example, "prog.sub" opens
                // "prog.src" and then "prog.sub". The Text compare method makes the replacement
                // case-insensitive.
                if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Path.GetExtension(sFileFullPath).ToLower(), ".sub", false) == 0 && this.bLoadModule)
                {
                    if (File.Exists(Microsoft.VisualBasic.Strings.Replace(sFileFullPath, ".sub", ".src", 1, -1, Microsoft.VisualBasic.CompareMethod.Text)))
                    {
                        this.OpenFile(Microsoft.VisualBasic.Strings.Replace(sFileFullPath, ".sub", ".src", 1, -1, Microsoft.VisualBasic.CompareMethod.Text), false, bLoadFirstFile, -1, -1, true, miDir);
                    }
                    else if (File.Exists(Microsoft.VisualBasic.Strings.Replace(sFileFullPath, ".sub", ".dat", 1, -1, Microsoft.VisualBasic.CompareMethod.Text)))
                    {
                        this.OpenFile(Microsoft.VisualBasic.Strings.Replace(sFileFullPath, ".sub", ".dat", 1, -1, Microsoft.VisualBasic.CompareMethod.Text), false, bLoadFirstFile, -1, -1, true, miDir);
                    }
                }
                // The requested file always gets bMarkIfSelected and the cursor position, but it
                // is passed 0 instead of miDir. Companion files get no marking, position -1 and
                // the caller's miDir.
                this.OpenFile(sFileFullPath, bMarkIfSelected, bLoadFirstFile, iCol, iLine, true, 0);
                // A .src file opened with bLoadModule pulls in its .sub sibling afterwards if that
                // exists, as does a .dat file.
                if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Path.GetExtension(sFileFullPath).ToLower(), ".src", false) == 0 && this.bLoadModule)
                {
                    if (File.Exists(Microsoft.VisualBasic.Strings.Replace(sFileFullPath, ".src", ".sub", 1, -1, Microsoft.VisualBasic.CompareMethod.Text)))
                    {
                        this.OpenFile(Microsoft.VisualBasic.Strings.Replace(sFileFullPath, ".src", ".sub", 1, -1, Microsoft.VisualBasic.CompareMethod.Text), false, bLoadFirstFile, -1, -1, true, miDir);
                    }
                }
                else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Path.GetExtension(sFileFullPath).ToLower(), ".dat", false) == 0 && this.bLoadModule && File.Exists(Microsoft.VisualBasic.Strings.Replace(sFileFullPath, ".dat", ".sub", 1, -1, Microsoft.VisualBasic.CompareMethod.Text)))
                {
                    this.OpenFile(Microsoft.VisualBasic.Strings.Replace(sFileFullPath, ".dat", ".sub", 1, -1, Microsoft.VisualBasic.CompareMethod.Text), false, bLoadFirstFile, -1, -1, true, miDir);
                }
                try
                {
                    // MarkerText and Modified refer to whichever editor iSelected points to after
                    // all the OpenFile calls.
                    this.MarkerText = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "Code", new object[] {
                                }, null, null, null));
                    Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(FormMain.Editor[this.iSelected], null, "Modified", new object[] {
                            }, null, null, null, true);
                    // the list is read from the symbols the parser OpenFile started is still filling: built once it has done
                    while (this.BackgroundWorkerCache.IsBusy)
                        Application.DoEvents();
                    this.RebuildFunctionList();
                }
                catch (Exception ex)
                {
                    Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                    Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
                }
                this.EndLoad();
            }
            catch (Exception ex)
            {
                // Unexpected errors are shown through ShowErrorDetails and EndLoad still runs, so
                // the loading state is always closed.
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                this.ShowErrorDetails();
                this.EndLoad();
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
        }
    }
}
