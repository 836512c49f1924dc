/*
 * Handles the main window's edit-menu, zoom, keyboard and tree-view events for the partial
 * FormMain class. Most handlers reach the active editor through Editor[iSelected] with late-bound
 * calls, so property names such as SelectedText, Rtf and SelectionStart are resolved at run time.
 * Editor actions insert or reformat text through FormatFoldedText while flags like
 * nEditorNoSelChange and busyFlags[iSelected] are held, then restore the caret or flip ItemFlagged
 * for that editor. Tree handlers turn a clicked or Enter-pressed node into a file path and open
 * .src, .dat, .sub and .ini files with LoadFile or .zip files with OpenZipFile. Exceptions are
 * recorded with ProjectData and either shown through ShowErrorDetails or dropped.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace TorriRen
{
    public partial class FormMain : System.Windows.Forms.Form
    {



        /// <summary>
        /// Double-clicking the file list inserts the text held in ModuleNames[1] at the current
        /// editor's caret, reformats the inserted block and puts the caret back where the insertion
        /// began.
        /// </summary>
        private void KrlListMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // With no list item selected the double-click does nothing.
            if (FileListView().SelectedItems.Count != 0)
            {
                // A dirty inline panel is reset first, so the insertion goes into the editor
                // rather than into pending panel state.
                if (isDirty)
                {
                    ResetPanel();
                }

                try
                {
                    // ApplyFlags(true, true) here is paired with ApplyFlags(false, true) on both
                    // the success path and the catch path, so the flags are restored whatever
                    // happens in between.
                    SyncEditorPosition();
                    ApplyFlags(true, true);
                    // pos is the caret before insertion; every carriage return in the inserted
                    // text becomes a space.
                    var pos = Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, "SelectionStart", new object[0], null, null, null));
                    NewLateBinding.LateSet(Editor[iSelected], null, "SelectedText", new object[]
                    {
                                ModuleNames[1].Replace("\r", " ")
                    }, null, null);

                    //Calculate new caret position
                    var flagRefresh_Text_Area = false;
                    // A form feed in the inserted text means that, after formatting, the selection
                    // is moved onto the form-feed line instead of being left as a bare caret.
                    if (Strings.InStr(ModuleNames[1], "\f", CompareMethod.Binary) > 0)
                    {
                        flagRefresh_Text_Area = true;
                    }

                    // num is the inserted length, found as the caret after insertion minus the
                    // caret before it; for example pos 120 and a caret of 168 give num 48.
                    var num = checked(Conversions.ToInteger(NewLateBinding.LateGet(Editor[iSelected], null, "SelectionStart", new object[0], null, null, null)) - pos);
                    object[] array;
                    (array = new object[2])[0] = pos;
                    array[1] = num;
                    object[] array2 = array;
                    // Both copy-back flags start true; LateCall leaves them true only for
                    // arguments it actually wrote back, and only those are read into pos and num.
                    bool[] array3 = { true, true };
                    NewLateBinding.LateCall(Editor[iSelected], null, "Select", array, null, null, array3, true);
                    if (array3[0])
                    {
                        pos = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array2[0]), typeof(int));
                    }

                    if (array3[1])
                    {
                        num = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array2[1]), typeof(int));
                    }

                    // The reselected block is read back and split on carriage returns into the
                    // line array FormatFoldedText takes.
                    var array4 = Conversions.ToString(
                        NewLateBinding.LateGet(Editor[iSelected], null, "SelectedText", new object[0], null, null, null))
                                .Split("\r".ToCharArray());
                    // Scroll bars are switched off before the selected block is replaced with its
                    // formatted form.
                    NewLateBinding.LateSet(Editor[iSelected], null, "ScrollBars", new object[]
                    {
                                false
                    }, null, null);
                    NewLateBinding.LateSet(Editor[iSelected], null, "SelectedText", new object[]
                    {
                                FormatFoldedText(array4, 0, 0, true, string.Empty)
                    }, null, null);
                    // The caret returns to the start of the insertion with nothing selected.
                    NewLateBinding.LateSet(Editor[iSelected], null, "SelectionStart", new object[]
                    {
                                pos
                    }, null, null);
                    NewLateBinding.LateSet(Editor[iSelected], null, "SelectionLength", new object[]
                    {
                                0
                    }, null, null);
                    if (flagRefresh_Text_Area)
                    {
                        // val is the 0-based index of the first form feed found from pos: InStr
                        // takes a 1-based start and returns a 1-based position, hence the minus
                        // one.
                        var val = checked(Strings.InStr(pos,
                            Conversions.ToString(NewLateBinding.LateGet(Editor[iSelected], null, "Text", new object[0],
                                null, null, null)), "\f", CompareMethod.Binary) - 1);
                        // val2 runs from the form feed up to and including the next carriage
                        // return; with the form feed at index 14 and the carriage return at index
                        // 20, InStr gives 21 and val2 is 21 - 14 = 7.
                        var val2 = checked(Strings.InStr(pos,
                            Conversions.ToString(NewLateBinding.LateGet(Editor[iSelected], null, "Text", new object[0],
                                null, null, null)), "\r", CompareMethod.Binary) - val);
                        NewLateBinding.LateSet(Editor[iSelected], null, "SelectionStart", new object[]
                        {
                                    val
                        }, null, null);
                        NewLateBinding.LateSet(Editor[iSelected], null, "SelectionLength", new object[]
                        {
                                    val2
                        }, null, null);
                    }

                    // Flags are cleared before focus goes back to the editor.
                    ApplyFlags(false, true);
                    NewLateBinding.LateCall(Editor[iSelected], null, "Focus", new object[0], null, null, null,
                        true);
                }
                catch (Exception ex)
                {
                    // On failure the error is recorded, flags are cleared and ShowErrorDetails
                    // displays it before the project error is cleared.
                    ProjectData.SetProjectError(ex);
                    ApplyFlags(false, true);
                    ShowErrorDetails();
                    ProjectData.ClearProjectError();
                }
            }
        }

        #region MenuEditEvents

        /// <summary>
        /// Reads the sender's Text, subtracts 1 by late-bound operator rules, so a numeric string
        /// converts to a number, and writes the result to the Text of the object returned by the
        /// sender's Tag indexed with 0.
        /// </summary>
        private void DecrementRow(object sender, System.EventArgs e)
        {
            NewLateBinding.LateSetComplex(NewLateBinding.LateGet(sender, (Type)null, "Tag", new object[]
            {
                        0
            }, null, null, null), (Type)null, "Text", new object[]
            {
                        Operators.SubtractObject(NewLateBinding.LateGet(sender, (Type)null, "Text", new object[0], null, null, null), 1)
            }, null, null, false, true);
        }

        /// <summary>
        /// Same late-bound pattern as DecrementRow, but it writes the sender's Width minus 1 to the
        /// Width of the sender's first column.
        /// </summary>
        private void DecrementColumn(object sender, System.EventArgs e)
        {
            NewLateBinding.LateSetComplex(NewLateBinding.LateGet(sender, (Type)null, "Columns", new object[]
            {
                        0
            }, null, null, null), (Type)null, "Width", new object[]
            {
                        Operators.SubtractObject(NewLateBinding.LateGet(sender, (Type)null, "Width", new object[0], null, null, null), 1)
            }, null, null, false, true);
        }

        /// <summary>
        /// Same as DecrementRow, but steps down by 70 instead of 1.
        /// </summary>
        private void DecrementByPage(object sender, System.EventArgs e)
        {
            NewLateBinding.LateSetComplex(NewLateBinding.LateGet(sender, (Type)null, "Tag", new object[]
            {
                        0
            }, null, null, null), (Type)null, "Text", new object[]
            {
                        Operators.SubtractObject(NewLateBinding.LateGet(sender, (Type)null, "Text", new object[0], null, null, null), 70)
            }, null, null, false, true);
        }

        /// <summary>
        /// Editor context-menu and toolbar handlers come in pairs that call the same routine, so
        /// both entry points behave identically.
        /// </summary>
        private void EditorUppercaseClick(object sender, System.EventArgs e)
        {
            RewriteSelectedLines();
        }

        private void UppercaseClick(object sender, System.EventArgs e)
        {
            RewriteSelectedLines();
        }

        private void EditorSwapCaseClick(object sender, System.EventArgs e)
        {
            InvertLetterCase();
        }

        private void EditorLowercaseClick(object sender, System.EventArgs e)
        {
            RewriteSelectedLinesFromAltProperty();
        }

        private void LowercaseClick(object sender, System.EventArgs e)
        {
            RewriteSelectedLinesFromAltProperty();
        }

        private void SwapCaseClick(object sender, System.EventArgs e)
        {
            InvertLetterCase();
        }

        private void EditorCapitalizeClick(object sender, System.EventArgs e)
        {
            CapitalizeWords();
        }

        private void CapitalizeClick(object sender, System.EventArgs e)
        {
            CapitalizeWords();
        }

        /// <summary>
        /// The two fold buttons share ItemFlagged[iSelected] as their open/closed state, so using
        /// one flips the state the other sees next time.
        /// </summary>
        private void OpenCloseAllFoldsButtonClick(object sender, System.EventArgs e)
        {
            ToggleList();
        }

        private void OpenCloseAllSpsFoldsButtonClick(object sender, System.EventArgs e)
        {
            ToggleNumbering();
        }

        /// <summary>
        /// Rewrites the whole editor as RTF, alternating between FormatFoldedText with third
        /// argument 0 and with 999; does nothing when HasListItems(true) is false.
        /// </summary>
        private void ToggleList()
        {
            if (HasListItems(true))
            {
                // Both flags stay set for the duration of the Rtf rewrite and are cleared
                // afterwards, so handlers that check them treat the rewrite as programmatic.
                nEditorNoSelChange = true;
                busyFlags[iSelected] = true;
                var text = NewLateBinding.LateGet(Editor[iSelected], null, "Text", new object[0], null, null, null);
                // The editor text is split on line feeds into the line array FormatFoldedText
                // expects.
                var lines = (string[])NewLateBinding.LateGet(text, null, "Split", new object[] { "\n" }, null, null, null);
                if (ItemFlagged[iSelected])
                {
                    NewLateBinding.LateSet(Editor[iSelected], null, "Rtf", new object[]
                    {
                        FormatFoldedText(lines, 0, 0, true, string.Empty)
                    }, null, null);
                }
                else
                {
                    NewLateBinding.LateSet(Editor[iSelected], null, "Rtf", new object[]
                    {
                        FormatFoldedText(lines, 0, 999, true, string.Empty)
                    }, null, null);
                }

                nEditorNoSelChange = false;
                busyFlags[iSelected] = false;
                // The state flips only after the rewrite, so the next click takes the other
                // branch.
                ItemFlagged[iSelected] = !ItemFlagged[iSelected];
            }
        }

        /// <summary>
        /// Same as ToggleList, except the non-flagged branch passes -1 instead of 999 to
        /// FormatFoldedText.
        /// </summary>
        private void ToggleNumbering()
        {
            if (HasListItems(true))
            {
                nEditorNoSelChange = true;
                busyFlags[iSelected] = true;
                var text = NewLateBinding.LateGet(Editor[iSelected], null, "Text", new object[0], null, null, null);
                var lines = (string[])NewLateBinding.LateGet(text, null, "Split", new object[] { "\n" }, null, null, null);
                if (ItemFlagged[iSelected])
                {
                    NewLateBinding.LateSet(Editor[iSelected], null, "Rtf", new object[]
                    {
                        FormatFoldedText(lines, 0, 0, true, string.Empty)
                    }, null, null);
                }
                else
                {
                    NewLateBinding.LateSet(Editor[iSelected], null, "Rtf", new object[]
                    {
                        FormatFoldedText(lines, 0, -1, true, string.Empty)
                    }, null, null);
                }

                nEditorNoSelChange = false;
                busyFlags[iSelected] = false;
                ItemFlagged[iSelected] = !ItemFlagged[iSelected];
            }
        }

        /// <summary>
        /// The zoom button passes 0 to SetZoom, and the back button passes -100.
        /// </summary>
        private void ZoomButtonClick(object sender, System.EventArgs e)
        {
            SetZoom(0);
        }

        private void NavigateBackClick(object sender, System.EventArgs e)
        {
            SetZoom(-100);
        }

        // zoom drop-down: a percentage item ("150%") sets that zoom
        private void ZoomItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The item text without its percent sign becomes the zoom value; text that is not a
            // number after that makes Conversions.ToInteger throw.
            SetZoom(Conversions.ToInteger(e.ClickedItem.Text.Replace("%", string.Empty)));
        }

        private void ZoomInClick(object sender, System.EventArgs e)
        {
            // Zoom steps by 10 from the rounded CharWidth; a CharWidth of 99.6 rounds to 100 and
            // zoom-in sets 110.
            SetZoom(checked((int)Math.Round(CharWidth) + 10));
        }

        private void ZoomOutClick(object sender, System.EventArgs e)
        {
            SetZoom(checked((int)Math.Round(CharWidth) - 10));
        }

        /// <summary>
        /// The menu item and the refresh button both open the same position-rename view.
        /// </summary>
        private void RenamePositionsClick(object sender, System.EventArgs e)
        {
            ShowPositionRename();
        }

        private void RefreshClick(object sender, System.EventArgs e)
        {
            ShowPositionRename();
        }

        private void EditorPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Return submits the inline form and Escape resets the panel; the arrow keys send the
            // keystroke strings returned by StringTable.axp.
            switch (e.KeyCode)
            {
                case Keys.Return:
                    ProcessInlineForm();
                    break;

                case Keys.Escape:
                    ResetPanel();
                    break;

                case Keys.Right:
                    SendKeys.Send(StringTable.axp(291754931));
                    break;

                case Keys.Left:
                    SendKeys.Send(StringTable.axp(291754943));
                    break;
            }
        }

        /// <summary>
        /// Finds the inline-form entry matching the current context and opens it through
        /// LoadSourceFile; FileLines[0] selects which list is searched and FileLines[1] and [2] are
        /// compared against each entry.
        /// </summary>
        private void ScanMatchingEntries(object sender, System.EventArgs e)
        {
            EditableListItem match = null;
            try
            {
                if (InlineFormCommandCombo().Visible)
                {
                    var found = false;
                    // Comparisons pass false for text compare, so they are binary and
                    // case-sensitive.
                    if (Operators.CompareString(FileLines[0], "<first-kind>", false) == 0)
                    {
                        foreach (EditableListItem group in UserInlineFormList().GetAllItems())
                        {
                            foreach (EditableListItem item in group.GetChildItems())
                            {
                                // A child entry matches when its sub-items 1 and 2 equal
                                // FileLines[1] and [2] and sub-item 4 equals the command combo
                                // text; the first match ends both loops through found.
                                if (Operators.CompareString(item.SubItems[1].Text, FileLines[1], false) == 0 &&
                                    Operators.CompareString(item.SubItems[2].Text, FileLines[2], false) == 0 &&
                                    Operators.CompareString(item.SubItems[4].Text, InlineFormCommandCombo().Text, false) == 0)
                                {
                                    match = item;
                                    found = true;
                                    break;
                                }
                            }

                            if (found)
                            {
                                break;
                            }
                        }
                    }
                    else if (Operators.CompareString(FileLines[0], "<second-kind>", false) == 0)
                    {
                        foreach (EditableListItem group in BasisInlineFormList().GetAllItems())
                        {
                            foreach (EditableListItem item in group.GetChildItems())
                            {
                                if (Operators.CompareString(item.SubItems[1].Text, FileLines[1], false) == 0 &&
                                    Operators.CompareString(item.SubItems[2].Text, FileLines[2], false) == 0 &&
                                    Operators.CompareString(item.SubItems[4].Text, InlineFormCommandCombo().Text, false) == 0)
                                {
                                    match = item;
                                    found = true;
                                    break;
                                }
                            }

                            if (found)
                            {
                                break;
                            }
                        }
                    }

                    // When a close is pending the panel is only reset; otherwise the editor
                    // position is synced and the literal "<selected-text>" replaces the editor's
                    // selection.
                    if (HasPendingClose)
                    {
                        if (isDirty)
                        {
                            ResetPanel();
                        }

                        HasPendingClose = true;
                    }
                    else
                    {
                        if (isDirty)
                        {
                            ResetPanel();
                        }

                        SyncEditorPosition();
                        NewLateBinding.LateSet(Editor[iSelected], null, "SelectedText", new object[]
                        {
                            "<selected-text>"
                        }, null, null);
                    }

                    // Both flags are set before LoadSourceFile runs, whichever list supplied the
                    // match.
                    IsReplaceOpen = true;
                    IsActivated = true;
                    // Only the "<second-kind>" list passes sub-items 7 and 8; the other case
                    // passes empty strings in their place.
                    if (Operators.CompareString(FileLines[0], "<second-kind>", false) == 0)
                    {
                        LoadSourceFile(FileLines[0], match.SubItems[1].Text, match.SubItems[2].Text,
                            match.SubItems[3].Text, InlineFormCommandCombo().Text, match.SubItems[7].Text,
                            match.SubItems[8].Text);
                    }
                    else
                    {
                        LoadSourceFile(FileLines[0], match.SubItems[1].Text, match.SubItems[2].Text,
                            match.SubItems[3].Text, InlineFormCommandCombo().Text, string.Empty, string.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ShowErrorDetails();
                ProjectData.ClearProjectError();
            }
        }

        #endregion

        #region Tree nodes

        /// <summary>
        /// Shows the selected node's path with " | " separators turned into backslashes, and
        /// enables buttons by image index: above 4 enables New Folder and below 6 enables Delete,
        /// so index 5 enables both.
        /// </summary>
        private void UpdateToolbarState(object sender, TreeViewEventArgs e)
        {
            try
            {
                var fullPath = e.Node.FullPath.Replace(" | ", "\\");
                ComputerPathLabel().Text = fullPath;
                if (e.Node.SelectedImageIndex > 4)
                {
                    NewFolderButton().Enabled = true;
                }
                else
                {
                    NewFolderButton().Enabled = false;
                }

                if (e.Node.SelectedImageIndex < 6)
                {
                    GetDeleteButton().Enabled = true;
                }
                else
                {
                    GetDeleteButton().Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Errors here are recorded and cleared without being shown.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void TreeKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter opens the explorer tree's selected node through OpenNodeFile.
                if (e.KeyCode == Keys.Return)
                {
                    OpenNodeFile(GetExplorerTree().SelectedNode);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// A click only records the node; OpenClickedNode opens a node only when it is the same
        /// node recorded here.
        /// </summary>
        private void TrackClickedNode(object sender, TreeNodeMouseClickEventArgs e)
        {
            SelectedTreeNode = e.Node;
        }

        private void OpenClickedNode(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node == SelectedTreeNode)
            {
                OpenNodeFile(e.Node);
            }
        }

        /// <summary>
        /// Shows the node's full path and enables the library menu entries for any selected node.
        /// </summary>
        private void ShowNodePath(object sender, TreeViewEventArgs e)
        {
            var text = e.Node.FullPath;
            ArchivePathLabel().Text = text;
            MenuEnabledDisableLibrary(true);
        }

        /// <summary>
        /// Enter opens the navigation tree's selected node through OpenNodeByExtension; errors are
        /// swallowed.
        /// </summary>
        private void NodeKeyOpen(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    OpenNodeByExtension(NavigationTree().SelectedNode);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// RecordClickedNode and OpenTreeNodeOnClick pair up the same way for the navigation tree
        /// as TrackClickedNode and OpenClickedNode do for the explorer tree.
        /// </summary>
        private void RecordClickedNode(object sender, TreeNodeMouseClickEventArgs e)
        {
            SelectedTreeNode = e.Node;
        }

        private void OpenTreeNodeOnClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node == SelectedTreeNode)
            {
                OpenNodeByExtension(e.Node);
            }
        }

        /// <summary>
        /// Replaces the node path's first segment with the root path stored in the node's Tag and
        /// opens the result; with FullPath "Lib\R1\a.src" and Text "C:\Data" it opens
        /// "C:\Data\R1\a.src".
        /// </summary>
        private void OpenNodeByExtension(TreeNode nodeParent)
        {
            var tag = nodeParent.Tag;
            // A node without a Tag uses a default NodeData, whose Text is then the root path.
            FileTreeView.NodeData nodeData = tag == null
                ? default(FileTreeView.NodeData)
                : (FileTreeView.NodeData)tag;
            var rootPath = nodeData.Text;
            var fullPath = nodeParent.FullPath;
            // Nodes whose path has no backslash, such as root nodes, open nothing.
            if (Strings.InStr(fullPath, "\\", CompareMethod.Binary) != 0)
            {
                // Mid starts at the first backslash, so it is kept in the appended part.
                fullPath = rootPath + Strings.Mid(fullPath, Strings.InStr(fullPath, "\\", CompareMethod.Binary));
                // Only nodes with selected image index 0 to 4 whose file exists are opened.
                if (nodeParent.SelectedImageIndex <= 4 && nodeParent.SelectedImageIndex >= 0 && File.Exists(fullPath))
                {
                    var extension = Path.GetExtension(fullPath).ToLower();
                    // Extensions are lower-cased first, so ".SRC" and ".src" load alike; other
                    // extensions are ignored.
                    switch (extension)
                    {
                        case ".src":
                        case ".dat":
                        case ".sub":
                        case ".ini":
                            // This path calls LoadFile with false as the third argument, while
                            // OpenNodeFile passes true.
                            LoadFile(fullPath, true, false, -1, -1, 0);
                            break;
                        case ".zip":
                            OpenZipFile(fullPath);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Opens an explorer-tree node by turning its " | "-separated path into a backslash path;
        /// exceptions are swallowed silently.
        /// </summary>
        private void OpenNodeFile(TreeNode nodeParent)
        {
            try
            {
                if (nodeParent.SelectedImageIndex <= 4 && nodeParent.SelectedImageIndex >= 0)
                {
                    var fullPath = nodeParent.FullPath;
                    fullPath = fullPath.Replace(" | ", "\\");
                    var extension = Path.GetExtension(fullPath);
                    switch (extension.ToLower())
                    {
                        case ".src":
                        case ".dat":
                        case ".sub":
                        case ".ini":
                            // Existence is checked only for the text file types; .zip paths go to
                            // OpenZipFile unchecked.
                            if (File.Exists(fullPath))
                            {
                                LoadFile(fullPath, true, true, -1, -1, 0);
                            }

                            break;
                        case ".zip":
                            OpenZipFile(fullPath);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        #endregion

        /// <summary>
        /// Joins two path parts so that exactly one backslash sits at the join when either side
        /// supplies one: "C:\a\" with "\b" and "C:\a" with "b" both give "C:\a\b".
        /// </summary>
        private string CombinePath(string basePath, string relativePath)
        {
            string result;
            if (basePath.EndsWith("\\") && relativePath.StartsWith("\\"))
            {
                // TrimStart drops every leading backslash of the relative part, so "\\b" also
                // joins as a single separator.
                result = basePath + relativePath.TrimStart('\\');
            }
            else if (!basePath.EndsWith("\\") && relativePath.StartsWith("\\"))
            {
                result = basePath + relativePath;
            }
            else if (basePath.EndsWith("\\") && !relativePath.StartsWith("\\"))
            {
                result = basePath + relativePath;
            }
            else
            {
                // With an empty basePath the result starts with a backslash, and an empty
                // relativePath leaves a trailing one.
                result = basePath + "\\" + relativePath;
            }

            return result;
        }
    }
}
