/*
 * Handles the main form's file, project, license, error-list and tool menu and toolbar events.
 * Most handlers only forward to helpers, and several menu and toolbar pairs share one target. The
 * field sActDir is shared state: the open-files dialog and the folder browser start there, and a
 * folder that passes the project check replaces it. The error-list handlers rely on ErrorListItem,
 * which the selection-changed handler keeps current, to open a file at a line. Dialogs held by
 * AppGlobals.GetForms() are reused: an already focusable instance is brought to the front,
 * otherwise it is placed, stored back and shown.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Lets the user choose several files at once and hands each path to LoadFile with the same
        /// fixed arguments, in the order the dialog returns them. Unlike the folder browser, it
        /// leaves sActDir unchanged.
        /// </summary>
        private void OpenArchiveClick(Object sender, EventArgs e)
        {
            // With no remembered directory yet, the dialog starts in the application's startup
            // folder.
            if (string.IsNullOrEmpty(sActDir))
            {
                sActDir = Application.StartupPath;
            }
            // The dialog comes from OpenFilesDialog(), so each property is set here again, and
            // FileName is cleared so an earlier choice does not carry over.
            OpenFileDialog openFileDialog = OpenFilesDialog();
            {
                // Filter and title are string-table entries passed through
                // FormTranslator.Translate; the four Strings.Trim(string.Empty) arguments each
                // evaluate to an empty string.
                openFileDialog.Filter = global::FormTranslator.Translate(global::StringTable.GetString(291765580), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty));
                // FilterIndex is one-based, so this selects the first filter pair.
                openFileDialog.FilterIndex = 1;
                openFileDialog.InitialDirectory = sActDir;
                openFileDialog.Title = global::FormTranslator.Translate(global::StringTable.GetString(291713279), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty));
                openFileDialog.FileName = string.Empty;
                openFileDialog.Multiselect = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // FileNames.Length - 1 is the last valid index: three chosen files give loopTo
                    // 2 and indices 0, 1, 2, and an empty array gives -1, so the loop body never
                    // runs.
                    int loopTo = unchecked(openFileDialog.FileNames.Length) - 1;
                    for (int xs = 0; xs <= loopTo; xs++)
                        LoadFile(openFileDialog.FileNames[xs], true, true, -1, -1, 0);
                }
            }
        }

        /// <summary>
        /// Accepts a folder as a project only if one of its direct subdirectories matches a
        /// string-table suffix, then adds it to the navigation tree as a Project node.
        /// </summary>
        private void OnBrowseFolderClick(Object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            // Kept in its own try so that a SelectedPath the dialog rejects does not stop it from
            // opening.
            try { folderBrowserDialog.SelectedPath = sActDir; }
            catch (Exception ex){}
            

            try
            {
                folderBrowserDialog.Description = global::FormTranslator.Translate(global::StringTable.GetString(291764937), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty));
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    bool bProject = false;
                    // Only direct children are listed (TopDirectoryOnly), filtered by a search
                    // pattern from the string table.
                    string[] SubDirs = Directory.GetDirectories(folderBrowserDialog.SelectedPath, global::StringTable.GetString(291723870), SearchOption.TopDirectoryOnly);
                    for (int i = 0; (i <= unchecked(SubDirs.Length - 1)); i++)
                    {
                        // Separators are normalised to backslashes before the case-insensitive
                        // suffix test, and the first match ends the scan.
                        if (SubDirs[i].Replace(Path.DirectorySeparatorChar, '\\').EndsWith(global::StringTable.GetString(291701628), StringComparison.OrdinalIgnoreCase) == true) { bProject = true; break; }
                    }
                    // Without a match, a translated message goes through AddEntry and the handler
                    // returns, leaving sActDir and the tree unchanged.
                    if (bProject == false)
                    {
                        AddEntry(global::FormTranslator.Translate(global::StringTable.GetString(291764867), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty)), global::StringTable.GetString(291701284), 0, 0);
                        return;
                    }
                    // Trailing backslashes are removed so the last split segment is the folder
                    // name. For example, "C:\Work\Cell1\" becomes "C:\Work\Cell1", which splits
                    // into "C:", "Work", "Cell1". Without the trim, the last segment would be
                    // empty.
                    string sDirectory = folderBrowserDialog.SelectedPath.TrimEnd(new char[] { '\\' });
                    // sActDir is updated only after the project check has passed.
                    sActDir = sDirectory;
                    global::FileTreeView.NodeData DI = new global::FileTreeView.NodeData
                    {
                        Kind = global::FileTreeView.NodeKind.Project,
                        Text = sDirectory
                    };
                    // Splits on both the backslash and the platform separator, so either form
                    // yields the folder name as the last element.
                    string[] dir = sDirectory.Split(new char[] { '\\', Path.DirectorySeparatorChar });
                    NavigationTree().AddEntry(DI, true, dir[dir.Length - 1], true, -1);
                    RefreshProjectTree();
                    NavigationTree().Focus();
                    // SelectedNode is taken to be the node just added. If no node is selected, the
                    // resulting exception ends up in the catch below and the tooltip is not set.
                    NavigationTree().SelectedNode.ToolTipText = dir[dir.Length - 1] + Environment.NewLine + sDirectory;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void AddFilesToArchiveClick(Object sender, EventArgs e)
        {
            AddFilesToSelected();
        }

        /// <summary>
        /// Opens the project settings dialog for the selected tree node, and only when the node's
        /// NodeData.Text names an existing directory.
        /// </summary>
        private void OptionPackagesClick(Object sender, EventArgs e)
        {
            if (NavigationTree().Nodes.Count != 0)
            {
                // The node Tag carries the NodeData; a null Tag falls back to the default value
                // instead of attempting the cast.
                object tag = NavigationTree().SelectedNode.Tag;
                global::FileTreeView.NodeData DI;
                if (tag == null) DI = default;
                else DI = (global::FileTreeView.NodeData)tag;
                string directory = DI.Text;
                // Directory.Exists returns false for a null, empty or missing path, so no dialog
                // opens in those cases.
                if (Directory.Exists(directory) == true)
                {
                    // KrcPath is assigned on the shared settings instance before it is shown
                    // modally, so the dialog sees the chosen directory.
                    global::AppGlobals.GetForms().GetFormProjectSettings().KrcPath = directory;
                    var projectSettingsForm = global::AppGlobals.GetForms().GetFormProjectSettings();
                    projectSettingsForm.ShowDialog();
                }
            }
        }

        private void OnShowFileInExplorerClick(Object sender, EventArgs e)
        {
            // Starts a process named by a string-table entry, with an argument of a string-table
            // prefix followed by sActFileName; any failure to start is ignored.
            try { Process.Start(global::StringTable.GetString(291764920), global::StringTable.GetString(291764815) + sActFileName); }
            catch (Exception ex) { }
        }

        /// <summary>
        /// The toolbar button and the menu item below both call CopyFileWithDialog with an empty
        /// string and true.
        /// </summary>
        private void MyHmiDesignerButtonClick(Object sender, EventArgs e)
        {
            CopyFileWithDialog(string.Empty, true);
        }

        private void MyHmiDesignerClick(Object sender, EventArgs e)
        {
            CopyFileWithDialog(string.Empty, true);
        }

        /// <summary>
        /// Forwards to ExecuteCommand with false.
        /// </summary>
        private void EditorEditInlineFormClick(Object sender, EventArgs e)
        {
            ExecuteCommand(false);
        }

        /// <summary>
        /// Builds a new license dialog, fills its labels with translated text and sets the
        /// activation state from CheckActivation before showing it modally.
        /// </summary>
        private void OnLicenseMenuClick(Object sender, EventArgs e)
        {
            FormLicenses formLicenses = new FormLicenses();
            ((Form)formLicenses).Owner = (Form)this;
            ((Form)formLicenses).StartPosition = FormStartPosition.CenterParent;
            ((Form)formLicenses).Text = global::FormTranslator.Translate(global::StringTable.GetString(291764830), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty));
            formLicenses.lblTitle.Text = global::FormTranslator.Translate(global::StringTable.GetString(291764849), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty));
            formLicenses.lblProduct.Text = global::FormTranslator.Translate(global::StringTable.GetString(291764768), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty));
            formLicenses.lblProductId.Text = global::FormTranslator.Translate(global::StringTable.GetString(291722094), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty));
            formLicenses.lblActState.Text = global::FormTranslator.Translate(global::StringTable.GetString(291764786), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty));
            formLicenses.btnActivate1.Text = global::FormTranslator.Translate(global::StringTable.GetString(291719233), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty));
            // The activate button is wired to OnLicenseButtonClick, which recomputes the same
            // state on the open dialog.
            formLicenses.btnActivate1.Click += new EventHandler(OnLicenseButtonClick);
            global::Placeholder activation = new global::Placeholder();
            int iOpen = -1;
            string aDetails = string.Empty;
            // The language argument is the first two characters of CurrentLanguage in lower case,
            // so CurrentLanguage must be at least two characters long or Substring throws. iOpen
            // and aDetails come back through ref.
            if (activation.CheckActivation(global::StringTable.GetString(291756159), (Form)this, config.Activations, global::FormTranslator.CurrentLanguage.Substring(0, 2).ToLower(), true, ref iOpen, ref aDetails) == true)
            {
                // There are three outcomes. A true result with iOpen >= 0 enables the button and
                // shows the count, for example iOpen 3 gives "3" plus a separator and a translated
                // text. A true result with a negative iOpen disables the button. A false result
                // enables it with a different text.
                if (iOpen >= 0)
                {
                    formLicenses.btnActivate1.Enabled = true;
                    formLicenses.lblState1.Text = iOpen.ToString() + global::StringTable.GetString(291724062) + global::FormTranslator.Translate(global::StringTable.GetString(291764798), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty));
                }
                else
                {
                    formLicenses.lblState1.Text = global::FormTranslator.Translate(global::StringTable.GetString(291765203), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty));
                    formLicenses.btnActivate1.Enabled = false;
                }
            }
            else
            {
                formLicenses.lblState1.Text = global::FormTranslator.Translate(global::StringTable.GetString(291765219), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty));
                formLicenses.btnActivate1.Enabled = true;
            }
            // The details text returned by the check is written in every outcome, before the
            // dialog is shown.
            formLicenses.lblProductId1.Text = aDetails;
            ((Form)formLicenses).ShowDialog();
        }

        /// <summary>
        /// Runs the activation check, then finds the license dialog from the clicked button and
        /// repeats the three-way state update that OnLicenseMenuClick makes.
        /// </summary>
        private void OnLicenseButtonClick(Object sender, EventArgs e)
        {
            global::Placeholder activation = new global::Placeholder();
            activation.CheckActivation(global::StringTable.GetString(291756159), (Form)this, config.Activations, global::FormTranslator.CurrentLanguage.Substring(0, 2).ToLower(), true);
            // Assumes the button sits exactly three Parent levels below the FormLicenses instance;
            // any other nesting makes this cast throw.
            FormLicenses formLicenses = (FormLicenses)((Button)sender).Parent.Parent.Parent;
            int iOpen = -1;
            string aDetails = string.Empty;
            // The second call fills iOpen and aDetails for the labels. In this handler aDetails is
            // not written to lblProductId1.
            if (activation.CheckActivation(global::StringTable.GetString(291756159), (Form)this, config.Activations, global::FormTranslator.CurrentLanguage.Substring(0, 2).ToLower(), true, ref iOpen, ref aDetails) == true)
            {
                if (iOpen >= 0)
                {
                    formLicenses.btnActivate1.Enabled = true;
                    formLicenses.lblState1.Text = iOpen.ToString() + global::StringTable.GetString(291724062) + global::FormTranslator.Translate(global::StringTable.GetString(291764798), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty));
                }
                else
                {
                    formLicenses.lblState1.Text = global::FormTranslator.Translate(global::StringTable.GetString(291765203), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty));
                    formLicenses.btnActivate1.Enabled = false;
                }
            }
            else
            {
                formLicenses.lblState1.Text = global::FormTranslator.Translate(global::StringTable.GetString(291765219), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty));
                formLicenses.btnActivate1.Enabled = true;
            }
        }

        /// <summary>
        /// Stores the item from every selection change, whether the item was selected or
        /// deselected, so ErrorListItem holds the last item the event reported.
        /// </summary>
        private void ErrorListItemSelectionChanged(Object sender, ListViewItemSelectionChangedEventArgs e)
        {
            ErrorListItem = e.Item;
        }

        /// <summary>
        /// Jumps to the source of the remembered error-list item, except for items with image index
        /// 0, which only show a translated message.
        /// </summary>
        private void ErrorListMouseDoubleClick(Object sender, MouseEventArgs e)
        {
            if (ErrorListItem != null)
            {
                if (ErrorListItem.ImageIndex == 0)
                {
                    MessageBox.Show(global::FormTranslator.Translate(global::StringTable.GetString(291765239), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty), Strings.Trim(string.Empty)).Replace(global::StringTable.GetString(291719520), global::StringTable.GetString(291732799)), ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Sub-item 4 holds the file name and sub-item 3 the line number as text.
                string filename = ErrorListItem.SubItems[4].Text;
                // The displayed line is converted and reduced by one, so "12" is passed as 11.
                // Non-numeric text makes Conversions.ToInteger throw, and here nothing catches it.
                OpenFile(filename, true, true, checked(Conversions.ToInteger(ErrorListItem.SubItems[3].Text) - 1), 0, true, 0);
                // After OpenFile, a method named by a string-table entry is late-bound and called
                // with no arguments on the editor at iSelected.
                NewLateBinding.LateCall(Editor[iSelected], null, global::StringTable.GetString(291705713), new object[0], null, null, null, true);
            }
        }

        /// <summary>
        /// Performs the same jump as the double-click handler, but without the image-index check.
        /// Any conversion or open error is caught and ignored.
        /// </summary>
        private void JumpToErrorClick(Object sender, EventArgs e)
        {
            try
            {
                if (ErrorListItem != null)
                {
                    string filename = ErrorListItem.SubItems[4].Text;
                    OpenFile(filename, true, true, checked(Conversions.ToInteger(ErrorListItem.SubItems[3].Text) - 1), 0, true, 0);
                    NewLateBinding.LateCall(Editor[iSelected], null, global::StringTable.GetString(291705713), new object[0], null, null, null, true);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Both options handlers set this form as the Owner of the shared options form before
        /// showing it modally.
        /// </summary>
        private void InlineFormSettingsButtonClick(Object sender, EventArgs e)
        {
            global::AppGlobals.GetForms().GetFormOptions().Owner = (Form)this;
            var optionsForm = global::AppGlobals.GetForms().GetFormOptions();
            optionsForm.ShowDialog();
        }

        private void InlineFormSettingsClick(Object sender, EventArgs e)
        {
            global::AppGlobals.GetForms().GetFormOptions().Owner = (Form)this;
            var optionsForm = global::AppGlobals.GetForms().GetFormOptions();
            optionsForm.ShowDialog();
        }

        private void RenamePdatButtonClick(Object sender, EventArgs e)
        {
            ShowRenameForm();
        }

        /// <summary>
        /// A focusable rename form, meaning one that is visible and enabled, is brought to the
        /// front. Otherwise it is positioned, stored back and shown modally.
        /// </summary>
        internal void ShowRenameForm()
        {
            if (global::AppGlobals.GetForms().GetFormPdatRename().CanFocus == true)
                global::AppGlobals.GetForms().GetFormPdatRename().BringToFront();
            else
            {
                var forms = global::AppGlobals.GetForms();
                object renameForm = forms.GetFormPdatRename();
                // PlaceOnScreen takes an object by ref. The result is cast back for SetForm, so it
                // must still be a FormPdatRename, or the cast throws.
                PlaceOnScreen(ref renameForm, false);
                forms.SetForm((FormPdatRename)renameForm);
                var shownForm = global::AppGlobals.GetForms().GetFormPdatRename();
                shownForm.ShowDialog();
            }

        }

        private void RenamePdatClick(Object sender, EventArgs e)
        {
            ShowRenameForm();
        }

        /// <summary>
        /// Forwards to ToggleNumbering.
        /// </summary>
        private void OpenCloseAllSpsFoldsClick(Object sender, EventArgs e)
        {
            ToggleNumbering();
        }

        /// <summary>
        /// Starts a process for the selected tree node. The argument is built from the node's
        /// NodeData.Text and, when present, the part of the node path that follows a string-table
        /// marker.
        /// </summary>
        private void OpenFolderInExplorerClick(Object sender, EventArgs e)
        {
            try
            {
                object tag = NavigationTree().SelectedNode.Tag;
                global::FileTreeView.NodeData DI;
                if (tag == null) DI = default;
                else DI = (global::FileTreeView.NodeData)tag;
                string sDirFull = DI.Text;

                string nodefullpath = NavigationTree().SelectedNode.FullPath;
                // Without the marker in FullPath, the base directory alone is formatted into the
                // argument.
                if (nodefullpath.Contains(global::StringTable.GetString(291723878)) == false)
                {
                    nodefullpath = string.Empty;
                    Process.Start(global::StringTable.GetString(291764920), string.Format(global::StringTable.GetString(291764424), sDirFull));
                }
                else
                {
                    // Keeps the text after the first character of the marker's first occurrence.
                    // Path.Combine then joins it to the base directory, and a rooted remainder
                    // replaces the base entirely.
                    nodefullpath = nodefullpath.Substring(checked(nodefullpath.IndexOf(global::StringTable.GetString(291723878)) + 1));
                    string actfilename = Path.Combine(sDirFull, nodefullpath);
                    // Image index 5 chooses the formatted argument form. Other nodes use the same
                    // prefix form as OnShowFileInExplorerClick.
                    if (NavigationTree().SelectedNode.ImageIndex != 5)
                        Process.Start(global::StringTable.GetString(291764920), global::StringTable.GetString(291764815) + actfilename);
                    else
                        Process.Start(global::StringTable.GetString(291764920), string.Format(global::StringTable.GetString(291764424), actfilename));
                }
            }
            catch (Exception ex)
            {
                // Any failure in this handler, including a null SelectedNode, is reported through
                // ShowErrorDetails.
                ShowErrorDetails();
            }
        }

        /// <summary>
        /// Follows the same reuse pattern as ShowRenameForm, but sets this form as Owner and shows
        /// the overview modelessly, so the main form stays usable.
        /// </summary>
        internal void ShowToolOverview()
        {
            if (global::AppGlobals.GetForms().GetFormToolBaseOverview().CanFocus == true)
                global::AppGlobals.GetForms().GetFormToolBaseOverview().BringToFront();
            else
            {
                var forms = global::AppGlobals.GetForms();
                object overviewForm = forms.GetFormToolBaseOverview();
                PlaceOnScreen(ref overviewForm, false);
                forms.SetForm((FormToolBaseOverview)overviewForm);
                var ownedForm = global::AppGlobals.GetForms().GetFormToolBaseOverview();
                ownedForm.Owner = (Form)this;
                var shownForm = global::AppGlobals.GetForms().GetFormToolBaseOverview();
                shownForm.Show();
            }
        }

        private void ToolBaseOverviewButtonClick(Object sender, EventArgs e)
        {
            ShowToolOverview();
        }

        private void ToolBaseOverviewClick(Object sender, EventArgs e)
        {
            ShowToolOverview();
        }

        /// <summary>
        /// The finally block makes base.Dispose run even if Components.Dispose throws. Components
        /// is released only when disposing is true, not on the finalizer path.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && Components != null)
                {
                    Components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}
