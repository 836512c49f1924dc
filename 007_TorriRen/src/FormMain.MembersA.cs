using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SyvaRa;

namespace TorriRen
{
    public partial class FormMain : Form
    {
        // Controls the callers reach that have no field in the designer list.
        [AccessedThroughProperty("EditorOnlyToolStripMenuItem")]
        private ToolStripMenuItem EditorOnlyToolStripMenuItem = new ToolStripMenuItem();
        [AccessedThroughProperty("VerticalLayoutToolStripMenuItem")]
        private ToolStripMenuItem VerticalLayoutToolStripMenuItem = new ToolStripMenuItem();
        [AccessedThroughProperty("CheckBoxStayOpen")]
        private CheckBox CheckBoxStayOpen = new CheckBox();

        // Line chosen in the editor (-1: none); set by the constructor.
        private int SelectedLine;

        // Nesting of the busy/load/update brackets (wait cursor, list views).
        private int BusyCount;
        private int EnvironmentUpdateCount;

        #region "Control accessors"

        // File list: the splitter bar laid over the list's first column.
        internal virtual Panel ColumnSplitter()
        {
            return this.SplitListViewFiles;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void ColumnSplitter(Panel a)
        {
            MouseEventHandler value = OnSplitterMouseDown;
            MouseEventHandler value2 = OnSplitterMouseMove;
            MouseEventHandler value3 = OnSplitterMouseUp;
            Panel tmp = this.SplitListViewFiles;
            if (tmp != null)
            {
                tmp.MouseDown -= value;
                tmp.MouseMove -= value2;
                tmp.MouseUp -= value3;
            }
            this.SplitListViewFiles = a;
            tmp = this.SplitListViewFiles;
            if (tmp != null)
            {
                tmp.MouseDown += value;
                tmp.MouseMove += value2;
                tmp.MouseUp += value3;
            }
        }

        internal virtual Panel FileListOverlay()
        {
            return this.ColumnSplitter();
        }

        internal virtual Panel FileListOverlayControl()
        {
            return this.ColumnSplitter();
        }

        // Split container of the file list and the detail panes (config.SplitH2).
        internal virtual SplitContainer DetailSplitContainer()
        {
            return this.SplitLeft2;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void DetailSplitContainer(SplitContainer a)
        {
            this.SplitLeft2 = a;
        }

        internal virtual SplitContainer EditorSplitContainer()
        {
            return this.GetEditorSplitter();
        }

        internal ContextMenuStrip FileContextMenuStrip
        {
            get
            {
                return this.ContextMenuFiles;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this.ContextMenuFiles = value;
            }
        }

        internal ToolStripSeparator ArchiveMenuSeparator
        {
            get
            {
                return this.ToolStripSeparator14;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this.ToolStripSeparator14 = value;
            }
        }

        internal ToolStripMenuItem RefreshFolderToolStripMenuItem
        {
            get
            {
                return this.AddFilesToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this.AddFilesToolStripMenuItem = value;
            }
        }

        // Status bar: line/column and selection length.
        internal virtual ToolStripStatusLabel PositionLabel()
        {
            return this.ToolStripStatusCursor;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void PositionLabel(ToolStripStatusLabel a)
        {
            this.ToolStripStatusCursor = a;
        }

        internal virtual ToolStripStatusLabel SelectionLengthLabel()
        {
            return this.ToolStripStatusSelLen;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SelectionLengthLabel(ToolStripStatusLabel a)
        {
            this.ToolStripStatusSelLen = a;
        }

        // Status bar: time, type icon and the two buttons that page through the messages.
        internal virtual ToolStripStatusLabel TimeLabel()
        {
            return this.ToolStripStatusTime;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void TimeLabel(ToolStripStatusLabel a)
        {
            this.ToolStripStatusTime = a;
        }

        internal virtual ToolStripStatusLabel StatusIconLabel()
        {
            return this.ToolStripStatusType;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void StatusIconLabel(ToolStripStatusLabel a)
        {
            this.ToolStripStatusType = a;
        }

        internal virtual ToolStripStatusLabel GetPreviousStatusButton()
        {
            return this.ToolStripStatusMsgUp;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void GetPreviousStatusButton(ToolStripStatusLabel a)
        {
            EventHandler value = PreviousStatusMessageClick;
            ToolStripStatusLabel tmp = this.ToolStripStatusMsgUp;
            if (tmp != null)
            {
                tmp.Click -= value;
            }
            this.ToolStripStatusMsgUp = a;
            tmp = this.ToolStripStatusMsgUp;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        internal virtual ToolStripStatusLabel GetNextStatusButton()
        {
            return this.ToolStripStatusMsgDown;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void GetNextStatusButton(ToolStripStatusLabel a)
        {
            EventHandler value = NextStatusMessageClick;
            ToolStripStatusLabel tmp = this.ToolStripStatusMsgDown;
            if (tmp != null)
            {
                tmp.Click -= value;
            }
            this.ToolStripStatusMsgDown = a;
            tmp = this.ToolStripStatusMsgDown;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // View modes HMI / MIX / ASCII (list column 4): menu items and tool bar buttons.
        internal virtual ToolStripButton HmiViewButton()
        {
            return this.HmiViewToolStripButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void HmiViewButton(ToolStripButton a)
        {
            EventHandler value = HmiViewClick;
            ToolStripButton tmp = this.HmiViewToolStripButton;
            if (tmp != null)
            {
                tmp.Click -= value;
            }
            this.HmiViewToolStripButton = a;
            tmp = this.HmiViewToolStripButton;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Editor layout: one editor, or two side by side / one above the other.
        internal virtual ToolStripMenuItem EditorOnlyMenuItem()
        {
            return this.EditorOnlyToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void EditorOnlyMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = editorOnlyToolStripMenuItem_Click;
            ToolStripMenuItem tmp = this.EditorOnlyToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }
            this.EditorOnlyToolStripMenuItem = a;
            tmp = this.EditorOnlyToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        internal virtual ToolStripMenuItem VerticalLayoutMenuItem()
        {
            return this.VerticalLayoutToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void VerticalLayoutMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = vertikalLayoutToolStripMenuItem_Click;
            ToolStripMenuItem tmp = this.VerticalLayoutToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }
            this.VerticalLayoutToolStripMenuItem = a;
            tmp = this.VerticalLayoutToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        internal virtual CheckBox StayOpenCheckBox()
        {
            return this.CheckBoxStayOpen;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void StayOpenCheckBox(CheckBox a)
        {
            this.CheckBoxStayOpen = a;
        }

        // Tool bar toggles.
        internal virtual ToolStripMenuItem FoldsWriteProtectedMenuItem()
        {
            return this.FoldsProtectedMenuItem;
        }

        internal virtual ToolStripButton MyHmiButton()
        {
            return this.GetMyHmiButton();
        }

        // News pictures.
        internal virtual global::CoverPictureBox GetPreviewBox()
        {
            return this.GetCoverPictureBox();
        }

        internal virtual global::CoverPictureBox PreviewPanel()
        {
            return this.GetCoverPictureBox();
        }

        // Dialogs.
        internal virtual OpenFileDialog GetOpenFileDialog()
        {
            return this.FileOpenDialog();
        }

        internal virtual OpenFileDialog OpenFilesDialog()
        {
            return this.FileOpenDialog();
        }

        internal virtual OpenFileDialog ImportDialog()
        {
            return this.FileOpenDialog();
        }

        internal virtual SaveFileDialog SaveDialog()
        {
            return this.SaveFileDialog1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SaveDialog(SaveFileDialog a)
        {
            this.SaveFileDialog1 = a;
        }

        internal virtual PrintDialog PrintDialogCtrl()
        {
            return this.PrintDialog1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void PrintDialogCtrl(PrintDialog a)
        {
            this.PrintDialog1 = a;
        }

        internal virtual EditorSession RichTextBoxPrintCtrl()
        {
            return this.GetEditorSession();
        }

        // Background workers.
        internal virtual BackgroundWorker BackgroundBuildStructTree()
        {
            return this.GetRoutineWorker();
        }

        internal virtual BackgroundWorker FunctionWorker()
        {
            return this.GetRoutineWorker();
        }

        internal virtual BackgroundWorker GetBackgroundWorker()
        {
            return this.GetRoutineWorker();
        }

        // Timers.
        internal virtual System.Windows.Forms.Timer GetStartupTimer()
        {
            return this.TimerActivation;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void GetStartupTimer(System.Windows.Forms.Timer a)
        {
            EventHandler value = HandleFormLoad;
            System.Windows.Forms.Timer tmp = this.TimerActivation;
            if (tmp != null)
            {
                tmp.Tick -= value;
            }
            this.TimerActivation = a;
            tmp = this.TimerActivation;
            if (tmp != null)
            {
                tmp.Tick += value;
            }
        }

        internal virtual System.Windows.Forms.Timer IdleTimer()
        {
            return this.TimerLostFocus;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void IdleTimer(System.Windows.Forms.Timer a)
        {
            EventHandler value = OnIdleEvent;
            System.Windows.Forms.Timer tmp = this.TimerLostFocus;
            if (tmp != null)
            {
                tmp.Tick -= value;
            }
            this.TimerLostFocus = a;
            tmp = this.TimerLostFocus;
            if (tmp != null)
            {
                tmp.Tick += value;
            }
        }

        internal virtual System.Windows.Forms.Timer FadeTimer()
        {
            return this.TimerStatusMsg;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void FadeTimer(System.Windows.Forms.Timer a)
        {
            EventHandler value = OnFadeTick;
            System.Windows.Forms.Timer tmp = this.TimerStatusMsg;
            if (tmp != null)
            {
                tmp.Tick -= value;
            }
            this.TimerStatusMsg = a;
            tmp = this.TimerStatusMsg;
            if (tmp != null)
            {
                tmp.Tick += value;
            }
        }

        #endregion

        #region "Menu and tool bar handlers"

        private void ArchiveRefreshButtonClick(object sender, EventArgs e)
        {
            this.toolRefreshTree_Click(sender, e);
        }

        private void HorizontalLayoutButtonClick(object sender, EventArgs e)
        {
            this.toolStripMenuItemHorizontalLayout_Click(sender, e);
        }

        private void SaveArchive_Click(object sender, EventArgs e)
        {
            this.SaveZipArchive();
        }

        private void SaveArchiveMenu_Click(object sender, EventArgs e)
        {
            this.SaveZipArchive();
        }

        private void CloseArchive_Click(object sender, EventArgs e)
        {
            this.CloseNode(string.Empty);
        }

        private void CloseArchiveMenu_Click(object sender, EventArgs e)
        {
            this.CloseNode(string.Empty);
        }

        private void NewFileInArchive_Click(object sender, EventArgs e)
        {
            this.DuplicateSelectedNode();
        }

        private void NewFileInArchiveMenu_Click(object sender, EventArgs e)
        {
            this.DuplicateSelectedNode();
        }

        private void DeleteFileInArchive_Click(object sender, EventArgs e)
        {
            this.DeleteSelectedItem();
        }

        private void RemoveInArchiveMenu_Click(object sender, EventArgs e)
        {
            this.DeleteSelectedItem();
        }

        private void NewFolderInArchive_Click(object sender, EventArgs e)
        {
            this.vNewFolder();
        }

        private void NewFolderInArchiveMenu_Click(object sender, EventArgs e)
        {
            this.vNewFolder();
        }

        private void Reverse_Click(object sender, EventArgs e)
        {
            this.ShowReverseDialog();
        }

        private void ReverseOrderMenu_Click(object sender, EventArgs e)
        {
            this.ShowReverseDialog();
        }

        private void CodeIndent_Click(object sender, EventArgs e)
        {
            this.ShowIndentDialog();
        }

        private void CodeIndentMenu_Click(object sender, EventArgs e)
        {
            this.ShowIndentDialog();
        }

        private void ArrayWizard_Click(object sender, EventArgs e)
        {
            this.ShowArrayWindow();
        }

        private void ArrayWizardButtonClick(object sender, EventArgs e)
        {
            this.ShowArrayWindow();
        }

        private void MirrorPosition_Click(object sender, EventArgs e)
        {
            this.ShowMirror();
        }

        private void MirrorPositionMenu_Click(object sender, EventArgs e)
        {
            this.ShowMirror();
        }

        private void AdjustSt_Click(object sender, EventArgs e)
        {
            this.ShowAdjustST();
        }

        private void AdjustStMenu_Click(object sender, EventArgs e)
        {
            this.ShowAdjustST();
        }

        private void BlockEdit_Click(object sender, EventArgs e)
        {
            this.ShowBlockEdit();
        }

        private void BlockEditMenu_Click(object sender, EventArgs e)
        {
            this.ShowBlockEdit();
        }

        private void DatSort_Click(object sender, EventArgs e)
        {
            this.ShowDatSort();
        }

        private void DatSortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ShowDatSort();
        }

        // Recent files (RecentFileMenuItem6 .. RecentFileMenuItem16): the full path is the tool tip.
        private void SharedMenuItem_Click(object sender, EventArgs e)
        {
            this.recentFileToolStripMenuItem_Click(sender, e);
        }

        // TP-user list > Edit: opens the description file of the chosen entry.
        private void EditMenu_Click(object sender, EventArgs e)
        {
            try
            {
                if (Operators.CompareString(this.ErrorLines[1], string.Empty, false) != 0 && File.Exists(this.ErrorLines[1]))
                {
                    this.LoadFile(this.ErrorLines[1], true, true, -1, -1, 0);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                this.ShowErrorDetails();
                ProjectData.ClearProjectError();
            }
        }

        // Explorer tool bar of the "Computer" panel.
        private void ToolStripButtonRefresh_Click(object sender, EventArgs e)
        {
            this.toolRefresh_Click(sender, e);
        }

        private void ToolStripButtonFolderNew_Click(object sender, EventArgs e)
        {
            this.toolNewFolder_Click(sender, e);
        }

        private void ToolStripButtonDelete_Click(object sender, EventArgs e)
        {
            this.toolDeleteFile_Click(sender, e);
        }

        private void ToolStripButtonBrowseTo_Click(object sender, EventArgs e)
        {
            this.toolRefreshTree_Click(sender, e);
        }

        private void ToolStripComboPattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cbFilter_LostFocus(sender, e);
        }

        // Edit menu > Cut.
        private void CutClick(object sender, EventArgs e)
        {
            if (this.GetSearchBox().Focused)
            {
                if (this.GetSearchBox().SelectionLength > 0)
                {
                    Clipboard.SetText(this.GetSearchBox().SelectedText);
                    this.GetSearchBox().SelectedText = string.Empty;
                }
            }
            else
            {
                this.Cancel();
            }
        }

        // Save button.
        private void SaveButtonClick(object sender, EventArgs e)
        {
            this.SaveSelectedFile();
        }

        // Undo / redo buttons.
        private void UndoButtonClick(object sender, EventArgs e)
        {
            this.UndoClick(sender, e);
        }

        private void RedoButtonClick(object sender, EventArgs e)
        {
            this.RedoClick(sender, e);
        }

        private void OnGoToDeclarationClick(object sender, EventArgs e)
        {
            if (this.HasListItems(true))
            {
                this.LocateItem(this.GetWordAt(this.iSelected), string.Empty, false);
            }
        }

        private void TimerZoom_Tick(object sender, EventArgs e)
        {
            if (this.HasListItems(false))
            {
                this.UpdateCursorInfo();
            }
        }

        private void OnKeyTextChanged(object sender, EventArgs e)
        {
            this.AutoSizeTextBox(sender, e);
        }

        // Collision level combo: a display name typed in becomes the internal code of the list.
        private void ComboBox_TextChanged1(object sender, EventArgs e)
        {
            try
            {
                ComboBox comboBox = (ComboBox)sender;
                string code = this.ToInternalCode(comboBox.Text);
                if (Operators.CompareString(code, comboBox.Text, false) != 0)
                {
                    comboBox.Text = code;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        #endregion

        #region "Panel captions"

        private void Label_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                Label label = (Label)sender;
                label.Cursor = Cursors.Hand;
                label.Font = new Font(label.Font, FontStyle.Underline);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void Label_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                Label label = (Label)sender;
                label.Cursor = Cursors.Default;
                label.Font = new Font(label.Font, FontStyle.Regular);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void OnLabelMouseEnter(object sender, EventArgs e)
        {
            this.Label_MouseEnter(sender, e);
        }

        private void OnLabelMouseLeave(object sender, EventArgs e)
        {
            this.Label_MouseLeave(sender, e);
        }

        // A caption's panel: shown in front, the panels beside it hidden.
        private void ShowPanel(Control shown, params Control[] hidden)
        {
            try
            {
                foreach (Control panel in hidden)
                {
                    panel.Visible = false;
                }
                shown.Visible = true;
                shown.BringToFront();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        // "KRL" caption: shows its list instead of the ILF lists.
        private void OnKrlLabelClick(object sender, EventArgs e)
        {
            ShowPanel(KrlPanel(), BasisInlineFormsPanel(), UserInlineFormsPanel());
        }

        // "Object browser" caption.
        private void ShowFirstPreview()
        {
            ShowPanel(ObjectBrowserPanel(), ErrorListPanel(), MessagesPanel());
        }

        // "Error list" caption.
        private void ShowPreviousPreview()
        {
            ShowPanel(ErrorListPanel(), ObjectBrowserPanel(), MessagesPanel());
        }

        // "Messages" caption.
        private void ShowLastPreview()
        {
            ShowPanel(MessagesPanel(), ObjectBrowserPanel(), ErrorListPanel());
        }

        private void ShowProjectExplorer()
        {
            this.lblRobots_Click(this, EventArgs.Empty);
        }

        private void InitializeStartPanels()
        {
            this.lblRobots_Click(this, EventArgs.Empty);
            this.lblIlfBasis_Click(this, EventArgs.Empty);
            this.ShowLastPreview();
        }

        #endregion

        #region "Projects and archives"

        private void RefreshSelectedNode()
        {
            try
            {
                TreeNode selectedNode = this.NavigationTree().SelectedNode;
                if (selectedNode != null)
                {
                    selectedNode.Collapse();
                    selectedNode.Expand();
                    selectedNode.EnsureVisible();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void RefreshProjectTree()
        {
            this.RefreshSelectedNode();
        }

        private void UpdateProjectList()
        {
            this.RefreshSelectedNode();
        }

        private void SetEditorEnabled(bool a)
        {
            this.vEnableMenus(a);
        }

        private void MenuEnabledDisableLibrary(bool a)
        {
            this.vEnableMenus(a);
        }

        private void UpdateControlState(bool a)
        {
            this.vEnableMenus(a);
        }

        #endregion

        #region "Start-up, settings, plug-ins, documents"

        internal void LoadOptions()
        {
            this.LoadConfig();
            // the ILF options of the six servoguns, from the options text (none at start: the defaults)
            for (int gun = 0; gun <= 5; gun = checked(gun + 1))
            {
                if (this.SGFCOptions.Count <= gun)
                {
                    this.SGFCOptions.Add(new SGOptions());
                }
                this.LoadFcOptions(gun);
                this.ParseOptionLine(gun);
            }
        }

        private void SaveOptions()
        {
            this.SaveConfig();
        }

        // Plug-ins: every IIlfPlugin in the DLLs of the Plugins folder beside the program.
        internal void LoadPlugins()
        {
            try
            {
                this.Plugins = new List<IIlfPlugin>();
                string path = Path.Combine(Path.GetDirectoryName(typeof(FormMain).Assembly.Location), "Plugins");
                if (Directory.Exists(path))
                {
                    ICollection<IIlfPlugin> collection = GenericPluginLoader<IIlfPlugin>.LoadPlugins(path);
                    if (collection != null)
                    {
                        this.Plugins.AddRange(collection);
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                this.ShowErrorDetails();
                ProjectData.ClearProjectError();
            }
        }

        // Inline-form description files: the base ones of the data folder, the user ones of the TP folder.
        internal void LoadDocuments()
        {
            try
            {
                if (this.BasisInlineFormList().GetItems().Count == 0 && Operators.CompareString(this.sEnvPathData, string.Empty, false) != 0 && Directory.Exists(this.sEnvPathData))
                {
                    string[] files = Directory.GetFiles(this.sEnvPathData, "*", SearchOption.AllDirectories);
                    Array.Sort(files);
                    for (int i = 0; i < files.Length; i = checked(i + 1))
                    {
                        if (string.Compare(Path.GetExtension(files[i]), ".kfd", true) == 0)
                            this.LoadEntriesFromFile(files[i], "OELEEDITTREEVIEW");
                    }
                }
                if (Operators.CompareString(this.sEnvPathTpUser, string.Empty, false) != 0 && Directory.Exists(this.sEnvPathTpUser))
                {
                    string[] files2 = Directory.GetFiles(this.sEnvPathTpUser, "*.kfd", SearchOption.AllDirectories);
                    Array.Sort(files2);
                    for (int j = 0; j < files2.Length; j = checked(j + 1))
                    {
                        this.LoadEntriesFromFile(files2[j], "TEXTUALOELEEDIT");
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                this.ShowErrorDetails();
                ProjectData.ClearProjectError();
            }
        }

        // Keeps the main window inside the working area of its screen.
        private void MoveWindow()
        {
            try
            {
                Rectangle workingArea = Screen.FromPoint(this.Location).WorkingArea;
                if (this.Width > workingArea.Width)
                {
                    this.Width = workingArea.Width;
                }
                if (this.Height > workingArea.Height)
                {
                    this.Height = workingArea.Height;
                }
                if (this.Left < workingArea.Left)
                {
                    this.Left = workingArea.Left;
                }
                if (this.Top < workingArea.Top)
                {
                    this.Top = workingArea.Top;
                }
                if (this.Right > workingArea.Right)
                {
                    this.Left = checked(workingArea.Right - this.Width);
                }
                if (this.Bottom > workingArea.Bottom)
                {
                    this.Top = checked(workingArea.Bottom - this.Height);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void ResetState()
        {
            this.RefreshFileList();
        }

        private void RunBackgroundWork()
        {
            this.OnBackgroundWork(this, new DoWorkEventArgs(null));
        }

        // Servogun TC options of the inline form (the TC twin of LoadFcOptions).
        private void ParseOptionLine()
        {
            this.ParseOptionLine(checked(Conversions.ToInteger(this.GetEntryValue("TCANZAHL", 5)) - 1));
        }

        private void ParseOptionLine(int index)
        {
            SGOptions options = new SGOptions();
            options.ProgSelect = this.TimerText.Contains("SHOW_TC_EXT_NR");
            if (!options.ProgSelect)
            {
                try
                {
                    int start = this.TimerText.IndexOf("TSName: TCName_1");
                    if (start < 0)
                    {
                        options.ProgDigits = 7;
                    }
                    else
                    {
                        start = checked(start + 18);
                        int end = this.TimerText.IndexOf("#~cr", start);
                        options.ProgDigits = this.TimerText.Substring(start, checked(end - start)).Trim().Length;
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    options.ProgDigits = 7;
                    ProjectData.ClearProjectError();
                }
            }
            else
            {
                options.ProgDigits = 7;
            }
            if (this.TimerText.Contains("INS_HEAT_CHANGE_ON"))
            {
                options.Compensation = "WELD_COMPENSATION";
            }
            else
            {
                options.Compensation = "NO_WELD_COMPENSATION";
            }
            options.ForceTimer = !this.TimerText.Contains("SHOW_ELECTRODE_FORCE_TIMERS_SWITCHING");
            options.ThicknessTimer = !this.TimerText.Contains("SHOW_ELECTRODE_WEAR_TIMERS_SWITCHING");
            while (this.SGTCOptions.Count <= index)
            {
                this.SGTCOptions.Add(new SGOptions());
            }
            this.SGTCOptions[index] = options;
        }

        // Runs the statements of an inline-form script (ActPic=, Help=, field script):
        // statements are separated by ";" and read "SETVAR name=value", "SHOWVAR field=variable"
        // or "REDECL name=value"; a statement without keyword is a SETVAR.
        private void ParseLines(string text)
        {
            try
            {
                if (Operators.CompareString(text, string.Empty, false) == 0)
                {
                    return;
                }
                string[] statements = Strings.Split(text, ";", -1, CompareMethod.Binary);
                for (int i = 0; i < statements.Length; i = checked(i + 1))
                {
                    string statement = statements[i].Trim();
                    if (Strings.Len(statement) == 0)
                    {
                        continue;
                    }
                    string keyword = "SETVAR";
                    int space = Strings.InStr(statement, " ", CompareMethod.Binary);
                    int equal = Strings.InStr(statement, "=", CompareMethod.Binary);
                    if (space > 0 && (equal == 0 || space < equal))
                    {
                        string word = Strings.Mid(statement, 1, checked(space - 1)).Trim().ToUpper();
                        if (Operators.CompareString(word, "SETVAR", false) == 0 || Operators.CompareString(word, "SHOWVAR", false) == 0 || Operators.CompareString(word, "REDECL", false) == 0)
                        {
                            keyword = word;
                            statement = Strings.Mid(statement, checked(space + 1)).Trim();
                            equal = Strings.InStr(statement, "=", CompareMethod.Binary);
                        }
                    }
                    if (equal == 0)
                    {
                        this.AddEntry(FormTranslator.Translate("Invalid inline form statement: %1", statement, string.Empty, string.Empty, string.Empty), "E", 0, 0);
                        continue;
                    }
                    string name = Strings.Mid(statement, 1, checked(equal - 1)).Trim();
                    string value = Strings.Mid(statement, checked(equal + 1)).Trim().Trim(new char[] { '"' });
                    if (Operators.CompareString(keyword, "SHOWVAR", false) == 0)
                    {
                        this.ApplyTagValue(value, name);
                    }
                    else if (Operators.CompareString(keyword, "REDECL", false) == 0)
                    {
                        this.ResolveReference(name, value);
                    }
                    else
                    {
                        this.ReplaceTagsAndApply(name, value);
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                this.ShowErrorDetails();
                ProjectData.ClearProjectError();
            }
        }

        #endregion

        #region "Busy brackets"

        private void BeginBusy()
        {
            this.BusyCount = checked(this.BusyCount + 1);
            if (this.BusyCount == 1)
            {
                this.Cursor = Cursors.WaitCursor;
            }
        }

        private void EndBusy()
        {
            if (this.BusyCount > 0)
            {
                this.BusyCount = checked(this.BusyCount - 1);
            }
            if (this.BusyCount == 0)
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void BeginLoad()
        {
            this.BeginBusy();
            this.SuspendLayout();
        }

        private void EndLoad()
        {
            this.ResumeLayout();
            this.EndBusy();
        }

        // Environment scan: wait cursor, running progress bar and frozen ILF lists.
        internal void BeginEnvironmentUpdate()
        {
            this.EnvironmentUpdateCount = checked(this.EnvironmentUpdateCount + 1);
            if (this.EnvironmentUpdateCount != 1)
            {
                return;
            }
            this.BeginBusy();
            try
            {
                this.ProgressBar().Style = ProgressBarStyle.Marquee;
                this.ProgressBar().Visible = true;
                this.BasisInlineFormList().BeginUpdate();
                this.UserInlineFormList().BeginUpdate();
                this.Refresh();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        internal void EndEnvironmentUpdate()
        {
            if (this.EnvironmentUpdateCount == 0)
            {
                return;
            }
            this.EnvironmentUpdateCount = checked(this.EnvironmentUpdateCount - 1);
            if (this.EnvironmentUpdateCount != 0)
            {
                return;
            }
            try
            {
                this.BasisInlineFormList().EndUpdate();
                this.UserInlineFormList().EndUpdate();
                this.ProgressBar().Visible = false;
                this.ProgressBar().Style = ProgressBarStyle.Blocks;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            this.EndBusy();
        }

        internal void ShowBusyIndicator()
        {
            try
            {
                FormBusy formBusy = AppGlobals.GetForms().GetFormBusy();
                formBusy.GetLabel1().Text = FormTranslator.Translate("Please wait ...", string.Empty, string.Empty, string.Empty, string.Empty);
                object form = formBusy;
                this.PlaceOnScreen(ref form, false);
                if (!formBusy.Visible)
                {
                    formBusy.Show(this);
                }
                formBusy.Refresh();
                this.BeginBusy();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        internal void HideBusyIndicator()
        {
            try
            {
                FormBusy formBusy = AppGlobals.GetForms().GetFormBusy();
                if (formBusy.Visible)
                {
                    formBusy.Hide();
                    this.EndBusy();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        // Freezes the drawing of every open editor while their texts are rebuilt.
        private void SuspendEditorUpdate()
        {
            this.BeginBusy();
            foreach (ListViewItem listViewItem in this.FileListView().Items)
            {
                try
                {
                    NewLateBinding.LateCall(FormMain.Editor[Conversions.ToInteger(listViewItem.SubItems[3].Text)], null, "BeginUpdate", new object[0], null, null, null, true);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }
        }

        private void ResumeEditorUpdate()
        {
            foreach (ListViewItem listViewItem in this.FileListView().Items)
            {
                try
                {
                    NewLateBinding.LateCall(FormMain.Editor[Conversions.ToInteger(listViewItem.SubItems[3].Text)], null, "EndUpdate", new object[0], null, null, null, true);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }
            this.EndBusy();
        }

        // Closes the second editor of the split view.
        private void HideEditorWindow()
        {
            this.vFillEditorOnly();
        }

        #endregion

        #region "Editor"

        // Edit > Copy.
        private void RunSearch()
        {
            if (this.HasListItems(true))
            {
                NewLateBinding.LateCall(FormMain.Editor[this.iSelected], null, "Copy", new object[0], null, null, null, true);
            }
        }

        // Edit > Cut.
        private void Cancel()
        {
            try
            {
                if (this.HasListItems(true) && Conversions.ToBoolean(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "isRO", new object[0], null, null, null)))
                {
                    this.ApplyFlags(true, true);
                    NewLateBinding.LateCall(FormMain.Editor[this.iSelected], null, "Cut", new object[0], null, null, null, true);
                    this.ApplyFlags(false, true);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                this.ShowErrorDetails();
                ProjectData.ClearProjectError();
            }
        }

        // Zoom of the current editor in percent; 0 = 100 %, below 0 = apply the last zoom again
        // (the RichTextBox loses its zoom when its text is replaced).
        internal void SetZoom(int percent)
        {
            try
            {
                if (!this.HasListItems(false))
                {
                    return;
                }
                float zoom;
                if (percent > 0)
                {
                    zoom = (float)percent / 100f;
                }
                else if (percent == 0)
                {
                    zoom = 1f;
                }
                else
                {
                    zoom = this.LineHeight;
                    if (zoom <= 0f)
                    {
                        zoom = 1f;
                    }
                }
                NewLateBinding.LateSet(FormMain.Editor[this.iSelected], null, "iZoom", new object[] { zoom }, null, null);
                this.LineHeight = zoom;
                this.CharWidth = zoom * 100f;
                this.ZoomDropDown().Text = this.CharWidth.ToString() + "% ";
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        // Line of a character of editor a.
        private int GetLineAtPosition(int a, int charIndex)
        {
            return Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[a], null, "GetLineFromCharIndex", new object[] { charIndex }, null, null, null));
        }

        // Colour index (\cfN of GetSettingsBlock) of the line holding the character:
        // 1 text, 2 text in a fold, 3/4 fold closed/open, 5/6 inner fold closed/open, 7 grey, 0 other.
        private int GetLineKind(int charIndex)
        {
            int result = 0;
            try
            {
                object editor = FormMain.Editor[this.iSelected];
                int selectionStart = Conversions.ToInteger(NewLateBinding.LateGet(editor, null, "SelectionStart", new object[0], null, null, null));
                int selectionLength = Conversions.ToInteger(NewLateBinding.LateGet(editor, null, "SelectionLength", new object[0], null, null, null));
                NewLateBinding.LateCall(editor, null, "Select", new object[] { charIndex, 1 }, null, null, null, true);
                int argb = Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(editor, null, "SelectionColor", new object[0], null, null, null), null, "ToArgb", new object[0], null, null, null));
                NewLateBinding.LateCall(editor, null, "Select", new object[] { selectionStart, selectionLength }, null, null, null, true);
                if (argb == this.Colors.ColorText.ToArgb())
                {
                    result = 1;
                }
                else if (argb == this.Colors.ColorTextInFold.ToArgb())
                {
                    result = 2;
                }
                else if (argb == this.Colors.ColorFoldLevel1Cls.ToArgb())
                {
                    result = 3;
                }
                else if (argb == this.Colors.ColorFoldLevel1Opn.ToArgb())
                {
                    result = 4;
                }
                else if (argb == this.Colors.ColorFoldLevel2Cls.ToArgb())
                {
                    result = 5;
                }
                else if (argb == this.Colors.ColorFoldLevel2Opn.ToArgb())
                {
                    result = 6;
                }
                else if (argb == Color.FromArgb(128, 128, 128).ToArgb())
                {
                    result = 7;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                result = 0;
                ProjectData.ClearProjectError();
            }
            return result;
        }

        // Range of the fold that starts in the line (;FOLD .. its ;ENDFOLD), or of the line alone.
        private void GetBlockRange(int line, ref int start, ref int length)
        {
            object editor = FormMain.Editor[this.iSelected];
            start = Conversions.ToInteger(NewLateBinding.LateGet(editor, null, "GetFirstCharIndexFromLine", new object[] { line }, null, null, null));
            string text = Conversions.ToString(NewLateBinding.LateGet(editor, null, "Text", new object[0], null, null, null));
            string[] lines = Strings.Split(Strings.Mid(text, checked(start + 1)), "\n", -1, CompareMethod.Binary);
            int depth = 0;
            int offset = 0;
            checked
            {
                for (int i = 0; i < lines.Length; i++)
                {
                    string compact = lines[i].TrimStart().Replace(" ", string.Empty);
                    if (Strings.InStr(compact, ";FOLD", CompareMethod.Text) == 1)
                    {
                        depth++;
                    }
                    else if (Strings.InStr(compact, ";ENDFOLD", CompareMethod.Text) == 1)
                    {
                        depth--;
                    }
                    if (depth <= 0 || i == lines.Length - 1)
                    {
                        length = offset + lines[i].TrimEnd(new char[] { '\r' }).Length;
                        return;
                    }
                    offset += lines[i].Length + 1;
                }
            }
            length = 0;
        }

        private string GetBlockText(int line, ref int start, ref int length)
        {
            this.GetBlockRange(line, ref start, ref length);
            string text = Conversions.ToString(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], null, "Text", new object[0], null, null, null));
            return Strings.Mid(text, checked(start + 1), length);
        }

        // Return key: a new line with the indentation of the current one.
        private void InsertIndentedLine(object editor)
        {
            try
            {
                int position = Conversions.ToInteger(NewLateBinding.LateGet(editor, null, "SelectionStart", new object[0], null, null, null));
                int line = Conversions.ToInteger(NewLateBinding.LateGet(editor, null, "GetLineFromCharIndex", new object[] { position }, null, null, null));
                int lineStart = Conversions.ToInteger(NewLateBinding.LateGet(editor, null, "GetFirstCharIndexFromLine", new object[] { line }, null, null, null));
                string text = Conversions.ToString(NewLateBinding.LateGet(editor, null, "Text", new object[0], null, null, null));
                string head = Strings.Mid(text, checked(lineStart + 1), checked(position - lineStart));
                string indent = head.Substring(0, checked(head.Length - head.TrimStart(new char[] { ' ', '\t' }).Length));
                NewLateBinding.LateSet(editor, null, "SelectedText", new object[] { "\r\n" + indent }, null, null);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                this.ShowErrorDetails();
                ProjectData.ClearProjectError();
            }
        }

        // Delete line (Edit menu, editor menu): the current line, or the lines the selection touches, with their line ends.
        private void OnDeleteLineClick(object sender, EventArgs e)
        {
            if (!this.HasListItems(true))
            {
                return;
            }
            try
            {
                object editor = FormMain.Editor[this.iSelected];
                int selectionStart = Conversions.ToInteger(NewLateBinding.LateGet(editor, null, "SelectionStart", new object[0], null, null, null));
                int selectionLength = Conversions.ToInteger(NewLateBinding.LateGet(editor, null, "SelectionLength", new object[0], null, null, null));
                checked
                {
                    int firstLine = Conversions.ToInteger(NewLateBinding.LateGet(editor, null, "GetLineFromCharIndex", new object[] { selectionStart }, null, null, null));
                    int lastLine = Conversions.ToInteger(NewLateBinding.LateGet(editor, null, "GetLineFromCharIndex", new object[] { selectionStart + Math.Max(selectionLength - 1, 0) }, null, null, null));
                    int start = Conversions.ToInteger(NewLateBinding.LateGet(editor, null, "GetFirstCharIndexFromLine", new object[] { firstLine }, null, null, null));
                    int next = Conversions.ToInteger(NewLateBinding.LateGet(editor, null, "GetFirstCharIndexFromLine", new object[] { lastLine + 1 }, null, null, null));
                    if (next < 0)
                    {
                        next = Conversions.ToInteger(NewLateBinding.LateGet(editor, null, "TextLength", new object[0], null, null, null));
                    }
                    NewLateBinding.LateCall(editor, null, "Select", new object[] { start, next - start }, null, null, null, true);
                }
                NewLateBinding.LateSet(editor, null, "SelectedText", new object[] { string.Empty }, null, null);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                this.ShowErrorDetails();
                ProjectData.ClearProjectError();
            }
        }

        // Selected lines (whole lines; the whole text when nothing is selected) of the current editor.
        private string[] GetSelectedLines(ref int start, ref int length, bool wholeTextIfEmpty)
        {
            object editor = FormMain.Editor[this.iSelected];
            string text = Conversions.ToString(NewLateBinding.LateGet(editor, null, "Text", new object[0], null, null, null));
            int selectionStart = Conversions.ToInteger(NewLateBinding.LateGet(editor, null, "SelectionStart", new object[0], null, null, null));
            int selectionLength = Conversions.ToInteger(NewLateBinding.LateGet(editor, null, "SelectionLength", new object[0], null, null, null));
            checked
            {
                if (selectionLength <= 0)
                {
                    if (!wholeTextIfEmpty)
                    {
                        return null;
                    }
                    start = 0;
                    length = text.Length;
                }
                else
                {
                    int firstLine = Conversions.ToInteger(NewLateBinding.LateGet(editor, null, "GetLineFromCharIndex", new object[] { selectionStart }, null, null, null));
                    int lastLine = Conversions.ToInteger(NewLateBinding.LateGet(editor, null, "GetLineFromCharIndex", new object[] { selectionStart + selectionLength - 1 }, null, null, null));
                    start = Conversions.ToInteger(NewLateBinding.LateGet(editor, null, "GetFirstCharIndexFromLine", new object[] { firstLine }, null, null, null));
                    int next = Conversions.ToInteger(NewLateBinding.LateGet(editor, null, "GetFirstCharIndexFromLine", new object[] { lastLine + 1 }, null, null, null));
                    if (next < 0 || next > text.Length)
                    {
                        length = text.Length - start;
                    }
                    else
                    {
                        length = next - 1 - start;
                    }
                    if (length < 0)
                    {
                        length = 0;
                    }
                }
                string[] lines = Strings.Split(text.Substring(start, length), "\n", -1, CompareMethod.Binary);
                for (int i = 0; i < lines.Length; i++)
                {
                    lines[i] = lines[i].TrimEnd(new char[] { '\r' });
                }
                return lines;
            }
        }

        // Writes lines over a range of the current editor, folds formatted again.
        private void ReplaceEditorRange(int start, int length, string[] lines)
        {
            object editor = FormMain.Editor[this.iSelected];
            this.busyFlags[this.iSelected] = true;
            this.nEditorNoSelChange = true;
            try
            {
                NewLateBinding.LateCall(editor, null, "BeginUpdate", new object[0], null, null, null, true);
                NewLateBinding.LateCall(editor, null, "Select", new object[] { start, length }, null, null, null, true);
                NewLateBinding.LateSet(editor, null, "SelectionProtected", new object[] { false }, null, null);
                NewLateBinding.LateSet(editor, null, "SelectedRtf", new object[] { this.FormatFoldedText(lines, 0, 0, true, string.Empty) }, null, null);
                NewLateBinding.LateCall(editor, null, "Select", new object[] { start, 0 }, null, null, null, true);
            }
            finally
            {
                NewLateBinding.LateCall(editor, null, "EndUpdate", new object[0], null, null, null, true);
                this.nEditorNoSelChange = false;
                this.busyFlags[this.iSelected] = false;
            }
        }

        // Indent code: DEF/IF/LOOP/WHILE/REPEAT/FOR/SWITCH blocks get their own indentation width.
        private void ReindentSelection(int nDef, int nIf, int nLoop, int nWhile, int nRepeat, int nFor, int nSwitch, bool bInsideFolds, bool bComments)
        {
            if (!this.HasListItems(true))
            {
                return;
            }
            try
            {
                int start = 0;
                int length = 0;
                string[] lines = this.GetSelectedLines(ref start, ref length, true);
                List<int> widths = new List<int>();
                int indent = 0;
                int foldDepth = 0;
                checked
                {
                    for (int i = 0; i < lines.Length; i++)
                    {
                        string line = lines[i];
                        string trimmed = line.Trim();
                        string compact = trimmed.Replace(" ", string.Empty);
                        if (trimmed.Length == 0)
                        {
                            lines[i] = string.Empty;
                            continue;
                        }
                        if (trimmed.StartsWith("&"))
                        {
                            continue;
                        }
                        if (Strings.InStr(compact, ";FOLD", CompareMethod.Text) == 1)
                        {
                            if (foldDepth == 0 || bInsideFolds)
                            {
                                lines[i] = new string(' ', indent) + trimmed;
                            }
                            foldDepth++;
                            continue;
                        }
                        if (Strings.InStr(compact, ";ENDFOLD", CompareMethod.Text) == 1)
                        {
                            if (foldDepth > 0)
                            {
                                foldDepth--;
                            }
                            if (foldDepth == 0 || bInsideFolds)
                            {
                                lines[i] = new string(' ', indent) + trimmed;
                            }
                            continue;
                        }
                        if (foldDepth > 0 && !bInsideFolds)
                        {
                            continue;
                        }
                        if (trimmed.StartsWith(";"))
                        {
                            if (bComments)
                            {
                                lines[i] = new string(' ', indent) + trimmed;
                            }
                            continue;
                        }
                        string[] words = trimmed.ToUpper().Split(new char[] { ' ', '\t', '(' }, StringSplitOptions.RemoveEmptyEntries);
                        string word = (words.Length > 0) ? words[0] : string.Empty;
                        if (Operators.CompareString(word, "GLOBAL", false) == 0 && words.Length > 1)
                        {
                            word = words[1];
                        }
                        int open = -1;
                        switch (word)
                        {
                            case "END":
                            case "ENDFCT":
                            case "ENDDAT":
                            case "ENDIF":
                            case "ENDLOOP":
                            case "ENDWHILE":
                            case "ENDFOR":
                            case "ENDSWITCH":
                            case "UNTIL":
                                if (widths.Count > 0)
                                {
                                    indent -= widths[widths.Count - 1];
                                    widths.RemoveAt(widths.Count - 1);
                                }
                                lines[i] = new string(' ', Math.Max(indent, 0)) + trimmed;
                                continue;
                            case "ELSE":
                            case "CASE":
                            case "DEFAULT":
                                lines[i] = new string(' ', Math.Max(indent - (widths.Count > 0 ? widths[widths.Count - 1] : 0), 0)) + trimmed;
                                continue;
                            case "DEF":
                            case "DEFFCT":
                            case "DEFDAT":
                                open = nDef;
                                break;
                            case "IF":
                                open = nIf;
                                break;
                            case "LOOP":
                                open = nLoop;
                                break;
                            case "WHILE":
                                open = nWhile;
                                break;
                            case "REPEAT":
                                open = nRepeat;
                                break;
                            case "FOR":
                                open = nFor;
                                break;
                            case "SWITCH":
                                open = nSwitch;
                                break;
                        }
                        lines[i] = new string(' ', Math.Max(indent, 0)) + trimmed;
                        if (open >= 0)
                        {
                            widths.Add(open);
                            indent += open;
                        }
                    }
                }
                this.ReplaceEditorRange(start, length, lines);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                this.ShowErrorDetails();
                ProjectData.ClearProjectError();
            }
        }

        // Reverse order: the units (a fold with its content, or a single line) of the selected lines
        // are put in reverse order; a unit takes part when its kind is chosen, the others keep their place.
        private void SortBlockLines(bool bPtp, bool bLin, bool bCirc, bool bSpline, bool bLogic, bool bComments, bool bOthers)
        {
            if (!this.HasListItems(true))
            {
                return;
            }
            try
            {
                int start = 0;
                int length = 0;
                string[] lines = this.GetSelectedLines(ref start, ref length, false);
                if (lines == null)
                {
                    this.AddEntry(FormTranslator.Translate("Select the lines to reverse first.", string.Empty, string.Empty, string.Empty, string.Empty), "E", 0, 0);
                    return;
                }
                List<List<string>> units = new List<List<string>>();
                List<bool> moves = new List<bool>();
                int i = 0;
                checked
                {
                    while (i < lines.Length)
                    {
                        List<string> unit = new List<string>();
                        string compact = lines[i].TrimStart().Replace(" ", string.Empty);
                        string statement = lines[i].Trim();
                        if (Strings.InStr(compact, ";FOLD", CompareMethod.Text) == 1)
                        {
                            statement = statement.Substring(statement.ToUpper().IndexOf("FOLD") + 4).Trim();
                            int depth = 0;
                            while (i < lines.Length)
                            {
                                string inner = lines[i].TrimStart().Replace(" ", string.Empty);
                                if (Strings.InStr(inner, ";FOLD", CompareMethod.Text) == 1)
                                {
                                    depth++;
                                }
                                else if (Strings.InStr(inner, ";ENDFOLD", CompareMethod.Text) == 1)
                                {
                                    depth--;
                                }
                                unit.Add(lines[i]);
                                i++;
                                if (depth <= 0)
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {
                            unit.Add(lines[i]);
                            i++;
                        }
                        bool move;
                        string[] words = statement.ToUpper().Split(new char[] { ' ', '\t', '(', '=' }, StringSplitOptions.RemoveEmptyEntries);
                        string word = (words.Length > 0) ? words[0] : string.Empty;
                        if (statement.StartsWith(";"))
                        {
                            move = bComments;
                        }
                        else if (Operators.CompareString(word, "PTP", false) == 0 || Operators.CompareString(word, "PTP_REL", false) == 0)
                        {
                            move = bPtp;
                        }
                        else if (Operators.CompareString(word, "LIN", false) == 0 || Operators.CompareString(word, "LIN_REL", false) == 0)
                        {
                            move = bLin;
                        }
                        else if (Operators.CompareString(word, "CIRC", false) == 0 || Operators.CompareString(word, "CIRC_REL", false) == 0)
                        {
                            move = bCirc;
                        }
                        else if (Operators.CompareString(word, "SPTP", false) == 0 || Operators.CompareString(word, "SLIN", false) == 0 || Operators.CompareString(word, "SCIRC", false) == 0)
                        {
                            move = bSpline;
                        }
                        else if (Operators.CompareString(word, "WAIT", false) == 0 || Operators.CompareString(word, "OUT", false) == 0 || Operators.CompareString(word, "PULSE", false) == 0 || Operators.CompareString(word, "ANOUT", false) == 0 || Operators.CompareString(word, "SYN", false) == 0 || word.StartsWith("$OUT"))
                        {
                            move = bLogic;
                        }
                        else
                        {
                            move = bOthers && word.Length > 0;
                        }
                        units.Add(unit);
                        moves.Add(move);
                    }
                    List<int> slots = new List<int>();
                    for (int j = 0; j < units.Count; j++)
                    {
                        if (moves[j])
                        {
                            slots.Add(j);
                        }
                    }
                    List<List<string>> result = new List<List<string>>(units);
                    for (int k = 0; k < slots.Count; k++)
                    {
                        result[slots[k]] = units[slots[slots.Count - 1 - k]];
                    }
                    List<string> newLines = new List<string>();
                    foreach (List<string> unit in result)
                    {
                        newLines.AddRange(unit);
                    }
                    this.ReplaceEditorRange(start, length, newLines.ToArray());
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                this.ShowErrorDetails();
                ProjectData.ClearProjectError();
            }
        }

        #endregion
    }
}
