using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TorriRen
{
	public partial class FormMain : Form
	{
		// Creates the main window's controls; the event wiring lives in the accessors (SetX/X(value)) this goes through.
		// No .resx exists: images stay empty and the icon is not set.
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.Components = new Container();
			this.MainMenu(new MenuStrip());
			this.MainToolStrip(new ToolStrip());
			this.AppStatusBar(new StatusStrip());
			this.MainSplitContainer(new SplitContainer());
			this.ListSplitContainer(new SplitContainer());
			this.FileListView(new ListView());
			this.FileOpenDialog(new OpenFileDialog());
			this.NameColumnHeader(new ColumnHeader());
			this.SizeColumnHeader(new ColumnHeader());
			this.IconImageList(new ImageList(this.Components));
			this.FileMenuItem(new ToolStripMenuItem());
			this.NewMenuItem(new ToolStripMenuItem());
			this.OpenMenuItem(new ToolStripMenuItem());
			this.FileMenuSeparator1(new ToolStripSeparator());
			this.SaveMenuItem(new ToolStripMenuItem());
			this.SaveAsMenuItem(new ToolStripMenuItem());
			this.FileMenuSeparator2(new ToolStripSeparator());
			this.PrintMenuItem(new ToolStripMenuItem());
			this.PrintPreviewMenuItem(new ToolStripMenuItem());
			this.FileMenuSeparator3(new ToolStripSeparator());
			this.ExitMenuItem(new ToolStripMenuItem());
			this.EditMenuItem(new ToolStripMenuItem());
			this.UndoMenuItem(new ToolStripMenuItem());
			this.RedoMenuItem(new ToolStripMenuItem());
			this.EditMenuSeparator1(new ToolStripSeparator());
			this.CutMenuItem(new ToolStripMenuItem());
			this.CopyMenuItem(new ToolStripMenuItem());
			this.PasteMenuItem(new ToolStripMenuItem());
			this.EditMenuSeparator2(new ToolStripSeparator());
			this.EditSelectAllMenuItem(new ToolStripMenuItem());
			this.ToolsMenuItem(new ToolStripMenuItem());
			this.OptionsMenuItem(new ToolStripMenuItem());
			this.HelpMenuItem(new ToolStripMenuItem());
			this.HelpMenuSeparator(new ToolStripSeparator());
			this.AboutMenuItem(new ToolStripMenuItem());
			this.OpenButton(new ToolStripButton());
			this.SaveButton(new ToolStripButton());
			this.PrintButton(new ToolStripButton());
			this.CutButton(new ToolStripButton());
			this.CopyButton(new ToolStripButton());
			this.PasteButton(new ToolStripButton());
			this.HelpToolbarButton(new ToolStripButton());
			this.FileListContextMenu(new ContextMenuStrip(this.Components));
			this.FileListCloseMenuItem(new ToolStripMenuItem());
			this.FileMenuSeparator4(new ToolStripSeparator());
			this.FileListFileAttributesMenuItem(new ToolStripMenuItem());
			this.EditMenuSeparator4(new ToolStripSeparator());
			this.CloseMenuItem(new ToolStripMenuItem());
			this.CloseAllMenuItem(new ToolStripMenuItem());
			this.ProgressBar(new ToolStripProgressBar());
			this.StatusMessageLabel(new ToolStripStatusLabel());
			this.ViewMenuItem(new ToolStripMenuItem());
			this.UndoButton(new ToolStripButton());
			this.NewButton(new ToolStripButton());
			this.SaveAsButton(new ToolStripButton());
			this.FindButton(new ToolStripButton());
			this.RedoButton(new ToolStripButton());
			this.RenamePositionsToolStripButton = new ToolStripButton();
			this.CleanUpDatButton(new ToolStripButton());
			this.FindMenuItem(new ToolStripMenuItem());
			this.HmiViewMenuItem(new ToolStripMenuItem());
			this.AsciiViewMenuItem(new ToolStripMenuItem());
			this.ToolStripSeparator6 = new ToolStripSeparator();
			this.ZoomInMenuItem(new ToolStripMenuItem());
			this.ZoomMToolStripMenuItem = new ToolStripMenuItem();
			this.RenamePositionsMenuItem(new ToolStripMenuItem());
			this.CleanUpDatMenuItem(new ToolStripMenuItem());
			this.HmiViewButton(new ToolStripButton());
			this.AsciiViewButton(new ToolStripButton());
			this.OpenCloseCurrentFoldMenuItem(new ToolStripMenuItem());
			this.OpenCloseAllFoldsMenuItem(new ToolStripMenuItem());
			this.ToolStripSeparator7 = new ToolStripSeparator();
			this.OpenCloseCurrentFoldButton(new ToolStripButton());
			this.OpenCloseAllFoldsButton(new ToolStripButton());
			this.SaveAllMenuItem(new ToolStripMenuItem());
			this.EditInlineFormMenuItem(new ToolStripMenuItem());
			this.ZoomDropDown(new ToolStripSplitButton());
			this.Zoom400ToolStripMenuItem = new ToolStripMenuItem();
			this.Zoom300ToolStripMenuItem = new ToolStripMenuItem();
			this.Zoom200ToolStripMenuItem = new ToolStripMenuItem();
			this.Zoom150ToolStripMenuItem = new ToolStripMenuItem();
			this.Zoom100ToolStripMenuItem = new ToolStripMenuItem();
			this.Zoom75ToolStripMenuItem = new ToolStripMenuItem();
			this.Zoom50ToolStripMenuItem = new ToolStripMenuItem();
			this.Zoom25ToolStripMenuItem = new ToolStripMenuItem();
			this.ContextMenuKfd = new ContextMenuStrip(this.Components);
			this.PasteToolStripMenuItem1 = new ToolStripMenuItem();
			this.EditCommandToolStripMenuItem = new ToolStripMenuItem();
			this.OpenKfdWizardToolStripMenuItem = new ToolStripMenuItem();
			this.ColumnSplitter(new Panel());
			this.GetPreviousStatusButton(new ToolStripStatusLabel());
			this.GetNextStatusButton(new ToolStripStatusLabel());
			this.StatusIconLabel(new ToolStripStatusLabel());
			this.TimeLabel(new ToolStripStatusLabel());
			this.PositionLabel(new ToolStripStatusLabel());
			this.StatusTimer(new Timer(this.Components));
			this.EditInlineFormButton(new ToolStripButton());
			this.WordWrapMenuItem(new ToolStripMenuItem());
			this.ToolStripMenuItem5Separator = new ToolStripSeparator();
			this.FoldsWriteProtectedMenuItem(new ToolStripMenuItem());
			this.IdleTimer(new Timer(this.Components));
			this.SaveDialog(new SaveFileDialog());
			this.FadeTimer(new Timer(this.Components));
			this.ContextMenuEditor = new ContextMenuStrip(this.Components);
			this.EditorCutMenuItem(new ToolStripMenuItem());
			this.EditorCopyMenuItem(new ToolStripMenuItem());
			this.EditorPasteMenuItem(new ToolStripMenuItem());
			this.ToolStripMenuItem6Separator = new ToolStripSeparator();
			this.EditorSelectAllMenuItem(new ToolStripMenuItem());
			this.EditorFindMenuItem(new ToolStripMenuItem());
			this.ToolStripMenuItem7Separator = new ToolStripSeparator();
			this.LanguageMenuItem(new ToolStripMenuItem());
			this.EnglishToolStripMenuItem = new ToolStripMenuItem();
			this.DeleteLineMenuItem(new ToolStripMenuItem());
			this.RecentlyOpenedToolStripMenuItem = new ToolStripMenuItem();
			this.RecentFileMenuItem1(new ToolStripMenuItem());
			this.RecentFileMenuItem2(new ToolStripMenuItem());
			this.RecentFileMenuItem3(new ToolStripMenuItem());
			this.RecentFileMenuItem4(new ToolStripMenuItem());
			this.RecentFileMenuItem5(new ToolStripMenuItem());
			this.ReplaceMenuItem(new ToolStripMenuItem());
			this.PrintDialogCtrl(new PrintDialog());
			this.PrintDocumentCtrl(new PrintDocument());
			this.PointTransformationButton(new ToolStripButton());
			this.FrameCalculatorButton(new ToolStripButton());
			this.ToolStripMenuItem8Separator = new ToolStripSeparator();
			this.ObjectBrowserMenuItem(new ToolStripMenuItem());
			this.ObjectBrowserButton(new ToolStripButton());
			this.PointTransformationMenuItem(new ToolStripMenuItem());
			this.FrameCalculatorMenuItem(new ToolStripMenuItem());
			this.FileAttributesMenuItem(new ToolStripMenuItem());
			this.FoldsProtectedButton(new ToolStripButton());
			this.EditorDeleteLineMenuItem(new ToolStripMenuItem());
			this.CloseModuleMenuItem(new ToolStripMenuItem());
			this.FileListCloseAllMenuItem(new ToolStripMenuItem());
			this.FileListCloseModuleMenuItem(new ToolStripMenuItem());
			this.SelectionLengthLabel(new ToolStripStatusLabel());
			this.GetStartupTimer(new Timer(this.Components));
			this.WaitTimer(new Timer(this.Components));
			this.MixedViewButton(new ToolStripButton());
			this.MixedViewMenuItem(new ToolStripMenuItem());
			this.ReinitKrcEditorToolStripMenuItem = new ToolStripMenuItem();
			this.CommentOutButton(new ToolStripButton());
			this.UncommentButton(new ToolStripButton());
			this.CommentOutMenuItem(new ToolStripMenuItem());
			this.UncommentMenuItem(new ToolStripMenuItem());
			this.ToolStripMenuItem15Separator = new ToolStripSeparator();
			this.ToolStripMenuItem14Separator = new ToolStripSeparator();
			this.EditorCommentOutMenuItem(new ToolStripMenuItem());
			this.EditorUncommentMenuItem(new ToolStripMenuItem());
			this.UppercaseMenuItem(new ToolStripMenuItem());
			this.LowercaseMenuItem(new ToolStripMenuItem());
			this.CapitalizeMenuItem(new ToolStripMenuItem());
			this.SwapCaseMenuItem(new ToolStripMenuItem());
			this.EditorUppercaseMenuItem(new ToolStripMenuItem());
			this.EditorLowercaseMenuItem(new ToolStripMenuItem());
			this.EditorCapitalizeMenuItem(new ToolStripMenuItem());
			this.EditorSwapCaseMenuItem(new ToolStripMenuItem());
			this.DetailSplitContainer(new SplitContainer());
			this.ShowInExplorerMenuItem(new ToolStripMenuItem());
			this.FileListShowInExplorerMenuItem(new ToolStripMenuItem());
			this.CloseToolbarButton(new ToolStripButton());
			this.ToolbarButtonOne(new ToolStripButton());
			this.PrintPreview(new PrintPreviewDialog());
			this.PageSetup(new PageSetupDialog());
			this.PageSetupMenuItem(new ToolStripMenuItem());
			this.HorizontalLayoutButton(new ToolStripButton());
			this.RobotsLayoutPanel(new TableLayoutPanel());
			this.NavigationTree(new FileTreeView());
			this.ArchiveToolStrip(new ToolStrip());
			this.SaveArchiveButton(new ToolStripButton());
			this.CloseArchiveButton(new ToolStripButton());
			this.ArchivePathLabel(new Label());
			this.ArchiveContextMenu(new ContextMenuStrip(this.Components));
			this.SaveArchiveMenuItem(new ToolStripMenuItem());
			this.ArchiveMenuSeparator1(new ToolStripSeparator());
			this.CloseArchiveMenuItem(new ToolStripMenuItem());
			this.ArchiveMenuSeparator2(new ToolStripSeparator());
			this.NewFileInArchiveButton(new ToolStripButton());
			this.DeleteFileFromArchiveButton(new ToolStripButton());
			this.NewFolderInArchiveButton(new ToolStripButton());
			this.NewFileInArchiveMenuItem(new ToolStripMenuItem());
			this.DeleteFileFromArchiveMenuItem(new ToolStripMenuItem());
			this.NewFolderInArchiveMenuItem(new ToolStripMenuItem());
			this.ReverseOrderButton(new ToolStripButton());
			this.ReverseOrderMenuItem(new ToolStripMenuItem());
			this.RobSimButton(new ToolStripButton());
			this.InlineFormListContextMenu(new ContextMenuStrip(this.Components));
			this.KfdFileMenuItem(new ToolStripMenuItem());
			this.InlineFormListEditMenuItem(new ToolStripMenuItem());
			this.IndentCodeMenuItem(new ToolStripMenuItem());
			this.IndentCodeButton(new ToolStripButton());
			this.RecentFileMenuItem6(new ToolStripMenuItem());
			this.RecentFileMenuItem7(new ToolStripMenuItem());
			this.RecentFileMenuItem8(new ToolStripMenuItem());
			this.RecentFileMenuItem9(new ToolStripMenuItem());
			this.RecentFileMenuItem10(new ToolStripMenuItem());
			this.RecentFileMenuItem11(new ToolStripMenuItem());
			this.RecentFileMenuItem12(new ToolStripMenuItem());
			this.RecentFileMenuItem13(new ToolStripMenuItem());
			this.RecentFileMenuItem14(new ToolStripMenuItem());
			this.RecentFileMenuItem15(new ToolStripMenuItem());
			this.RecentFileMenuItem16(new ToolStripMenuItem());
			this.ArrayWizardButton(new ToolStripButton());
			this.ArrayWizardMenuItem(new ToolStripMenuItem());
			this.InlineFormImageList(new ImageList(this.Components));
			this.FunctionImageList(new ImageList(this.Components));
			this.MirrorPositionsButton(new ToolStripButton());
			this.PollingTimer(new Timer(this.Components));
			this.MirrorPositionsMenuItem(new ToolStripMenuItem());
			this.AdjustStButton(new ToolStripButton());
			this.AdjustStMenuItem(new ToolStripMenuItem());
			this.BulkEditButton(new ToolStripButton());
			this.BulkEditMenuItem(new ToolStripMenuItem());
			this.SortDatButton(new ToolStripButton());
			this.SortDatMenuItem(new ToolStripMenuItem());
			this.ConnectTimer(new Timer(this.Components));
			this.FindInFilesButton(new ToolStripButton());
			this.SetSearchBox(new CommandTextBox());
			this.SyntaxCompletionMenuItem(new ToolStripMenuItem());
			this.ZoomTimer(new Timer(this.Components));
			this.ToolbarSpacer1(new ToolStripLabel());
			this.ToolbarSpacer2(new ToolStripLabel());
			this.ToolbarSpacer3(new ToolStripLabel());
			this.ToolbarSpacer4(new ToolStripLabel());
			this.ToolbarSpacer5(new ToolStripLabel());
			this.ToolbarSpacer6(new ToolStripLabel());
			this.ToolbarSpacer7(new ToolStripLabel());
			this.ToolbarSpacer8(new ToolStripLabel());
			this.ToolbarSpacer9(new ToolStripLabel());
			this.ComputerLabel(new Label());
			this.ComputerLabelPanel(new FlowLayoutPanel());
			this.RobotsLabel(new Label());
			this.RobotsLabelPanel(new FlowLayoutPanel());
			this.SetTabButtonPanel(new FlowLayoutPanel());
			this.ComputerPanel(new Panel());
			this.SetRootLayout(new TableLayoutPanel());
			this.ComputerToolStrip(new ToolStrip());
			this.FilePatternComboBox(new ToolStripComboBox());
			this.RefreshButton(new ToolStripButton());
			this.NewFolderButton(new ToolStripButton());
			this.SetDeleteButton(new ToolStripButton());
			this.BrowseToButton(new ToolStripButton());
			this.ComputerPathLabel(new Label());
			this.SetExplorerTree(new FileTreeView());
			this.RobotsPanel(new Panel());
			this.SetMainSplitter(new SplitContainer());
			this.SetEditorSplitter(new SplitContainer());
			this.SetEditorLayout(new TableLayoutPanel());
			this.SetEditorHost(new Panel());
			this.SetEditorToolbar(new FlowLayoutPanel());
			this.SetEditorCaption(new Label());
			this.InlineFormCommandCombo(new ComboBox());
			this.SetCommandInput(new TextBox());
			this.SetApplyButton(new Button());
			this.SetCancelButton(new Button());
			this.SetEditorBox(new RichTextBox());
			this.LeftIlfDesignerLayoutPanel(new TableLayoutPanel());
			this.LeftIlfDesignerPanel(new Panel());
			this.RightEditorLayoutPanel(new TableLayoutPanel());
			this.RightEditorPanel(new Panel());
			this.SetEditorSession(new EditorSession());
			this.RightIlfDesignerLayoutPanel(new TableLayoutPanel());
			this.RightIlfDesignerPanel(new Panel());
			this.BasisInlineFormsPanel(new Panel());
			this.SetBasisToolStrip(new ToolStrip());
			this.PaneLabelsPanel(new FlowLayoutPanel());
			this.BasisInlineFormsLabelPanel(new FlowLayoutPanel());
			this.BasisInlineFormsLabel(new Label());
			this.UserInlineFormsLabelPanel(new FlowLayoutPanel());
			this.UserInlineFormsLabel(new Label());
			this.KrlPanel(new Panel());
			this.KrlListView(new ListView());
			this.SetNameColumn(new ColumnHeader());
			this.SetSecondColumn(new ColumnHeader());
			this.UserInlineFormsPanel(new Panel());
			this.KrlLabelPanel(new FlowLayoutPanel());
			this.KrlLabel(new Label());
			this.GoToDefinitionMenuItem(new ToolStripMenuItem());
			this.EditorMenuSeparator2(new ToolStripSeparator());
			this.SetLoadWorker(new BackgroundWorker());
			this.NavigateBackwardButton(new ToolStripButton());
			this.NavigateForwardButton(new ToolStripButton());
			this.LeftTitleBarPanel(new Panel());
			this.LeftFunctionListCombo(new ComboIcon());
			this.RightTitleBarPanel(new Panel());
			this.RightFunctionListCombo(new ComboIcon());
			this.FunctionListTimer(new Timer(this.Components));
			this.ParserJobTimer(new Timer(this.Components));
			this.OnlineUpdateMenuItem(new ToolStripMenuItem());
			this.GoToLineMenuItem(new ToolStripMenuItem());
			this.EditMenuSeparator3(new ToolStripSeparator());
			this.UpdateCheckWorker(new BackgroundWorker());
			this.NavigateBackwardMenuItem(new ToolStripMenuItem());
			this.NavigateForwardMenuItem(new ToolStripMenuItem());
			this.InlineFormListImageList(new ImageList(this.Components));
			this.BasisInlineFormList(new EditableListView());
			this.BasisInlineFormNameColumn(new ColumnHeader());
			this.SetSizeColumn(new ColumnHeader());
			this.SetTypeColumn(new ColumnHeader());
			this.SetDateColumn(new ColumnHeader());
			this.SetPathColumn(new ColumnHeader());
			this.SetLineColumn(new ColumnHeader());
			this.SetOffsetColumn(new ColumnHeader());
			this.SetEncodingColumn(new ColumnHeader());
			this.SetCountColumn(new ColumnHeader());
			this.UserInlineFormList(new EditableListView());
			this.UserInlineFormNameColumn(new ColumnHeader());
			this.SetAsActiveEnvironmentMenuItem(new ToolStripMenuItem());
			this.ArchiveMenuSeparator4(new ToolStripSeparator());
			this.EnvironmentButton(new ToolStripButton());
			this.LongTextEditorButton(new ToolStripButton());
			this.SetActiveEnvironmentMenuItem(new ToolStripMenuItem());
			this.LongTextEditorMenuItem(new ToolStripMenuItem());
			this.ListLabelsPanel(new FlowLayoutPanel());
			this.MessagesLabelPanel(new FlowLayoutPanel());
			this.MessagesLabel(new Label());
			this.ObjectBrowserLabelPanel(new FlowLayoutPanel());
			this.ObjectBrowserLabel(new Label());
			this.MessagesPanel(new Panel());
			this.ObjectBrowserListView(new ListView());
			this.MessagesToolStrip(new ToolStrip());
			this.MessagesButton(new ToolStripButton());
			this.ErrorsButton(new ToolStripButton());
			this.WarningsButton(new ToolStripButton());
			this.MessageListView(new ListView());
			this.MessageIconColumn(new ColumnHeader());
			this.MessageTimeColumn(new ColumnHeader());
			this.MessageDescriptionColumn(new ColumnHeader());
			this.MessageFileColumn(new ColumnHeader());
			this.MessageLineColumn(new ColumnHeader());
			this.MessageColumnColumn(new ColumnHeader());
			this.MessageImageList(new ImageList(this.Components));
			this.MessagesToolStripSeparator1(new ToolStripSeparator());
			this.MessagesToolStripSeparator2(new ToolStripSeparator());
			this.GermanMenuItem(new ToolStripMenuItem());
			this.MessageListContextMenu(new ContextMenuStrip(this.Components));
			this.DeleteAllItem(new ToolStripMenuItem());
			this.ObjectBrowserPanel(new Panel());
			this.ArchiveMenuSeparator3(new ToolStripSeparator());
			this.SearchInArchiveMenuItem(new ToolStripMenuItem());
			this.RobSimMenuItem(new ToolStripMenuItem());
			this.BottomSplitContainer(new SplitContainer());
			this.AdvertisementLabelPanel(new FlowLayoutPanel());
			this.AdvertisementLabel(new Label());
			this.AdvertisementTitlePanel(new FlowLayoutPanel());
			this.AdvertisementPanel(new Panel());
			this.DonateButton(new ToolStripButton());
			this.AdvertisementListView(new ListView());
			this.RobotsToolStrip(new ToolStrip());
			this.RobotsToolStripSeparator1(new ToolStripSeparator());
			this.DonateSeparator(new ToolStripSeparator());
			this.ErrorListLabelPanel(new FlowLayoutPanel());
			this.ErrorListLabel(new Label());
			this.ImportProjectButton(new ToolStripButton());
			this.RobotsToolStripSeparator2(new ToolStripSeparator());
			this.OptionPackagesButton(new ToolStripButton());
			this.OpenArchiveSplitButton(new ToolStripSplitButton());
			this.OpenArchiveMenuItem(new ToolStripMenuItem());
			this.OpenFolderMenuItem(new ToolStripMenuItem());
			this.AddFilesToArchiveMenuItem(new ToolStripMenuItem());
			this.ErrorListPanel(new Panel());
			this.ErrorListView(new ListView());
			this.ThirdListView(new ListView());
			this.ErrorDescriptionColumn(new ColumnHeader());
			this.ErrorLineColumn(new ColumnHeader());
			this.ErrorColumnColumn(new ColumnHeader());
			this.ErrorListContextMenu(new ContextMenuStrip(this.Components));
			this.JumpToErrorMenuItem(new ToolStripMenuItem());
			this.RefreshTimer(new Timer(this.Components));
			this.VariableNameColumn(new ColumnHeader());
			this.VariableTypeColumn(new ColumnHeader());
			this.VariableValueColumn(new ColumnHeader());
			this.VariableGlobalColumn(new ColumnHeader());
			this.VariableInfoColumn(new ColumnHeader());
			this.UserInlineFormsLayoutPanel(new TableLayoutPanel());
			this.UserInlineFormsToolStrip(new ToolStrip());
			this.InlineFormSettingsButton(new ToolStripButton());
			this.InlineFormSettingsMenuItem(new ToolStripMenuItem());
			this.RenamePdatButton(new ToolStripButton());
			this.RenamePdatMenuItem(new ToolStripMenuItem());
			this.OpenCloseAllSpsFoldsButton(new ToolStripButton());
			this.OpenCloseAllSpsFoldsMenuItem(new ToolStripMenuItem());
			this.ToolsMenuSeparator1(new ToolStripSeparator());
			this.OpenFolderInExplorerMenuItem(new ToolStripMenuItem());
			this.ToolBaseOverviewButton(new ToolStripButton());
			this.ToolBaseOverviewMenuItem(new ToolStripMenuItem());
			this.RobSimLayoutPanel(new TableLayoutPanel());
			this.RobSimFlowPanel(new FlowLayoutPanel());
			this.CompileButton(new Button());
			this.SubmitLabel(new SyvaRa.Krc4Label());
			this.DrivesLabel(new SyvaRa.Krc4Label());
			this.RobotLabel(new SyvaRa.Krc4Label());
			this.StartButton(new Button());
			this.StopButton(new Button());
			this.FindAllReferencesMenuItem(new ToolStripMenuItem());
			this.FileListOpenFolderInExplorerMenuItem(new ToolStripMenuItem());
			this.SetCoverPictureBox(new CoverPictureBox());
			this.SetMyHmiButton(new ToolStripButton());
			this.SetMyHmiDesignerMenuItem(new ToolStripMenuItem());
			this.SetEditInlineMenuItem(new ToolStripMenuItem());
			this.EditorMenuSeparator3(new ToolStripSeparator());
			this.SetLicenceOverviewMenuItem(new ToolStripMenuItem());
			this.EditorOnlyMenuItem(new ToolStripMenuItem());
			this.VerticalLayoutMenuItem(new ToolStripMenuItem());
			this.StayOpenCheckBox(new CheckBox());
			this.SaveModuleAsMenuItem(new ToolStripMenuItem());
			this.MenuMain.SuspendLayout();
			this.ToolStripMain.SuspendLayout();
			this.StatusMain.SuspendLayout();
			this.SplitMain.Panel1.SuspendLayout();
			this.SplitMain.Panel2.SuspendLayout();
			this.SplitMain.SuspendLayout();
			this.SplitLeft.Panel1.SuspendLayout();
			this.SplitLeft.Panel2.SuspendLayout();
			this.SplitLeft.SuspendLayout();
			this.ContextMenuFiles.SuspendLayout();
			this.ContextMenuKfd.SuspendLayout();
			this.SplitListViewFiles.SuspendLayout();
			this.ContextMenuEditor.SuspendLayout();
			this.SplitLeft2.Panel1.SuspendLayout();
			this.SplitLeft2.Panel2.SuspendLayout();
			this.SplitLeft2.SuspendLayout();
			this.TableLayoutPanel1.SuspendLayout();
			this.ToolStrip2.SuspendLayout();
			this.ContextMenuArchive.SuspendLayout();
			this.ContextMenuTpUser.SuspendLayout();
			this.FlowLayoutPanel1.SuspendLayout();
			this.FlowLayoutPanel2.SuspendLayout();
			this.FlowLayoutPanel3.SuspendLayout();
			this.pComputer.SuspendLayout();
			this.TableLayoutPanel2.SuspendLayout();
			this.ToolStrip1.SuspendLayout();
			this.pRobots.SuspendLayout();
			this.SplitMainBottom.Panel1.SuspendLayout();
			this.SplitMainBottom.Panel2.SuspendLayout();
			this.SplitMainBottom.SuspendLayout();
			this.SplitEditor.Panel1.SuspendLayout();
			this.SplitEditor.Panel2.SuspendLayout();
			this.SplitEditor.SuspendLayout();
			this.TableEditorLeft.SuspendLayout();
			this.PanelEditorLeft.SuspendLayout();
			this.IlfPanel.SuspendLayout();
			this.TableIlfDesignerLeft.SuspendLayout();
			this.TableEditorRight.SuspendLayout();
			this.PanelEditorRight.SuspendLayout();
			this.TableIlfDesignerRight.SuspendLayout();
			this.pIlfBasis.SuspendLayout();
			this.FlowLayoutPanel4.SuspendLayout();
			this.FlowLayoutPanel5.SuspendLayout();
			this.FlowLayoutPanel6.SuspendLayout();
			this.pKrl.SuspendLayout();
			this.pIlfUser.SuspendLayout();
			this.FlowLayoutPanel7.SuspendLayout();
			this.pTitleBarLeft.SuspendLayout();
			this.pTitleBarRight.SuspendLayout();
			this.FlowLayoutPanel8.SuspendLayout();
			this.FlowLayoutPanel9.SuspendLayout();
			this.FlowLayoutPanel10.SuspendLayout();
			this.pMessages.SuspendLayout();
			this.ToolStrip3.SuspendLayout();
			this.cmsMsg.SuspendLayout();
			this.pObjectBrowser.SuspendLayout();
			this.SplitBottomV.Panel1.SuspendLayout();
			this.SplitBottomV.Panel2.SuspendLayout();
			this.SplitBottomV.SuspendLayout();
			this.FlowLayoutPanel11.SuspendLayout();
			this.FlowLayoutPanel12.SuspendLayout();
			this.pnlAdvertisement.SuspendLayout();
			this.ToolStrip4.SuspendLayout();
			this.FlowLayoutPanel13.SuspendLayout();
			this.pErrors.SuspendLayout();
			this.cmsErrors.SuspendLayout();
			this.TableLayoutPanel4.SuspendLayout();
			this.ToolStrip5.SuspendLayout();
			this.TableLayoutPanel3.SuspendLayout();
			this.FlowLayoutPanel14.SuspendLayout();
			this.SuspendLayout();
			// MenuMain
			this.MenuMain.Items.AddRange(new ToolStripItem[] { this.FileToolStripMenuItem, this.EditToolStripMenuItem, this.ViewToolStripMenuItem, this.ToolsToolStripMenuItem, this.HelpToolStripMenuItem });
			this.MenuMain.Name = "MenuMain";
			// FileToolStripMenuItem
			this.FileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.NewToolStripMenuItem, this.OpenToolStripMenuItem, this.RecentlyOpenedToolStripMenuItem, this.ToolStripSeparator, this.SaveToolStripMenuItem, this.SaveModuleAsToolStripMenuItem, this.SaveAsToolStripMenuItem, this.SaveAllToolStripMenuItem, this.ToolStripSeparator1, this.CloseToolStripMenuItem1, this.CloseModuleToolStripMenuItem, this.CloseAllToolStripMenuItem, this.PropertiesToolStripMenuItem2, this.BrowseToToolStripMenuItem, this.ToolStripSeparator2, this.PrintToolStripMenuItem, this.PrintPreviewToolStripMenuItem, this.PageSetupToolStripMenuItem, this.PropertiesToolStripSeparator, this.ExitToolStripMenuItem });
			this.FileToolStripMenuItem.Name = "DateiToolStripMenuItem";
			this.FileToolStripMenuItem.Text = "&File";
			// NewToolStripMenuItem
			this.NewToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.N;
			this.NewToolStripMenuItem.Name = "NeuToolStripMenuItem";
			this.NewToolStripMenuItem.Text = "&New...";
			// OpenToolStripMenuItem
			this.OpenToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.O;
			this.OpenToolStripMenuItem.Name = "ÖffnenToolStripMenuItem";
			this.OpenToolStripMenuItem.Text = "&Open...";
			// RecentlyOpenedToolStripMenuItem
			this.RecentlyOpenedToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.ToolStripMenuItem9, this.ToolStripMenuItem10, this.ToolStripMenuItem11, this.ToolStripMenuItem12, this.ToolStripMenuItem13, this.ToolStripMenuItem18, this.ToolStripMenuItem19, this.ToolStripMenuItem20, this.ToolStripMenuItem21, this.ToolStripMenuItem22, this.ToolStripMenuItem23, this.ToolStripMenuItem24, this.ToolStripMenuItem25, this.ToolStripMenuItem26, this.ToolStripMenuItem27, this.ToolStripMenuItem28 });
			this.RecentlyOpenedToolStripMenuItem.Name = "ZuletztGeöffnetToolStripMenuItem";
			this.RecentlyOpenedToolStripMenuItem.Text = "Recently opened";
			// ToolStripMenuItem9
			this.ToolStripMenuItem9.Name = "ToolStripMenuItem9";
			this.ToolStripMenuItem9.Visible = false;
			// ToolStripMenuItem10
			this.ToolStripMenuItem10.Name = "ToolStripMenuItem10";
			this.ToolStripMenuItem10.Visible = false;
			// ToolStripMenuItem11
			this.ToolStripMenuItem11.Name = "ToolStripMenuItem11";
			this.ToolStripMenuItem11.Visible = false;
			// ToolStripMenuItem12
			this.ToolStripMenuItem12.Name = "ToolStripMenuItem12";
			this.ToolStripMenuItem12.Visible = false;
			// ToolStripMenuItem13
			this.ToolStripMenuItem13.Name = "ToolStripMenuItem13";
			this.ToolStripMenuItem13.Visible = false;
			// ToolStripMenuItem18
			this.ToolStripMenuItem18.Name = "ToolStripMenuItem18";
			this.ToolStripMenuItem18.Visible = false;
			// ToolStripMenuItem19
			this.ToolStripMenuItem19.Name = "ToolStripMenuItem19";
			this.ToolStripMenuItem19.Visible = false;
			// ToolStripMenuItem20
			this.ToolStripMenuItem20.Name = "ToolStripMenuItem20";
			this.ToolStripMenuItem20.Visible = false;
			// ToolStripMenuItem21
			this.ToolStripMenuItem21.Name = "ToolStripMenuItem21";
			this.ToolStripMenuItem21.Visible = false;
			// ToolStripMenuItem22
			this.ToolStripMenuItem22.Name = "ToolStripMenuItem22";
			this.ToolStripMenuItem22.Visible = false;
			// ToolStripMenuItem23
			this.ToolStripMenuItem23.Name = "ToolStripMenuItem23";
			this.ToolStripMenuItem23.Visible = false;
			// ToolStripMenuItem24
			this.ToolStripMenuItem24.Name = "ToolStripMenuItem24";
			this.ToolStripMenuItem24.Visible = false;
			// ToolStripMenuItem25
			this.ToolStripMenuItem25.Name = "ToolStripMenuItem25";
			this.ToolStripMenuItem25.Visible = false;
			// ToolStripMenuItem26
			this.ToolStripMenuItem26.Name = "ToolStripMenuItem26";
			this.ToolStripMenuItem26.Visible = false;
			// ToolStripMenuItem27
			this.ToolStripMenuItem27.Name = "ToolStripMenuItem27";
			this.ToolStripMenuItem27.Visible = false;
			// ToolStripMenuItem28
			this.ToolStripMenuItem28.Name = "ToolStripMenuItem28";
			this.ToolStripMenuItem28.Visible = false;
			// ToolStripSeparator
			this.ToolStripSeparator.Name = "toolStripSeparator";
			// SaveToolStripMenuItem
			this.SaveToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.S;
			this.SaveToolStripMenuItem.Name = "SpeichernToolStripMenuItem";
			this.SaveToolStripMenuItem.Text = "&Save";
			// SaveModuleAsToolStripMenuItem
			this.SaveModuleAsToolStripMenuItem.Name = "SaveModuleAsToolStripMenuItem";
			this.SaveModuleAsToolStripMenuItem.Text = "Save as";
			// SaveAsToolStripMenuItem
			this.SaveAsToolStripMenuItem.Name = "SpeichernunterToolStripMenuItem";
			this.SaveAsToolStripMenuItem.Text = "Save &as...";
			// SaveAllToolStripMenuItem
			this.SaveAllToolStripMenuItem.Name = "AlleSpeichernToolStripMenuItem";
			this.SaveAllToolStripMenuItem.Text = "Save a&ll";
			// ToolStripSeparator1
			this.ToolStripSeparator1.Name = "toolStripSeparator1";
			// CloseToolStripMenuItem1
			this.CloseToolStripMenuItem1.Name = "SchließenToolStripMenuItem1";
			this.CloseToolStripMenuItem1.Text = "&Close";
			// CloseModuleToolStripMenuItem
			this.CloseModuleToolStripMenuItem.Name = "ModulSchließenToolStripMenuItem";
			this.CloseModuleToolStripMenuItem.Text = "Close module";
			// CloseAllToolStripMenuItem
			this.CloseAllToolStripMenuItem.Name = "AlleSchließenToolStripMenuItem";
			this.CloseAllToolStripMenuItem.Text = "Close all";
			// PropertiesToolStripMenuItem2
			this.PropertiesToolStripMenuItem2.Name = "EigenschaftenToolStripMenuItem2";
			this.PropertiesToolStripMenuItem2.Text = "File attributes";
			// BrowseToToolStripMenuItem
			this.BrowseToToolStripMenuItem.Name = "BrowseToToolStripMenuItem";
			this.BrowseToToolStripMenuItem.Text = "Browse to";
			// ToolStripSeparator2
			this.ToolStripSeparator2.Name = "toolStripSeparator2";
			// PrintToolStripMenuItem
			this.PrintToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.P;
			this.PrintToolStripMenuItem.Name = "DruckenToolStripMenuItem";
			this.PrintToolStripMenuItem.Text = "&Print...";
			// PrintPreviewToolStripMenuItem
			this.PrintPreviewToolStripMenuItem.Name = "SeitenansichtToolStripMenuItem";
			this.PrintPreviewToolStripMenuItem.Text = "Pre&view";
			// PageSetupToolStripMenuItem
			this.PageSetupToolStripMenuItem.Name = "SeiteEinrichtenToolStripMenuItem";
			this.PageSetupToolStripMenuItem.Text = "Page set&up...";
			// PropertiesToolStripSeparator
			this.PropertiesToolStripSeparator.Name = "EigenschaftenToolStripMenuItem";
			// ExitToolStripMenuItem
			this.ExitToolStripMenuItem.Name = "BeendenToolStripMenuItem";
			this.ExitToolStripMenuItem.Text = "E&xit";
			// EditToolStripMenuItem
			this.EditToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.UndoToolStripMenuItem, this.RedoToolStripMenuItem, this.ToolStripSeparator3, this.CutToolStripMenuItem, this.CopyToolStripMenuItem, this.PasteToolStripMenuItem, this.DeleteLineToolStripMenuItem, this.SelectAllToolStripMenuItem, this.ToolStripSeparator4, this.FindToolStripMenuItem, this.ReplaceToolStripMenuItem, this.GoToLineToolStripMenuItem, this.ToolStripSeparator9, this.CommentOutSelectedToolStripMenuItem, this.CommentInSelectedToolStripMenuItem, this.CodeIndentToolStripMenuItem, this.ToolStripMenuItem1Separator, this.UppercaseToolStripMenuItem1, this.LowercaseToolStripMenuItem, this.CapitalizeToolStripMenuItem, this.SwapCaseToolStripMenuItem });
			this.EditToolStripMenuItem.Name = "BearbeitenToolStripMenuItem";
			this.EditToolStripMenuItem.Text = "&Edit";
			// UndoToolStripMenuItem
			this.UndoToolStripMenuItem.Name = "RückgängigToolStripMenuItem";
			this.UndoToolStripMenuItem.Text = "&Undo";
			// RedoToolStripMenuItem
			this.RedoToolStripMenuItem.Name = "WiederholenToolStripMenuItem";
			this.RedoToolStripMenuItem.Text = "&Redo";
			// ToolStripSeparator3
			this.ToolStripSeparator3.Name = "toolStripSeparator3";
			// CutToolStripMenuItem
			this.CutToolStripMenuItem.Name = "AusschneidenToolStripMenuItem";
			this.CutToolStripMenuItem.Text = "Cu&t";
			// CopyToolStripMenuItem
			this.CopyToolStripMenuItem.Name = "KopierenToolStripMenuItem";
			this.CopyToolStripMenuItem.Text = "&Copy";
			// PasteToolStripMenuItem
			this.PasteToolStripMenuItem.Name = "EinfügenToolStripMenuItem";
			this.PasteToolStripMenuItem.Text = "&Paste";
			// DeleteLineToolStripMenuItem
			this.DeleteLineToolStripMenuItem.Name = "ZeileLöschenToolStripMenuItem";
			this.DeleteLineToolStripMenuItem.Text = "Delete line";
			// SelectAllToolStripMenuItem
			this.SelectAllToolStripMenuItem.Name = "AlleauswählenToolStripMenuItem";
			this.SelectAllToolStripMenuItem.Text = "Select &all";
			// ToolStripSeparator4
			this.ToolStripSeparator4.Name = "toolStripSeparator4";
			// FindToolStripMenuItem
			this.FindToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.F;
			this.FindToolStripMenuItem.Name = "SuchenToolStripMenuItem";
			this.FindToolStripMenuItem.Text = "&Find...";
			// ReplaceToolStripMenuItem
			this.ReplaceToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.H;
			this.ReplaceToolStripMenuItem.Name = "ErsetzenToolStripMenuItem";
			this.ReplaceToolStripMenuItem.Text = "&Replace...";
			// GoToLineToolStripMenuItem
			this.GoToLineToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.G;
			this.GoToLineToolStripMenuItem.Name = "GoToLineToolStripMenuItem";
			this.GoToLineToolStripMenuItem.Text = "&Go to line...";
			// ToolStripSeparator9
			this.ToolStripSeparator9.Name = "ToolStripSeparator7";
			// CommentOutSelectedToolStripMenuItem
			this.CommentOutSelectedToolStripMenuItem.Name = "MarkierteZeilenAuskommentierenToolStripMenuItem";
			this.CommentOutSelectedToolStripMenuItem.Text = "Comment out selected lines";
			// CommentInSelectedToolStripMenuItem
			this.CommentInSelectedToolStripMenuItem.Name = "MarkierteZeilenEinkoToolStripMenuItem";
			this.CommentInSelectedToolStripMenuItem.Text = "Uncomment selected lines";
			// CodeIndentToolStripMenuItem
			this.CodeIndentToolStripMenuItem.Name = "CodeIndentToolStripMenuItem";
			this.CodeIndentToolStripMenuItem.Text = "Indent code";
			// ToolStripMenuItem1Separator
			this.ToolStripMenuItem1Separator.Name = "ToolStripMenuItem1";
			// UppercaseToolStripMenuItem1
			this.UppercaseToolStripMenuItem1.Name = "GroßbuchstabenToolStripMenuItem1";
			this.UppercaseToolStripMenuItem1.Text = "Uppercase";
			// LowercaseToolStripMenuItem
			this.LowercaseToolStripMenuItem.Name = "KleinbuchstabenToolStripMenuItem";
			this.LowercaseToolStripMenuItem.Text = "Lowercase";
			// CapitalizeToolStripMenuItem
			this.CapitalizeToolStripMenuItem.Name = "KapitaleToolStripMenuItem";
			this.CapitalizeToolStripMenuItem.Text = "Capitalize";
			// SwapCaseToolStripMenuItem
			this.SwapCaseToolStripMenuItem.Name = "GroßKleinschreibungVertauschenToolStripMenuItem";
			this.SwapCaseToolStripMenuItem.Text = "Swap case";
			// ViewToolStripMenuItem
			this.ViewToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.OpenCloseAllFoldsToolStripMenuItem, this.OpenCurrentFoldToolStripMenuItem, this.ToggleAllSPSToolStripMenuItem, this.FoldsProtectedMenuItem, this.ToolStripSeparator7, this.AsciiViewToolStripMenuItem, this.MixViewToolStripMenuItem, this.HmiViewToolStripMenuItem, this.ToolStripSeparator6, this.EditorOnlyToolStripMenuItem, this.VerticalLayoutToolStripMenuItem, this.NavigateBackwardToolStripMenuItem, this.NavigateForwardToolStripMenuItem, this.ToolStripMenuItem14Separator, this.WordWrapToolStripMenuItem, this.miSyntaxCompletition, this.ToolStripMenuItem5Separator, this.ZoomToolStripMenuItem, this.ZoomMToolStripMenuItem, this.ToolStripMenuItem8Separator, this.ObjectBrowserToolStripMenuItem });
			this.ViewToolStripMenuItem.Name = "AnsichtToolStripMenuItem";
			this.ViewToolStripMenuItem.Text = "&View";
			// OpenCloseAllFoldsToolStripMenuItem
			this.OpenCloseAllFoldsToolStripMenuItem.Name = "AlleFoldsÖffnenschließenToolStripMenuItem";
			this.OpenCloseAllFoldsToolStripMenuItem.Text = "Open/close all folds";
			// OpenCurrentFoldToolStripMenuItem
			this.OpenCurrentFoldToolStripMenuItem.Name = "AktuelleFoldÖffnenToolStripMenuItem";
			this.OpenCurrentFoldToolStripMenuItem.Text = "Open/close current fold";
			// ToggleAllSPSToolStripMenuItem
			this.ToggleAllSPSToolStripMenuItem.Name = "AlleSPSÖffnenschließenToolStripMenuItem";
			this.ToggleAllSPSToolStripMenuItem.Text = "Open/close all SPS folds";
			// FoldsProtectedMenuItem
			this.FoldsProtectedMenuItem.Name = "FoldsProtectedMenuItem";
			this.FoldsProtectedMenuItem.Text = "Folds write-protected";
			// ToolStripSeparator7
			this.ToolStripSeparator7.Name = "ToolStripMenuItem4";
			// AsciiViewToolStripMenuItem
			this.AsciiViewToolStripMenuItem.Name = "AsciiAnsichtToolStripMenuItem";
			this.AsciiViewToolStripMenuItem.Text = "ASCII view";
			// MixViewToolStripMenuItem
			this.MixViewToolStripMenuItem.Name = "MixAnsichtToolStripMenuItem";
			this.MixViewToolStripMenuItem.Text = "Mixed view";
			// HmiViewToolStripMenuItem
			this.HmiViewToolStripMenuItem.Name = "HMIAnsichtToolStripMenuItem";
			this.HmiViewToolStripMenuItem.Text = "HMI view";
			// ToolStripSeparator6
			this.ToolStripSeparator6.Name = "ToolStripMenuItem2";
			// EditorOnlyToolStripMenuItem
			this.EditorOnlyToolStripMenuItem.Checked = true;
			this.EditorOnlyToolStripMenuItem.CheckState = CheckState.Checked;
			this.EditorOnlyToolStripMenuItem.Name = "EditorOnlyToolStripMenuItem";
			this.EditorOnlyToolStripMenuItem.Text = "Editor only";
			// VerticalLayoutToolStripMenuItem
			this.VerticalLayoutToolStripMenuItem.Name = "VerticalLayoutToolStripMenuItem";
			this.VerticalLayoutToolStripMenuItem.Text = "Vertical layout";
			// NavigateBackwardToolStripMenuItem
			this.NavigateBackwardToolStripMenuItem.Name = "NavigateBackwardToolStripMenuItem";
			this.NavigateBackwardToolStripMenuItem.Text = "Navigate backward";
			// NavigateForwardToolStripMenuItem
			this.NavigateForwardToolStripMenuItem.Name = "NavigateForwardToolStripMenuItem";
			this.NavigateForwardToolStripMenuItem.Text = "Navigate forward";
			// ToolStripMenuItem14Separator
			this.ToolStripMenuItem14Separator.Name = "ToolStripMenuItem14";
			// WordWrapToolStripMenuItem
			this.WordWrapToolStripMenuItem.Name = "ZeilenumbruchToolStripMenuItem";
			this.WordWrapToolStripMenuItem.Text = "Word wrap";
			// miSyntaxCompletition
			this.miSyntaxCompletition.Name = "miSyntaxCompletition";
			this.miSyntaxCompletition.Text = "Syntax completion";
			// ToolStripMenuItem5Separator
			this.ToolStripMenuItem5Separator.Name = "ToolStripMenuItem5";
			// ZoomToolStripMenuItem
			this.ZoomToolStripMenuItem.Name = "ZoomToolStripMenuItem";
			this.ZoomToolStripMenuItem.Text = "Zoom in";
			// ZoomMToolStripMenuItem
			this.ZoomMToolStripMenuItem.Name = "ZoommToolStripMenuItem";
			this.ZoomMToolStripMenuItem.Text = "Zoom out";
			this.ZoomMToolStripMenuItem.Click += this.ZoomOutClick;
			// ToolStripMenuItem8Separator
			this.ToolStripMenuItem8Separator.Name = "ToolStripMenuItem8";
			// ObjectBrowserToolStripMenuItem
			this.ObjectBrowserToolStripMenuItem.Name = "ObjektBrowserToolStripMenuItem";
			this.ObjectBrowserToolStripMenuItem.Text = "Object browser";
			// ToolsToolStripMenuItem
			this.ToolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.OpenInlineFormToolStripMenuItem, this.SettingsInlineFormsToolStripMenuItem, this.ToolStripMenuItem16Separator, this.RenamePositionsToolStripMenuItem, this.PdatRenameToolStripMenuItem, this.ReverseOrderToolStripMenuItem, this.BlockEditToolStripMenuItem, this.ClearDataListToolStripMenuItem, this.PointTransformationToolStripMenuItem, this.MirrorPositionToolStripMenuItem, this.AdjustStToolStripMenuItem, this.DatSortToolStripMenuItem, this.ArrayWizardToolStripMenuItem, this.ToolBaseOverviewToolStripMenuItem, this.ToolStripMenuItem15Separator, this.LongtextEditorToolStripMenuItem, this.CalculatorToolStripMenuItem, this.ActiveEnvironmentToolStripMenuItem, this.MyHmiDesignerToolStripMenuItem, this.RobSimToolStripMenuItem, this.ReinitKrcEditorToolStripMenuItem, this.LanguageToolStripMenuItem, this.OptionsToolStripMenuItem });
			this.ToolsToolStripMenuItem.Name = "ExtrasToolStripMenuItem";
			this.ToolsToolStripMenuItem.Text = "&Tools";
			// OpenInlineFormToolStripMenuItem
			this.OpenInlineFormToolStripMenuItem.Name = "InlineformularÖffnenToolStripMenuItem";
			this.OpenInlineFormToolStripMenuItem.Text = "Edit inline form";
			// SettingsInlineFormsToolStripMenuItem
			this.SettingsInlineFormsToolStripMenuItem.Name = "SettingsinlineformsToolStripMenuItem";
			this.SettingsInlineFormsToolStripMenuItem.Text = "Inline form settings";
			// ToolStripMenuItem16Separator
			this.ToolStripMenuItem16Separator.Name = "ToolStripMenuItem16";
			// RenamePositionsToolStripMenuItem
			this.RenamePositionsToolStripMenuItem.Name = "PositonenUmbennenToolStripMenuItem";
			this.RenamePositionsToolStripMenuItem.Text = "Rename positions";
			// PdatRenameToolStripMenuItem
			this.PdatRenameToolStripMenuItem.Name = "PdatUmbennenToolStripMenuItem";
			this.PdatRenameToolStripMenuItem.Text = "Rename PDAT data sets";
			// ReverseOrderToolStripMenuItem
			this.ReverseOrderToolStripMenuItem.Name = "ReihenfolgeUmkehrenToolStripMenuItem";
			this.ReverseOrderToolStripMenuItem.Text = "Reverse order";
			// BlockEditToolStripMenuItem
			this.BlockEditToolStripMenuItem.Name = "BlockEditToolStripMenuItem";
			this.BlockEditToolStripMenuItem.Text = "Bulk edit";
			// ClearDataListToolStripMenuItem
			this.ClearDataListToolStripMenuItem.Name = "DatenlisteReinigenToolStripMenuItem";
			this.ClearDataListToolStripMenuItem.Text = "Clean up .dat";
			// PointTransformationToolStripMenuItem
			this.PointTransformationToolStripMenuItem.Name = "PunktTransformationToolStripMenuItem";
			this.PointTransformationToolStripMenuItem.Text = "Point transformation";
			// MirrorPositionToolStripMenuItem
			this.MirrorPositionToolStripMenuItem.Name = "MirrorPositionToolStripMenuItem";
			this.MirrorPositionToolStripMenuItem.Text = "Mirror positions";
			// AdjustStToolStripMenuItem
			this.AdjustStToolStripMenuItem.Name = "AdjustStToolStripMenuItem";
			this.AdjustStToolStripMenuItem.Text = "Adjust S and T";
			// DatSortToolStripMenuItem
			this.DatSortToolStripMenuItem.Name = "DatSortToolStripMenuItem";
			this.DatSortToolStripMenuItem.Text = "Sort .dat file";
			// ArrayWizardToolStripMenuItem
			this.ArrayWizardToolStripMenuItem.Name = "ArrayAssistentToolStripMenuItem";
			this.ArrayWizardToolStripMenuItem.Text = "Array wizard";
			// ToolBaseOverviewToolStripMenuItem
			this.ToolBaseOverviewToolStripMenuItem.Name = "ToolBaseOverviewToolStripMenuItem";
			this.ToolBaseOverviewToolStripMenuItem.Text = "Tool/Base overview";
			// ToolStripMenuItem15Separator
			this.ToolStripMenuItem15Separator.Name = "ToolStripMenuItem15";
			// LongtextEditorToolStripMenuItem
			this.LongtextEditorToolStripMenuItem.Name = "LongtextEditorToolStripMenuItem";
			this.LongtextEditorToolStripMenuItem.Text = "Long text editor";
			// CalculatorToolStripMenuItem
			this.CalculatorToolStripMenuItem.Name = "RechnerDoppelpunktoperatorToolStripMenuItem";
			this.CalculatorToolStripMenuItem.Text = "Frame calculator";
			// ActiveEnvironmentToolStripMenuItem
			this.ActiveEnvironmentToolStripMenuItem.Name = "ActiveEnvironmentToolStripMenuItem";
			this.ActiveEnvironmentToolStripMenuItem.Text = "Environment";
			// MyHmiDesignerToolStripMenuItem
			this.MyHmiDesignerToolStripMenuItem.Name = "MyHmiDesignerToolStripMenuItem";
			this.MyHmiDesignerToolStripMenuItem.Text = "MyHMI Designer";
			// RobSimToolStripMenuItem
			this.RobSimToolStripMenuItem.Name = "RobSimToolStripMenuItem";
			this.RobSimToolStripMenuItem.Text = "RobSim";
			// ReinitKrcEditorToolStripMenuItem
			this.ReinitKrcEditorToolStripMenuItem.Name = "ReinitKRCEditorToolStripMenuItem";
			this.ReinitKrcEditorToolStripMenuItem.Text = "Reinitialize KRC editor";
			this.ReinitKrcEditorToolStripMenuItem.Click += this.OnRefreshFromMenu;
			// LanguageToolStripMenuItem
			this.LanguageToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.EnglishToolStripMenuItem, this.GermanToolStripMenuItem });
			this.LanguageToolStripMenuItem.Name = "SpracheToolStripMenuItem";
			this.LanguageToolStripMenuItem.Text = "&Language";
			// EnglishToolStripMenuItem
			this.EnglishToolStripMenuItem.Name = "EnglishToolStripMenuItem";
			this.EnglishToolStripMenuItem.Text = "English";
			this.EnglishToolStripMenuItem.Click += this.OnOpenHelp;
			// GermanToolStripMenuItem
			this.GermanToolStripMenuItem.Name = "DeutschToolStripMenuItem";
			this.GermanToolStripMenuItem.Text = "Deutsch";
			// OptionsToolStripMenuItem
			this.OptionsToolStripMenuItem.Name = "OptionenToolStripMenuItem";
			this.OptionsToolStripMenuItem.Text = "&Options...";
			// HelpToolStripMenuItem
			this.HelpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.OnlineUpdateToolStripMenuItem, this.LicenceOverviewToolStripMenuItem, this.ToolStripSeparator5, this.InfoToolStripMenuItem });
			this.HelpToolStripMenuItem.Name = "HilfeToolStripMenuItem";
			this.HelpToolStripMenuItem.Text = "&Help";
			// OnlineUpdateToolStripMenuItem
			this.OnlineUpdateToolStripMenuItem.Name = "OnlineUpdateToolStripMenuItem";
			this.OnlineUpdateToolStripMenuItem.Text = "Online update";
			// LicenceOverviewToolStripMenuItem
			this.LicenceOverviewToolStripMenuItem.Name = "LicenceOverviewToolStripMenuItem";
			this.LicenceOverviewToolStripMenuItem.Text = "Licence overview";
			// ToolStripSeparator5
			this.ToolStripSeparator5.Name = "toolStripSeparator5";
			// InfoToolStripMenuItem
			this.InfoToolStripMenuItem.Name = "InfoToolStripMenuItem";
			this.InfoToolStripMenuItem.Text = "&About...";
			// ToolStripMain
			this.ToolStripMain.Items.AddRange(new ToolStripItem[] { this.NewToolStripButton, this.OpenToolStripButton, this.SaveToolStripButton, this.SaveAsToolStripButton, this.PrintToolStripButton, this.tbSplit1, this.UndoToolStripButton, this.RedoToolStripButton, this.NavBwd, this.NavFwd, this.tbSplit2, this.CutToolStripButton, this.CopyToolStripButton, this.PasteToolStripButton, this.FindToolStripButton, this.ToolStripButtonFindInFiles, this.ToolStripTextBox1, this.tbSplit3, this.ToolStripButtonComOut, this.ToolStripButtonComIn, this.CodeIndentToolStripButton, this.tbSplit4, this.FoldAllToolStripButton, this.Fold1ToolStripButton, this.OpenSPSToolStripButton, this.ToolStripButton1, this.tbSplit5, this.AsciiViewToolStripButton, this.MixToolStripButton, this.HmiViewToolStripButton, this.ZoomToolStripDropDownButton, this.tbSplit6, this.OpenInlineFormToolStripButton, this.RenamePositionsToolStripButton, this.PdatToolStripButton, this.ReverseToolStripButton, this.BlockEditToolStripButton, this.ClearDataListToolStripButton, this.TransformationToolStripButton, this.MirrorPositionToolStripButton, this.AdjustStToolStripButton, this.DatSortToolStripButton, this.ToolStripButton5, this.ToolBaseOverviewToolStripButton, this.tbSplit7, this.ToolStripButtonLongtext, this.CalculatorToolStripButton, this.ObjectBrowserToolStripButton, this.ToolStripButtonEnvironment, this.MyHmiToolStripButton, this.ToolStripButton2, this.ToolStripButton9, this.tbSplit8, this.HelpToolStripButton, this.tbSplit9, this.ToolStripSeparator14Second, this.btnDonate });
			this.ToolStripMain.Name = "ToolStripMain";
			// NewToolStripButton
			this.NewToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.NewToolStripButton.Name = "NeuToolStripButton";
			this.NewToolStripButton.Text = "&New...";
			// OpenToolStripButton
			this.OpenToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.OpenToolStripButton.Name = "ÖffnenToolStripButton";
			this.OpenToolStripButton.Text = "&Open...";
			// SaveToolStripButton
			this.SaveToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.SaveToolStripButton.Name = "SpeichernToolStripButton";
			this.SaveToolStripButton.Text = "&Save";
			// SaveAsToolStripButton
			this.SaveAsToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.SaveAsToolStripButton.Name = "SpeichernUnterToolStripButton";
			this.SaveAsToolStripButton.Text = "Save &as...";
			// PrintToolStripButton
			this.PrintToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.PrintToolStripButton.Name = "DruckenToolStripButton";
			this.PrintToolStripButton.Text = "&Print...";
			// tbSplit1
			this.tbSplit1.Name = "tbSplit1";
			// UndoToolStripButton
			this.UndoToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.UndoToolStripButton.Name = "UndoToolStripButton";
			this.UndoToolStripButton.Text = "&Undo";
			// RedoToolStripButton
			this.RedoToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.RedoToolStripButton.Name = "RedoToolStripButton";
			this.RedoToolStripButton.Text = "&Redo";
			// NavBwd
			this.NavBwd.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.NavBwd.Name = "NavBwd";
			this.NavBwd.Text = "Navigate backward";
			// NavFwd
			this.NavFwd.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.NavFwd.Name = "NavFwd";
			this.NavFwd.Text = "Navigate forward";
			// tbSplit2
			this.tbSplit2.Name = "tbSplit2";
			// CutToolStripButton
			this.CutToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.CutToolStripButton.Name = "AusschneidenToolStripButton";
			this.CutToolStripButton.Text = "Cu&t";
			// CopyToolStripButton
			this.CopyToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.CopyToolStripButton.Name = "KopierenToolStripButton";
			this.CopyToolStripButton.Text = "&Copy";
			// PasteToolStripButton
			this.PasteToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.PasteToolStripButton.Name = "EinfügenToolStripButton";
			this.PasteToolStripButton.Text = "&Paste";
			// FindToolStripButton
			this.FindToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.FindToolStripButton.Name = "SuchenToolStripButton";
			this.FindToolStripButton.Text = "&Find...";
			// ToolStripButtonFindInFiles
			this.ToolStripButtonFindInFiles.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolStripButtonFindInFiles.Name = "ToolStripButtonFindInFiles";
			this.ToolStripButtonFindInFiles.Text = "Find in files";
			// ToolStripTextBox1
			this.ToolStripTextBox1.Size = new Size(150, 25);
			this.ToolStripTextBox1.Name = "ToolStripTextBox1";
			this.ToolStripTextBox1.Text = global::StringTable.axp(291712332);
			// tbSplit3
			this.tbSplit3.Name = "tbSplit3";
			// ToolStripButtonComOut
			this.ToolStripButtonComOut.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolStripButtonComOut.Name = "ToolStripButtonComOut";
			this.ToolStripButtonComOut.Text = "Comment out selected lines";
			// ToolStripButtonComIn
			this.ToolStripButtonComIn.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolStripButtonComIn.Name = "ToolStripButtonComIn";
			this.ToolStripButtonComIn.Text = "Uncomment selected lines";
			// CodeIndentToolStripButton
			this.CodeIndentToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.CodeIndentToolStripButton.Name = "CodeIndentToolStripButton";
			this.CodeIndentToolStripButton.Text = "Indent code";
			// tbSplit4
			this.tbSplit4.Name = "tbSplit4";
			// FoldAllToolStripButton
			this.FoldAllToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.FoldAllToolStripButton.Name = "FoldAllToolStripButton";
			this.FoldAllToolStripButton.Text = "Open/close all folds";
			// Fold1ToolStripButton
			this.Fold1ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.Fold1ToolStripButton.Name = "Fold1ToolStripButton";
			this.Fold1ToolStripButton.Text = "Open/close current fold";
			// OpenSPSToolStripButton
			this.OpenSPSToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.OpenSPSToolStripButton.Name = "OpenSPSToolStripButton";
			this.OpenSPSToolStripButton.Text = "Open/close all SPS folds";
			// ToolStripButton1
			this.ToolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolStripButton1.Name = "ToolStripButton1";
			this.ToolStripButton1.Text = "Folds write-protected";
			// tbSplit5
			this.tbSplit5.Name = "tbSplit5";
			// AsciiViewToolStripButton
			this.AsciiViewToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.AsciiViewToolStripButton.Name = "AsciiAnsichtToolStripButton";
			this.AsciiViewToolStripButton.Text = "ASCII view";
			// MixToolStripButton
			this.MixToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.MixToolStripButton.Name = "MixToolStripButton";
			this.MixToolStripButton.Text = "Mixed view";
			// HmiViewToolStripButton
			this.HmiViewToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.HmiViewToolStripButton.Name = "HMIAnsichtToolStripButton";
			this.HmiViewToolStripButton.Text = "HMI view";
			// ZoomToolStripDropDownButton
			this.ZoomToolStripDropDownButton.DropDownItems.AddRange(new ToolStripItem[] { this.Zoom400ToolStripMenuItem, this.Zoom300ToolStripMenuItem, this.Zoom200ToolStripMenuItem, this.Zoom150ToolStripMenuItem, this.Zoom100ToolStripMenuItem, this.Zoom75ToolStripMenuItem, this.Zoom50ToolStripMenuItem, this.Zoom25ToolStripMenuItem });
			this.ZoomToolStripDropDownButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.ZoomToolStripDropDownButton.Name = "ZoomToolStripDropDownButton";
			this.ZoomToolStripDropDownButton.Text = "100%";
			// Zoom400ToolStripMenuItem
			this.Zoom400ToolStripMenuItem.Name = "Zoom400ToolStripMenuItem";
			this.Zoom400ToolStripMenuItem.Text = "400%";
			// Zoom300ToolStripMenuItem
			this.Zoom300ToolStripMenuItem.Name = "Zoom300ToolStripMenuItem";
			this.Zoom300ToolStripMenuItem.Text = "300%";
			// Zoom200ToolStripMenuItem
			this.Zoom200ToolStripMenuItem.Name = "Zoom200ToolStripMenuItem";
			this.Zoom200ToolStripMenuItem.Text = "200%";
			// Zoom150ToolStripMenuItem
			this.Zoom150ToolStripMenuItem.Name = "Zoom150ToolStripMenuItem";
			this.Zoom150ToolStripMenuItem.Text = "150%";
			// Zoom100ToolStripMenuItem
			this.Zoom100ToolStripMenuItem.Name = "Zoom100ToolStripMenuItem";
			this.Zoom100ToolStripMenuItem.Text = "100%";
			// Zoom75ToolStripMenuItem
			this.Zoom75ToolStripMenuItem.Name = "Zoom75ToolStripMenuItem";
			this.Zoom75ToolStripMenuItem.Text = "75%";
			// Zoom50ToolStripMenuItem
			this.Zoom50ToolStripMenuItem.Name = "Zoom50ToolStripMenuItem";
			this.Zoom50ToolStripMenuItem.Text = "50%";
			// Zoom25ToolStripMenuItem
			this.Zoom25ToolStripMenuItem.Name = "Zoom25ToolStripMenuItem";
			this.Zoom25ToolStripMenuItem.Text = "25%";
			// tbSplit6
			this.tbSplit6.Name = "tbSplit6";
			// OpenInlineFormToolStripButton
			this.OpenInlineFormToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.OpenInlineFormToolStripButton.Name = "InlineformularÖffnenToolStripButton";
			this.OpenInlineFormToolStripButton.Text = "Edit inline form";
			// RenamePositionsToolStripButton
			this.RenamePositionsToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.RenamePositionsToolStripButton.Name = "PositonenUmbennenToolStripButton";
			this.RenamePositionsToolStripButton.Text = "Rename positions";
			this.RenamePositionsToolStripButton.Click += this.RefreshClick;
			// PdatToolStripButton
			this.PdatToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.PdatToolStripButton.Name = "PdatToolStripButton";
			this.PdatToolStripButton.Text = "Rename PDAT data sets";
			// ReverseToolStripButton
			this.ReverseToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ReverseToolStripButton.Name = "ReverseToolStripButton";
			this.ReverseToolStripButton.Text = "Reverse order";
			// BlockEditToolStripButton
			this.BlockEditToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.BlockEditToolStripButton.Name = "BlockEditToolStripButton";
			this.BlockEditToolStripButton.Text = "Bulk edit";
			// ClearDataListToolStripButton
			this.ClearDataListToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ClearDataListToolStripButton.Name = "DatenlisteReinigenToolStripButton";
			this.ClearDataListToolStripButton.Text = "Clean up .dat";
			// TransformationToolStripButton
			this.TransformationToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.TransformationToolStripButton.Name = "TransformationToolStripButton";
			this.TransformationToolStripButton.Text = "Point transformation";
			// MirrorPositionToolStripButton
			this.MirrorPositionToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.MirrorPositionToolStripButton.Name = "MirrorPositionToolStripButton";
			this.MirrorPositionToolStripButton.Text = "Mirror positions";
			// AdjustStToolStripButton
			this.AdjustStToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.AdjustStToolStripButton.Name = "AdjustStToolStripButton";
			this.AdjustStToolStripButton.Text = "Adjust S and T";
			// DatSortToolStripButton
			this.DatSortToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.DatSortToolStripButton.Name = "DatSortToolStripButton";
			this.DatSortToolStripButton.Text = "Sort .dat file";
			// ToolStripButton5
			this.ToolStripButton5.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolStripButton5.Name = "ToolStripButton5";
			this.ToolStripButton5.Text = "Array wizard";
			// ToolBaseOverviewToolStripButton
			this.ToolBaseOverviewToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolBaseOverviewToolStripButton.Name = "ToolBaseOverviewToolStripButton";
			this.ToolBaseOverviewToolStripButton.Text = "Tool/Base overview";
			// tbSplit7
			this.tbSplit7.Name = "tbSplit7";
			// ToolStripButtonLongtext
			this.ToolStripButtonLongtext.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolStripButtonLongtext.Name = "ToolStripButtonLongtext";
			this.ToolStripButtonLongtext.Text = "Long text editor";
			// CalculatorToolStripButton
			this.CalculatorToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.CalculatorToolStripButton.Name = "CalculatorToolStripButton";
			this.CalculatorToolStripButton.Text = "Frame calculator";
			// ObjectBrowserToolStripButton
			this.ObjectBrowserToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ObjectBrowserToolStripButton.Name = "ObjectBrowserToolStripButton";
			this.ObjectBrowserToolStripButton.Text = "Object browser";
			// ToolStripButtonEnvironment
			this.ToolStripButtonEnvironment.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolStripButtonEnvironment.Name = "ToolStripButtonEnvironment";
			this.ToolStripButtonEnvironment.Text = "Environment";
			// MyHmiToolStripButton
			this.MyHmiToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.MyHmiToolStripButton.Name = "MyHMIToolStripButton";
			this.MyHmiToolStripButton.Text = "MyHMI Designer";
			// ToolStripButton2
			this.ToolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolStripButton2.Name = "ToolStripButton2";
			// ToolStripButton9
			this.ToolStripButton9.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolStripButton9.Name = "ToolStripButton9";
			this.ToolStripButton9.Text = "Horizontal layout";
			// tbSplit8
			this.tbSplit8.Name = "tbSplit8";
			// HelpToolStripButton
			this.HelpToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.HelpToolStripButton.Name = "HilfeToolStripButton";
			this.HelpToolStripButton.Text = "&Help";
			// tbSplit9
			this.tbSplit9.Name = "tbSplit9";
			// ToolStripSeparator14Second
			this.ToolStripSeparator14Second.Name = "ToolStripSeparator12";
			// btnDonate
			this.btnDonate.Alignment = ToolStripItemAlignment.Right;
			this.btnDonate.Name = "btnDonate";
			this.btnDonate.Text = "Donate";
			// StatusMain
			this.StatusMain.Items.AddRange(new ToolStripItem[] { this.ToolStripStatusMsg, this.ToolStripProgressBar1, this.ToolStripStatusMsgUp, this.ToolStripStatusMsgDown, this.ToolStripStatusType, this.ToolStripStatusCursor, this.ToolStripStatusSelLen, this.ToolStripStatusTime });
			this.StatusMain.Name = "StatusMain";
			// ToolStripStatusMsg
			this.ToolStripStatusMsg.Spring = true;
			this.ToolStripStatusMsg.TextAlign = ContentAlignment.MiddleLeft;
			this.ToolStripStatusMsg.Name = "ToolStripStatusMsg";
			// ToolStripProgressBar1
			this.ToolStripProgressBar1.Name = "ToolStripProgressBar1";
			this.ToolStripProgressBar1.Visible = false;
			// ToolStripStatusMsgUp
			this.ToolStripStatusMsgUp.Name = "ToolStripStatusMsgUp";
			// ToolStripStatusMsgDown
			this.ToolStripStatusMsgDown.Name = "ToolStripStatusMsgDown";
			// ToolStripStatusType
			this.ToolStripStatusType.Name = "ToolStripStatusTyp";
			// ToolStripStatusCursor
			this.ToolStripStatusCursor.Name = "ToolStripStatusCursor";
			// ToolStripStatusSelLen
			this.ToolStripStatusSelLen.Name = "ToolStripStatusSelLen";
			// ToolStripStatusTime
			this.ToolStripStatusTime.Name = "ToolStripStatusTime";
			// SplitMain
			this.SplitMain.Panel1.Controls.Add(this.SplitLeft);
			this.SplitMain.Panel2.Controls.Add(this.SplitMainBottom);
			this.SplitMain.Dock = DockStyle.Fill;
			this.SplitMain.FixedPanel = FixedPanel.Panel1;
			this.SplitMain.Size = new Size(1184, 715);
			this.SplitMain.SplitterDistance = 280;
			this.SplitMain.Name = "SplitMain";
			// SplitLeft
			this.SplitLeft.Panel1.Controls.Add(this.pComputer);
			this.SplitLeft.Panel1.Controls.Add(this.pRobots);
			this.SplitLeft.Panel1.Controls.Add(this.FlowLayoutPanel3);
			this.SplitLeft.Panel2.Controls.Add(this.SplitLeft2);
			this.SplitLeft.Dock = DockStyle.Fill;
			this.SplitLeft.Orientation = Orientation.Horizontal;
			this.SplitLeft.Size = new Size(280, 715);
			this.SplitLeft.SplitterDistance = 400;
			this.SplitLeft.Name = "SplitLeft";
			// pComputer
			this.pComputer.Controls.Add(this.TableLayoutPanel2);
			this.pComputer.Dock = DockStyle.Fill;
			this.pComputer.Margin = new Padding(0);
			this.pComputer.Name = "pComputer";
			// TableLayoutPanel2
			this.TableLayoutPanel2.ColumnCount = 1;
			this.TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.TableLayoutPanel2.Controls.Add(this.ToolStrip1, 0, 0);
			this.TableLayoutPanel2.Controls.Add(this.LabelPath, 0, 1);
			this.TableLayoutPanel2.Controls.Add(this.ExpTree1, 0, 2);
			this.TableLayoutPanel2.RowCount = 3;
			this.TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			this.TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			this.TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.TableLayoutPanel2.Dock = DockStyle.Fill;
			this.TableLayoutPanel2.Margin = new Padding(0);
			this.TableLayoutPanel2.Name = "TableLayoutPanel2";
			// ToolStrip1
			this.ToolStrip1.Items.AddRange(new ToolStripItem[] { this.ToolStripComboPattern, this.ToolStripButtonRefresh, this.ToolStripButtonFolderNew, this.ToolStripButtonDelete, this.ToolStripButtonBrowseTo });
			this.ToolStrip1.Dock = DockStyle.Fill;
			this.ToolStrip1.Margin = new Padding(0);
			this.ToolStrip1.Name = "ToolStrip1";
			// ToolStripComboPattern
			this.ToolStripComboPattern.Size = new Size(100, 25);
			this.ToolStripComboPattern.Name = "ToolStripComboPattern";
			this.ToolStripComboPattern.Text = "*.*";
			// ToolStripButtonRefresh
			this.ToolStripButtonRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolStripButtonRefresh.Name = "ToolStripButtonRefresh";
			this.ToolStripButtonRefresh.Text = "Refresh";
			// ToolStripButtonFolderNew
			this.ToolStripButtonFolderNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolStripButtonFolderNew.Name = "ToolStripButtonFolderNew";
			this.ToolStripButtonFolderNew.Text = "New folder";
			// ToolStripButtonDelete
			this.ToolStripButtonDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolStripButtonDelete.Name = "ToolStripButtonDelete";
			this.ToolStripButtonDelete.Text = "Delete";
			// ToolStripButtonBrowseTo
			this.ToolStripButtonBrowseTo.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolStripButtonBrowseTo.Name = "ToolStripButtonBrowseTo";
			this.ToolStripButtonBrowseTo.Text = "Browse to";
			// LabelPath
			this.LabelPath.Dock = DockStyle.Fill;
			this.LabelPath.Margin = new Padding(0);
			this.LabelPath.Name = "LabelPath";
			// ExpTree1
			this.ExpTree1.Dock = DockStyle.Fill;
			this.ExpTree1.ImageList = this.ImageListFile;
			this.ExpTree1.Margin = new Padding(0);
			this.ExpTree1.Name = "ExpTree1";
			// pRobots
			this.pRobots.Controls.Add(this.TableLayoutPanel1);
			this.pRobots.Dock = DockStyle.Fill;
			this.pRobots.Margin = new Padding(0);
			this.pRobots.Name = "pRobots";
			this.pRobots.Visible = false;
			// TableLayoutPanel1
			this.TableLayoutPanel1.ColumnCount = 1;
			this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.TableLayoutPanel1.Controls.Add(this.ToolStrip4, 0, 0);
			this.TableLayoutPanel1.Controls.Add(this.ToolStrip2, 0, 1);
			this.TableLayoutPanel1.Controls.Add(this.LabelPathArchive, 0, 2);
			this.TableLayoutPanel1.Controls.Add(this.ExpTree2, 0, 3);
			this.TableLayoutPanel1.Controls.Add(this.TableLayoutPanel3, 0, 4);
			this.TableLayoutPanel1.RowCount = 5;
			this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			this.TableLayoutPanel1.Dock = DockStyle.Fill;
			this.TableLayoutPanel1.Margin = new Padding(0);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			// ToolStrip4
			this.ToolStrip4.Items.AddRange(new ToolStripItem[] { this.btnOpenArchiveRobot, this.ToolStripSeparator13, this.btnAddRobot, this.btnAddKop, this.ToolStripSeparator15, this.tsbRobSim });
			this.ToolStrip4.Dock = DockStyle.Fill;
			this.ToolStrip4.Margin = new Padding(0);
			this.ToolStrip4.Name = "ToolStrip4";
			// btnOpenArchiveRobot
			this.btnOpenArchiveRobot.DropDownItems.AddRange(new ToolStripItem[] { this.OpenArchiveToolStripMenuItem, this.OpenFolderToolStripMenuItem });
			this.btnOpenArchiveRobot.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnOpenArchiveRobot.Name = "btnOpenArchiveRobot";
			this.btnOpenArchiveRobot.Text = "Open archive";
			// OpenArchiveToolStripMenuItem
			this.OpenArchiveToolStripMenuItem.Name = "OpenArchiveToolStripMenuItem";
			this.OpenArchiveToolStripMenuItem.Text = "Open archive...";
			// OpenFolderToolStripMenuItem
			this.OpenFolderToolStripMenuItem.Name = "OpenFolderToolStripMenuItem";
			this.OpenFolderToolStripMenuItem.Text = "Open folder...";
			// ToolStripSeparator13
			this.ToolStripSeparator13.Name = "ToolStripSeparator11";
			// btnAddRobot
			this.btnAddRobot.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnAddRobot.Name = "btnAddRobot";
			this.btnAddRobot.Text = "Import project";
			// btnAddKop
			this.btnAddKop.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.btnAddKop.Name = "btnAddKop";
			this.btnAddKop.Text = "Option packages";
			// ToolStripSeparator15
			this.ToolStripSeparator15.Name = "ToolStripSeparator13";
			// tsbRobSim
			this.tsbRobSim.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbRobSim.Name = "tsbRobSim";
			this.tsbRobSim.Text = "RobSim";
			// ToolStrip2
			this.ToolStrip2.Items.AddRange(new ToolStripItem[] { this.ToolStripButtonSaveArchive, this.ToolStripButtonCloseArchive, this.ToolStripButton3, this.ToolStripButtonNewFileArchive, this.ToolStripButtonNewFolderArchive, this.ToolStripButtonDeleteFileArchive });
			this.ToolStrip2.Dock = DockStyle.Fill;
			this.ToolStrip2.Margin = new Padding(0);
			this.ToolStrip2.Name = "ToolStrip2";
			// ToolStripButtonSaveArchive
			this.ToolStripButtonSaveArchive.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolStripButtonSaveArchive.Name = "ToolStripButtonSaveArchive";
			this.ToolStripButtonSaveArchive.Text = "Save archive";
			// ToolStripButtonCloseArchive
			this.ToolStripButtonCloseArchive.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolStripButtonCloseArchive.Name = "ToolStripButtonCloseArchive";
			this.ToolStripButtonCloseArchive.Text = "Close archive";
			// ToolStripButton3
			this.ToolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolStripButton3.Name = "ToolStripButton3";
			this.ToolStripButton3.Text = "Refresh";
			// ToolStripButtonNewFileArchive
			this.ToolStripButtonNewFileArchive.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolStripButtonNewFileArchive.Name = "ToolStripButtonNewFileArchive";
			this.ToolStripButtonNewFileArchive.Text = "Add new file";
			// ToolStripButtonNewFolderArchive
			this.ToolStripButtonNewFolderArchive.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolStripButtonNewFolderArchive.Name = "ToolStripButtonNewFolderArchive";
			this.ToolStripButtonNewFolderArchive.Text = "New folder in archive";
			// ToolStripButtonDeleteFileArchive
			this.ToolStripButtonDeleteFileArchive.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolStripButtonDeleteFileArchive.Name = "ToolStripButtonDeleteFileArchive";
			this.ToolStripButtonDeleteFileArchive.Text = "Delete file from archive";
			// LabelPathArchive
			this.LabelPathArchive.Dock = DockStyle.Fill;
			this.LabelPathArchive.Margin = new Padding(0);
			this.LabelPathArchive.Name = "LabelPathArchive";
			// ExpTree2
			this.ExpTree2.Dock = DockStyle.Fill;
			this.ExpTree2.ContextMenuStrip = this.ContextMenuArchive;
			this.ExpTree2.ImageList = this.ImageListFile;
			this.ExpTree2.Margin = new Padding(0);
			this.ExpTree2.Name = "ExpTree2";
			// TableLayoutPanel3
			this.TableLayoutPanel3.ColumnCount = 1;
			this.TableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.TableLayoutPanel3.Controls.Add(this.FlowLayoutPanel14, 0, 0);
			this.TableLayoutPanel3.RowCount = 1;
			this.TableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			this.TableLayoutPanel3.Dock = DockStyle.Fill;
			this.TableLayoutPanel3.Margin = new Padding(0);
			this.TableLayoutPanel3.Name = "TableLayoutPanel3";
			// FlowLayoutPanel14
			this.FlowLayoutPanel14.Controls.Add(this.btnCompile1);
			this.FlowLayoutPanel14.Controls.Add(this.lblSubmit1);
			this.FlowLayoutPanel14.Controls.Add(this.lblDrives1);
			this.FlowLayoutPanel14.Controls.Add(this.lblRob1);
			this.FlowLayoutPanel14.Controls.Add(this.btnStart1);
			this.FlowLayoutPanel14.Controls.Add(this.btnStop1);
			this.FlowLayoutPanel14.Dock = DockStyle.Fill;
			this.FlowLayoutPanel14.AutoSize = true;
			this.FlowLayoutPanel14.Margin = new Padding(0);
			this.FlowLayoutPanel14.Name = "FlowLayoutPanel14";
			// btnCompile1
			this.btnCompile1.Name = "btnCompile1";
			this.btnCompile1.Text = "Compile";
			// lblSubmit1
			this.lblSubmit1.Name = "lblSubmit1";
			this.lblSubmit1.Text = "Submit";
			// lblDrives1
			this.lblDrives1.Name = "lblDrives1";
			this.lblDrives1.Text = "Drives";
			// lblRob1
			this.lblRob1.Name = "lblRob1";
			this.lblRob1.Text = "Robot";
			// btnStart1
			this.btnStart1.Name = "btnStart1";
			this.btnStart1.Text = "Start";
			// btnStop1
			this.btnStop1.Name = "btnStop1";
			this.btnStop1.Text = "Stop";
			// FlowLayoutPanel3
			this.FlowLayoutPanel3.Controls.Add(this.FlowLayoutPanel1);
			this.FlowLayoutPanel3.Controls.Add(this.FlowLayoutPanel2);
			this.FlowLayoutPanel3.Dock = DockStyle.Top;
			this.FlowLayoutPanel3.AutoSize = true;
			this.FlowLayoutPanel3.Margin = new Padding(0);
			this.FlowLayoutPanel3.Name = "FlowLayoutPanel3";
			// FlowLayoutPanel1
			this.FlowLayoutPanel1.Controls.Add(this.lblComputer);
			this.FlowLayoutPanel1.AutoSize = true;
			this.FlowLayoutPanel1.Margin = new Padding(0);
			this.FlowLayoutPanel1.Name = "FlowLayoutPanel1";
			// lblComputer
			this.lblComputer.AutoSize = true;
			this.lblComputer.Cursor = Cursors.Hand;
			this.lblComputer.Name = "lblComputer";
			this.lblComputer.Text = "  Computer";
			// FlowLayoutPanel2
			this.FlowLayoutPanel2.Controls.Add(this.lblRobots);
			this.FlowLayoutPanel2.AutoSize = true;
			this.FlowLayoutPanel2.Margin = new Padding(0);
			this.FlowLayoutPanel2.Name = "FlowLayoutPanel2";
			// lblRobots
			this.lblRobots.AutoSize = true;
			this.lblRobots.Cursor = Cursors.Hand;
			this.lblRobots.Name = "lblRobots";
			this.lblRobots.Text = "  Robots";
			// SplitLeft2
			this.SplitLeft2.Panel1.Controls.Add(this.SplitListViewFiles);
			this.SplitLeft2.Panel2.Controls.Add(this.pIlfBasis);
			this.SplitLeft2.Panel2.Controls.Add(this.pIlfUser);
			this.SplitLeft2.Panel2.Controls.Add(this.pKrl);
			this.SplitLeft2.Panel2.Controls.Add(this.FlowLayoutPanel4);
			this.SplitLeft2.Dock = DockStyle.Fill;
			this.SplitLeft2.Orientation = Orientation.Horizontal;
			this.SplitLeft2.Size = new Size(280, 311);
			this.SplitLeft2.SplitterDistance = 140;
			this.SplitLeft2.Name = "SplitLeft2";
			// SplitListViewFiles
			this.SplitListViewFiles.Controls.Add(this.ListViewFiles);
			this.SplitListViewFiles.Controls.Add(this.CheckBoxStayOpen);
			this.SplitListViewFiles.Dock = DockStyle.Fill;
			this.SplitListViewFiles.Name = "SplitListViewFiles";
			// ListViewFiles
			this.ListViewFiles.Columns.AddRange(new ColumnHeader[] { this.ColumnHeader1, this.ColumnHeader2 });
			this.ListViewFiles.Dock = DockStyle.Fill;
			this.ListViewFiles.ContextMenuStrip = this.ContextMenuFiles;
			this.ListViewFiles.FullRowSelect = true;
			this.ListViewFiles.HeaderStyle = ColumnHeaderStyle.None;
			this.ListViewFiles.HideSelection = false;
			this.ListViewFiles.MultiSelect = false;
			this.ListViewFiles.SmallImageList = this.ImageListFile;
			this.ListViewFiles.View = View.Details;
			this.ListViewFiles.Name = "ListViewFiles";
			// ColumnHeader1
			this.ColumnHeader1.Text = "Name";
			this.ColumnHeader1.Width = 160;
			// ColumnHeader2
			this.ColumnHeader2.Text = "";
			this.ColumnHeader2.Width = 80;
			// CheckBoxStayOpen
			this.CheckBoxStayOpen.Dock = DockStyle.Bottom;
			this.CheckBoxStayOpen.AutoSize = true;
			this.CheckBoxStayOpen.Name = "CheckBoxStayOpen";
			this.CheckBoxStayOpen.Text = "Stay open";
			// pIlfBasis
			this.pIlfBasis.Controls.Add(this.tlvBasis);
			this.pIlfBasis.Controls.Add(this.ToolStripBasis);
			this.pIlfBasis.Dock = DockStyle.Fill;
			this.pIlfBasis.Margin = new Padding(0);
			this.pIlfBasis.Name = "pIlfBasis";
			// tlvBasis
			this.tlvBasis.Columns.AddRange(new ColumnHeader[] { this.ColumnHeader15, this.ColumnHeader4, this.ColumnHeader7, this.ColumnHeader8, this.ColumnHeader9, this.ColumnHeader10, this.ColumnHeader11, this.ColumnHeader12, this.ColumnHeader13 });
			this.tlvBasis.Dock = DockStyle.Fill;
			this.tlvBasis.ContextMenuStrip = this.ContextMenuTpUser;
			this.tlvBasis.FullRowSelect = true;
			this.tlvBasis.HeaderStyle = ColumnHeaderStyle.None;
			this.tlvBasis.HideSelection = false;
			this.tlvBasis.MultiSelect = false;
			this.tlvBasis.SmallImageList = this.ImageListIlfList;
			this.tlvBasis.View = View.Details;
			this.tlvBasis.Name = "tlvBasis";
			// ColumnHeader15
			this.ColumnHeader15.Text = "Name";
			this.ColumnHeader15.Width = 200;
			// ColumnHeader4
			this.ColumnHeader4.Text = "";
			this.ColumnHeader4.Width = 0;
			// ColumnHeader7
			this.ColumnHeader7.Text = "";
			this.ColumnHeader7.Width = 0;
			// ColumnHeader8
			this.ColumnHeader8.Text = "";
			this.ColumnHeader8.Width = 0;
			// ColumnHeader9
			this.ColumnHeader9.Text = "";
			this.ColumnHeader9.Width = 0;
			// ColumnHeader10
			this.ColumnHeader10.Text = "";
			this.ColumnHeader10.Width = 0;
			// ColumnHeader11
			this.ColumnHeader11.Text = "";
			this.ColumnHeader11.Width = 0;
			// ColumnHeader12
			this.ColumnHeader12.Text = "";
			this.ColumnHeader12.Width = 0;
			// ColumnHeader13
			this.ColumnHeader13.Text = "";
			this.ColumnHeader13.Width = 0;
			// ToolStripBasis
			this.ToolStripBasis.Dock = DockStyle.Top;
			this.ToolStripBasis.Name = "ToolStripBasis";
			this.ToolStripBasis.Visible = false;
			// pIlfUser
			this.pIlfUser.Controls.Add(this.TableLayoutPanel4);
			this.pIlfUser.Dock = DockStyle.Fill;
			this.pIlfUser.Margin = new Padding(0);
			this.pIlfUser.Name = "pIlfUser";
			this.pIlfUser.Visible = false;
			// TableLayoutPanel4
			this.TableLayoutPanel4.ColumnCount = 1;
			this.TableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.TableLayoutPanel4.Controls.Add(this.ToolStrip5, 0, 0);
			this.TableLayoutPanel4.Controls.Add(this.tlvUser, 0, 1);
			this.TableLayoutPanel4.RowCount = 2;
			this.TableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			this.TableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.TableLayoutPanel4.Dock = DockStyle.Fill;
			this.TableLayoutPanel4.Margin = new Padding(0);
			this.TableLayoutPanel4.Name = "TableLayoutPanel4";
			// ToolStrip5
			this.ToolStrip5.Items.AddRange(new ToolStripItem[] { this.tspIlfOptions });
			this.ToolStrip5.Dock = DockStyle.Fill;
			this.ToolStrip5.Margin = new Padding(0);
			this.ToolStrip5.Name = "ToolStrip5";
			// tspIlfOptions
			this.tspIlfOptions.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tspIlfOptions.Name = "tspIlfOptions";
			this.tspIlfOptions.Text = "Inline form settings";
			// tlvUser
			this.tlvUser.Columns.AddRange(new ColumnHeader[] { this.ColumnHeader14 });
			this.tlvUser.Dock = DockStyle.Fill;
			this.tlvUser.ContextMenuStrip = this.ContextMenuTpUser;
			this.tlvUser.FullRowSelect = true;
			this.tlvUser.HeaderStyle = ColumnHeaderStyle.None;
			this.tlvUser.HideSelection = false;
			this.tlvUser.MultiSelect = false;
			this.tlvUser.SmallImageList = this.ImageListIlfList;
			this.tlvUser.View = View.Details;
			this.tlvUser.Margin = new Padding(0);
			this.tlvUser.Name = "tlvUser";
			// ColumnHeader14
			this.ColumnHeader14.Text = "Name";
			this.ColumnHeader14.Width = 200;
			// pKrl
			this.pKrl.Controls.Add(this.ListViewKrl);
			this.pKrl.Dock = DockStyle.Fill;
			this.pKrl.Margin = new Padding(0);
			this.pKrl.Name = "pKrl";
			this.pKrl.Visible = false;
			// ListViewKrl
			this.ListViewKrl.Columns.AddRange(new ColumnHeader[] { this.ColumnHeader5, this.ColumnHeader6 });
			this.ListViewKrl.Dock = DockStyle.Fill;
			this.ListViewKrl.ContextMenuStrip = this.ContextMenuKfd;
			this.ListViewKrl.FullRowSelect = true;
			this.ListViewKrl.HeaderStyle = ColumnHeaderStyle.None;
			this.ListViewKrl.HideSelection = false;
			this.ListViewKrl.MultiSelect = false;
			this.ListViewKrl.SmallImageList = this.ImageListIlf;
			this.ListViewKrl.View = View.Details;
			this.ListViewKrl.Name = "ListViewKrl";
			// ColumnHeader5
			this.ColumnHeader5.Text = "Name";
			this.ColumnHeader5.Width = 200;
			// ColumnHeader6
			this.ColumnHeader6.Text = "";
			this.ColumnHeader6.Width = 0;
			// FlowLayoutPanel4
			this.FlowLayoutPanel4.Controls.Add(this.FlowLayoutPanel5);
			this.FlowLayoutPanel4.Controls.Add(this.FlowLayoutPanel6);
			this.FlowLayoutPanel4.Controls.Add(this.FlowLayoutPanel7);
			this.FlowLayoutPanel4.Dock = DockStyle.Top;
			this.FlowLayoutPanel4.AutoSize = true;
			this.FlowLayoutPanel4.Margin = new Padding(0);
			this.FlowLayoutPanel4.Name = "FlowLayoutPanel4";
			// FlowLayoutPanel5
			this.FlowLayoutPanel5.Controls.Add(this.lblIlfBasis);
			this.FlowLayoutPanel5.AutoSize = true;
			this.FlowLayoutPanel5.Margin = new Padding(0);
			this.FlowLayoutPanel5.Name = "FlowLayoutPanel5";
			// lblIlfBasis
			this.lblIlfBasis.AutoSize = true;
			this.lblIlfBasis.Cursor = Cursors.Hand;
			this.lblIlfBasis.Name = "lblIlfBasis";
			this.lblIlfBasis.Text = "  Inline forms (basis)";
			// FlowLayoutPanel6
			this.FlowLayoutPanel6.Controls.Add(this.lblIlfUser);
			this.FlowLayoutPanel6.AutoSize = true;
			this.FlowLayoutPanel6.Margin = new Padding(0);
			this.FlowLayoutPanel6.Name = "FlowLayoutPanel6";
			// lblIlfUser
			this.lblIlfUser.AutoSize = true;
			this.lblIlfUser.Cursor = Cursors.Hand;
			this.lblIlfUser.Name = "lblIlfUser";
			this.lblIlfUser.Text = "  Inline forms (user)";
			// FlowLayoutPanel7
			this.FlowLayoutPanel7.Controls.Add(this.lblKrl);
			this.FlowLayoutPanel7.AutoSize = true;
			this.FlowLayoutPanel7.Margin = new Padding(0);
			this.FlowLayoutPanel7.Name = "FlowLayoutPanel7";
			// lblKrl
			this.lblKrl.AutoSize = true;
			this.lblKrl.Cursor = Cursors.Hand;
			this.lblKrl.Name = "lblKrl";
			this.lblKrl.Text = "  KRL";
			// SplitMainBottom
			this.SplitMainBottom.Panel1.Controls.Add(this.SplitEditor);
			this.SplitMainBottom.Panel2.Controls.Add(this.SplitBottomV);
			this.SplitMainBottom.Dock = DockStyle.Fill;
			this.SplitMainBottom.FixedPanel = FixedPanel.Panel2;
			this.SplitMainBottom.Orientation = Orientation.Horizontal;
			this.SplitMainBottom.Size = new Size(900, 715);
			this.SplitMainBottom.SplitterDistance = 520;
			this.SplitMainBottom.Name = "SplitMainBottom";
			// SplitEditor
			this.SplitEditor.Panel1.Controls.Add(this.TableEditorLeft);
			this.SplitEditor.Panel1.Controls.Add(this.TableIlfDesignerLeft);
			this.SplitEditor.Panel2.Controls.Add(this.TableEditorRight);
			this.SplitEditor.Panel2.Controls.Add(this.TableIlfDesignerRight);
			this.SplitEditor.Dock = DockStyle.Fill;
			this.SplitEditor.Panel2Collapsed = true;
			this.SplitEditor.Size = new Size(900, 520);
			this.SplitEditor.SplitterDistance = 450;
			this.SplitEditor.Name = "SplitEditor";
			// TableEditorLeft
			this.TableEditorLeft.ColumnCount = 1;
			this.TableEditorLeft.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.TableEditorLeft.Controls.Add(this.pTitleBarLeft, 0, 0);
			this.TableEditorLeft.Controls.Add(this.PanelEditorLeft, 0, 1);
			this.TableEditorLeft.RowCount = 2;
			this.TableEditorLeft.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
			this.TableEditorLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.TableEditorLeft.Dock = DockStyle.Fill;
			this.TableEditorLeft.Name = "TableEditorLeft";
			// pTitleBarLeft
			this.pTitleBarLeft.Controls.Add(this.cbFuncListLeft);
			this.pTitleBarLeft.Dock = DockStyle.Fill;
			this.pTitleBarLeft.Margin = new Padding(0);
			this.pTitleBarLeft.Name = "pTitleBarLeft";
			this.pTitleBarLeft.Visible = false;
			// cbFuncListLeft
			this.cbFuncListLeft.Dock = DockStyle.Fill;
			this.cbFuncListLeft.ImageList = this.ImageListFunc;
			this.cbFuncListLeft.Name = "cbFuncListLeft";
			// PanelEditorLeft
			this.PanelEditorLeft.Controls.Add(this.IlfPanel);
			this.PanelEditorLeft.Controls.Add(this.EditorTmp);
			this.PanelEditorLeft.Dock = DockStyle.Fill;
			this.PanelEditorLeft.Margin = new Padding(0);
			this.PanelEditorLeft.Name = "PanelEditorLeft";
			// IlfPanel
			this.IlfPanel.Controls.Add(this.LabelIlfCmd);
			this.IlfPanel.Controls.Add(this.ComboIlfCmd);
			this.IlfPanel.Controls.Add(this.txtIlfTmp);
			this.IlfPanel.Controls.Add(this.btnIlfTmp1);
			this.IlfPanel.Controls.Add(this.btnIlfTmp2);
			this.IlfPanel.AutoSize = true;
			this.IlfPanel.Location = new Point(0, 0);
			this.IlfPanel.Name = "IlfPanel";
			this.IlfPanel.Visible = false;
			// LabelIlfCmd
			this.LabelIlfCmd.AutoSize = true;
			this.LabelIlfCmd.Name = "LabelIlfCmd";
			// ComboIlfCmd
			this.ComboIlfCmd.Name = "ComboIlfCmd";
			// txtIlfTmp
			this.txtIlfTmp.Name = "txtIlfTmp";
			this.txtIlfTmp.Visible = false;
			// btnIlfTmp1
			this.btnIlfTmp1.Name = "btnIlfTmp1";
			this.btnIlfTmp1.Text = "OK";
			this.btnIlfTmp1.Visible = false;
			// btnIlfTmp2
			this.btnIlfTmp2.Name = "btnIlfTmp2";
			this.btnIlfTmp2.Text = "Cancel";
			this.btnIlfTmp2.Visible = false;
			// EditorTmp
			this.EditorTmp.Dock = DockStyle.Fill;
			this.EditorTmp.ContextMenuStrip = this.ContextMenuEditor;
			this.EditorTmp.Font = new Font("Courier New", 9.75F);
			this.EditorTmp.Name = "EditorTmp";
			this.EditorTmp.Visible = false;
			// TableIlfDesignerLeft
			this.TableIlfDesignerLeft.ColumnCount = 1;
			this.TableIlfDesignerLeft.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.TableIlfDesignerLeft.Controls.Add(this.PanelIlfDesignerLeft, 0, 0);
			this.TableIlfDesignerLeft.RowCount = 1;
			this.TableIlfDesignerLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.TableIlfDesignerLeft.Dock = DockStyle.Fill;
			this.TableIlfDesignerLeft.Name = "TableIlfDesignerLeft";
			this.TableIlfDesignerLeft.Visible = false;
			// PanelIlfDesignerLeft
			this.PanelIlfDesignerLeft.Dock = DockStyle.Fill;
			this.PanelIlfDesignerLeft.Margin = new Padding(0);
			this.PanelIlfDesignerLeft.Name = "PanelIlfDesignerLeft";
			// TableEditorRight
			this.TableEditorRight.ColumnCount = 1;
			this.TableEditorRight.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.TableEditorRight.Controls.Add(this.pTitleBarRight, 0, 0);
			this.TableEditorRight.Controls.Add(this.PanelEditorRight, 0, 1);
			this.TableEditorRight.RowCount = 2;
			this.TableEditorRight.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
			this.TableEditorRight.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.TableEditorRight.Dock = DockStyle.Fill;
			this.TableEditorRight.Name = "TableEditorRight";
			// pTitleBarRight
			this.pTitleBarRight.Controls.Add(this.cbFuncListRight);
			this.pTitleBarRight.Dock = DockStyle.Fill;
			this.pTitleBarRight.Margin = new Padding(0);
			this.pTitleBarRight.Name = "pTitleBarRight";
			this.pTitleBarRight.Visible = false;
			// cbFuncListRight
			this.cbFuncListRight.Dock = DockStyle.Fill;
			this.cbFuncListRight.ImageList = this.ImageListFunc;
			this.cbFuncListRight.Name = "cbFuncListRight";
			// PanelEditorRight
			this.PanelEditorRight.Controls.Add(this.RichTextBoxPrintCtrl1);
			this.PanelEditorRight.Dock = DockStyle.Fill;
			this.PanelEditorRight.Margin = new Padding(0);
			this.PanelEditorRight.Name = "PanelEditorRight";
			// RichTextBoxPrintCtrl1
			this.RichTextBoxPrintCtrl1.Dock = DockStyle.Fill;
			this.RichTextBoxPrintCtrl1.Name = "RichTextBoxPrintCtrl1";
			this.RichTextBoxPrintCtrl1.Visible = false;
			// TableIlfDesignerRight
			this.TableIlfDesignerRight.ColumnCount = 1;
			this.TableIlfDesignerRight.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.TableIlfDesignerRight.Controls.Add(this.PanelIlfDesignerRight, 0, 0);
			this.TableIlfDesignerRight.RowCount = 1;
			this.TableIlfDesignerRight.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.TableIlfDesignerRight.Dock = DockStyle.Fill;
			this.TableIlfDesignerRight.Name = "TableIlfDesignerRight";
			this.TableIlfDesignerRight.Visible = false;
			// PanelIlfDesignerRight
			this.PanelIlfDesignerRight.Dock = DockStyle.Fill;
			this.PanelIlfDesignerRight.Margin = new Padding(0);
			this.PanelIlfDesignerRight.Name = "PanelIlfDesignerRight";
			// SplitBottomV
			this.SplitBottomV.Panel1.Controls.Add(this.pMessages);
			this.SplitBottomV.Panel1.Controls.Add(this.pErrors);
			this.SplitBottomV.Panel1.Controls.Add(this.pObjectBrowser);
			this.SplitBottomV.Panel1.Controls.Add(this.FlowLayoutPanel8);
			this.SplitBottomV.Panel2.Controls.Add(this.pnlAdvertisement);
			this.SplitBottomV.Panel2.Controls.Add(this.FlowLayoutPanel12);
			this.SplitBottomV.Dock = DockStyle.Fill;
			this.SplitBottomV.FixedPanel = FixedPanel.Panel2;
			this.SplitBottomV.Size = new Size(900, 191);
			this.SplitBottomV.SplitterDistance = 680;
			this.SplitBottomV.Name = "SplitBottomV";
			// pMessages
			this.pMessages.Controls.Add(this.lvMessages);
			this.pMessages.Controls.Add(this.ToolStrip3);
			this.pMessages.Dock = DockStyle.Fill;
			this.pMessages.Margin = new Padding(0);
			this.pMessages.Name = "pMessages";
			// lvMessages
			this.lvMessages.Columns.AddRange(new ColumnHeader[] { this.ColumnHeader3, this.colTime, this.colDescription, this.colFile, this.colLine, this.colCol });
			this.lvMessages.Dock = DockStyle.Fill;
			this.lvMessages.ContextMenuStrip = this.cmsMsg;
			this.lvMessages.FullRowSelect = true;
			this.lvMessages.HideSelection = false;
			this.lvMessages.SmallImageList = this.imgMessages;
			this.lvMessages.View = View.Details;
			this.lvMessages.Name = "lvMessages";
			// ColumnHeader3
			this.ColumnHeader3.Text = "";
			this.ColumnHeader3.Width = 20;
			// colTime
			this.colTime.Text = "Time";
			// colDescription
			this.colDescription.Text = "Description";
			this.colDescription.Width = 300;
			// colFile
			this.colFile.Text = "File";
			this.colFile.Width = 120;
			// colLine
			this.colLine.Text = "Line";
			// colCol
			this.colCol.Text = "Column";
			// ToolStrip3
			this.ToolStrip3.Items.AddRange(new ToolStripItem[] { this.tsbMessages, this.ToolStripSeparator11, this.tsbErrors, this.ToolStripSeparator12, this.tsbWarnings });
			this.ToolStrip3.Dock = DockStyle.Top;
			this.ToolStrip3.Name = "ToolStrip3";
			// tsbMessages
			this.tsbMessages.Checked = true;
			this.tsbMessages.CheckState = CheckState.Checked;
			this.tsbMessages.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbMessages.Name = "tsbMessages";
			this.tsbMessages.Text = "Messages";
			// ToolStripSeparator11
			this.ToolStripSeparator11.Name = "ToolStripSeparator9";
			// tsbErrors
			this.tsbErrors.Checked = true;
			this.tsbErrors.CheckState = CheckState.Checked;
			this.tsbErrors.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbErrors.Name = "tsbErrors";
			this.tsbErrors.Text = "Errors";
			// ToolStripSeparator12
			this.ToolStripSeparator12.Name = "ToolStripSeparator10";
			// tsbWarnings
			this.tsbWarnings.Checked = true;
			this.tsbWarnings.CheckState = CheckState.Checked;
			this.tsbWarnings.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbWarnings.Name = "tsbWarnings";
			this.tsbWarnings.Text = "Warnings";
			// pErrors
			this.pErrors.Controls.Add(this.lvwErrors);
			this.pErrors.Controls.Add(this.ListView4);
			this.pErrors.Dock = DockStyle.Fill;
			this.pErrors.Margin = new Padding(0);
			this.pErrors.Name = "pErrors";
			this.pErrors.Visible = false;
			// lvwErrors
			this.lvwErrors.Columns.AddRange(new ColumnHeader[] { this.colErrDescription, this.colErrLine, this.colErrCol });
			this.lvwErrors.Dock = DockStyle.Fill;
			this.lvwErrors.ContextMenuStrip = this.cmsErrors;
			this.lvwErrors.FullRowSelect = true;
			this.lvwErrors.HideSelection = false;
			this.lvwErrors.MultiSelect = false;
			this.lvwErrors.SmallImageList = this.imgMessages;
			this.lvwErrors.View = View.Details;
			this.lvwErrors.Name = "lvwErrors";
			// colErrDescription
			this.colErrDescription.Text = "Description";
			this.colErrDescription.Width = 300;
			// colErrLine
			this.colErrLine.Text = "Line";
			// colErrCol
			this.colErrCol.Text = "Column";
			// ListView4
			this.ListView4.Dock = DockStyle.Fill;
			this.ListView4.Name = "ListView4";
			this.ListView4.Visible = false;
			// pObjectBrowser
			this.pObjectBrowser.Controls.Add(this.ListView1);
			this.pObjectBrowser.Dock = DockStyle.Fill;
			this.pObjectBrowser.Margin = new Padding(0);
			this.pObjectBrowser.Name = "pObjectBrowser";
			this.pObjectBrowser.Visible = false;
			// ListView1
			this.ListView1.Columns.AddRange(new ColumnHeader[] { this.colVarName, this.colVarType, this.colValue, this.colVarGlobal, this.colVarInfo });
			this.ListView1.Dock = DockStyle.Fill;
			this.ListView1.FullRowSelect = true;
			this.ListView1.HideSelection = false;
			this.ListView1.View = View.Details;
			this.ListView1.Name = "ListView1";
			// colVarName
			this.colVarName.Text = "Name";
			this.colVarName.Width = 120;
			// colVarType
			this.colVarType.Text = "Type";
			this.colVarType.Width = 80;
			// colValue
			this.colValue.Text = "Value";
			this.colValue.Width = 100;
			// colVarGlobal
			this.colVarGlobal.Text = "Global";
			this.colVarGlobal.Width = 50;
			// colVarInfo
			this.colVarInfo.Text = "Info";
			this.colVarInfo.Width = 150;
			// FlowLayoutPanel8
			this.FlowLayoutPanel8.Controls.Add(this.FlowLayoutPanel9);
			this.FlowLayoutPanel8.Controls.Add(this.FlowLayoutPanel13);
			this.FlowLayoutPanel8.Controls.Add(this.FlowLayoutPanel10);
			this.FlowLayoutPanel8.Dock = DockStyle.Top;
			this.FlowLayoutPanel8.AutoSize = true;
			this.FlowLayoutPanel8.Margin = new Padding(0);
			this.FlowLayoutPanel8.Name = "FlowLayoutPanel8";
			// FlowLayoutPanel9
			this.FlowLayoutPanel9.Controls.Add(this.lblMessages);
			this.FlowLayoutPanel9.AutoSize = true;
			this.FlowLayoutPanel9.Margin = new Padding(0);
			this.FlowLayoutPanel9.Name = "FlowLayoutPanel9";
			// lblMessages
			this.lblMessages.AutoSize = true;
			this.lblMessages.Cursor = Cursors.Hand;
			this.lblMessages.Name = "lblMessages";
			this.lblMessages.Text = "  Messages";
			// FlowLayoutPanel13
			this.FlowLayoutPanel13.Controls.Add(this.lblError);
			this.FlowLayoutPanel13.AutoSize = true;
			this.FlowLayoutPanel13.Margin = new Padding(0);
			this.FlowLayoutPanel13.Name = "FlowLayoutPanel13";
			// lblError
			this.lblError.AutoSize = true;
			this.lblError.Cursor = Cursors.Hand;
			this.lblError.Name = "lblError";
			this.lblError.Text = "  Error list";
			// FlowLayoutPanel10
			this.FlowLayoutPanel10.Controls.Add(this.lblObjectBrowser);
			this.FlowLayoutPanel10.AutoSize = true;
			this.FlowLayoutPanel10.Margin = new Padding(0);
			this.FlowLayoutPanel10.Name = "FlowLayoutPanel10";
			// lblObjectBrowser
			this.lblObjectBrowser.AutoSize = true;
			this.lblObjectBrowser.Cursor = Cursors.Hand;
			this.lblObjectBrowser.Name = "lblObjectBrowser";
			this.lblObjectBrowser.Text = "  Object browser";
			// pnlAdvertisement
			this.pnlAdvertisement.Controls.Add(this.PictureBoxCover1);
			this.pnlAdvertisement.Controls.Add(this.ListView2);
			this.pnlAdvertisement.Dock = DockStyle.Fill;
			this.pnlAdvertisement.Name = "pnlAdvertisement";
			// PictureBoxCover1
			this.PictureBoxCover1.Dock = DockStyle.Fill;
			this.PictureBoxCover1.TabStop = false;
			this.PictureBoxCover1.Name = "PictureBoxCover1";
			// ListView2
			this.ListView2.Dock = DockStyle.Fill;
			this.ListView2.Name = "ListView2";
			this.ListView2.Visible = false;
			// FlowLayoutPanel12
			this.FlowLayoutPanel12.Controls.Add(this.FlowLayoutPanel11);
			this.FlowLayoutPanel12.Dock = DockStyle.Top;
			this.FlowLayoutPanel12.AutoSize = true;
			this.FlowLayoutPanel12.Margin = new Padding(0);
			this.FlowLayoutPanel12.Name = "FlowLayoutPanel12";
			// FlowLayoutPanel11
			this.FlowLayoutPanel11.Controls.Add(this.lblAdvertisement);
			this.FlowLayoutPanel11.AutoSize = true;
			this.FlowLayoutPanel11.Margin = new Padding(0);
			this.FlowLayoutPanel11.Name = "FlowLayoutPanel11";
			// lblAdvertisement
			this.lblAdvertisement.AutoSize = true;
			this.lblAdvertisement.Cursor = Cursors.Hand;
			this.lblAdvertisement.Name = "lblAdvertisement";
			this.lblAdvertisement.Text = "  Advertisement";
			// ImageListFile
			this.ImageListFile.ColorDepth = ColorDepth.Depth32Bit;
			this.ImageListFile.ImageSize = new Size(16, 16);
			this.ImageListFile.TransparentColor = Color.Transparent;
			// ContextMenuFiles
			this.ContextMenuFiles.Items.AddRange(new ToolStripItem[] { this.CloseToolStripMenuItem, this.CloseModuleToolStripMenuItem1, this.CloseAllToolStripMenuItem1, this.ToolStripMenuItem6Separator, this.PropertiesToolStripMenuItem, this.BrowseToToolStripMenuItem1, this.OpenFolderInExplorerToolStripMenuItem1 });
			this.ContextMenuFiles.Name = "ContextMenuFiles";
			// CloseToolStripMenuItem
			this.CloseToolStripMenuItem.Name = "SchließenToolStripMenuItem";
			this.CloseToolStripMenuItem.Text = "&Close";
			// CloseModuleToolStripMenuItem1
			this.CloseModuleToolStripMenuItem1.Name = "ModulSchließenToolStripMenuItem1";
			this.CloseModuleToolStripMenuItem1.Text = "Close module";
			// CloseAllToolStripMenuItem1
			this.CloseAllToolStripMenuItem1.Name = "AlleSchließenToolStripMenuItem1";
			this.CloseAllToolStripMenuItem1.Text = "Close all";
			// ToolStripMenuItem6Separator
			this.ToolStripMenuItem6Separator.Name = "ToolStripMenuItem6";
			// PropertiesToolStripMenuItem
			this.PropertiesToolStripMenuItem.Name = "EigenschaftenToolStripMenuItem1";
			this.PropertiesToolStripMenuItem.Text = "File attributes";
			// BrowseToToolStripMenuItem1
			this.BrowseToToolStripMenuItem1.Name = "BrowseToToolStripMenuItem1";
			this.BrowseToToolStripMenuItem1.Text = "Browse to";
			// OpenFolderInExplorerToolStripMenuItem1
			this.OpenFolderInExplorerToolStripMenuItem1.Name = "OrdnerInDateiExplorerÖffnenToolStripMenuItem1";
			this.OpenFolderInExplorerToolStripMenuItem1.Text = "Open folder in Explorer";
			// ContextMenuKfd
			this.ContextMenuKfd.Items.AddRange(new ToolStripItem[] { this.PasteToolStripMenuItem1, this.EditCommandToolStripMenuItem, this.OpenKfdWizardToolStripMenuItem });
			this.ContextMenuKfd.Name = "ContextMenuKfd";
			// PasteToolStripMenuItem1
			this.PasteToolStripMenuItem1.Name = "EinfügenToolStripMenuItem1";
			this.PasteToolStripMenuItem1.Text = "&Paste";
			// EditCommandToolStripMenuItem
			this.EditCommandToolStripMenuItem.Name = "BefehlBearbeitenToolStripMenuItem";
			this.EditCommandToolStripMenuItem.Text = "Edit command";
			// OpenKfdWizardToolStripMenuItem
			this.OpenKfdWizardToolStripMenuItem.Name = "KfdAssistentÖffnenToolStripMenuItem";
			this.OpenKfdWizardToolStripMenuItem.Text = "Open KFD assistant";
			this.OpenKfdWizardToolStripMenuItem.Click += new System.EventHandler(this.OpenKfdWizardMenu_Click);
			// ContextMenuEditor
			this.ContextMenuEditor.Items.AddRange(new ToolStripItem[] { this.CopyToolStripMenuItem1, this.CopyToolStripMenuItem2, this.PasteToolStripMenuItem2, this.DeleteLineToolStripMenuItem1, this.SelectAllMenuItem, this.FindToolStripMenuItem1, this.ToolStripMenuItem7Separator, this.GoToDeclarationToolStripMenuItem, this.SearchAllReferencesToolStripMenuItem, this.ToolStripSeparator8, this.CommentOutSelectedToolStripMenuItem1, this.CommentInSelectedToolStripMenuItem1, this.UppercaseToolStripMenuItem, this.LowercaseToolStripMenuItem1, this.CapitalizeToolStripMenuItem1, this.SwapCaseToolStripMenuItem1, this.ToolStripMenuItem29Separator, this.EditInlineFormToolStripMenuItem });
			this.ContextMenuEditor.Name = "ContextMenuEditor";
			// CopyToolStripMenuItem1
			this.CopyToolStripMenuItem1.Name = "KopierenToolStripMenuItem1";
			this.CopyToolStripMenuItem1.Text = "Cu&t";
			// CopyToolStripMenuItem2
			this.CopyToolStripMenuItem2.Name = "KopierenToolStripMenuItem2";
			this.CopyToolStripMenuItem2.Text = "&Copy";
			// PasteToolStripMenuItem2
			this.PasteToolStripMenuItem2.Name = "EinfügenToolStripMenuItem2";
			this.PasteToolStripMenuItem2.Text = "&Paste";
			// DeleteLineToolStripMenuItem1
			this.DeleteLineToolStripMenuItem1.Name = "ZeileLöschenToolStripMenuItem1";
			this.DeleteLineToolStripMenuItem1.Text = "Delete line";
			// SelectAllMenuItem
			this.SelectAllMenuItem.Name = "AllesAuswählenToolStripMenuItem";
			this.SelectAllMenuItem.Text = "Select all";
			// FindToolStripMenuItem1
			this.FindToolStripMenuItem1.Name = "SuchenToolStripMenuItem1";
			this.FindToolStripMenuItem1.Text = "Find";
			// ToolStripMenuItem7Separator
			this.ToolStripMenuItem7Separator.Name = "ToolStripMenuItem7";
			// GoToDeclarationToolStripMenuItem
			this.GoToDeclarationToolStripMenuItem.Name = "GeheZuDeklarationToolStripMenuItem";
			this.GoToDeclarationToolStripMenuItem.Text = "Go to definition";
			// SearchAllReferencesToolStripMenuItem
			this.SearchAllReferencesToolStripMenuItem.Name = "AlleVerweiseSuchenToolStripMenuItem";
			this.SearchAllReferencesToolStripMenuItem.Text = "Find all references";
			// ToolStripSeparator8
			this.ToolStripSeparator8.Name = "ToolStripSeparator6";
			// CommentOutSelectedToolStripMenuItem1
			this.CommentOutSelectedToolStripMenuItem1.Name = "MarkierteZeilenAuskommentierenToolStripMenuItem1";
			this.CommentOutSelectedToolStripMenuItem1.Text = "Comment out selected lines";
			// CommentInSelectedToolStripMenuItem1
			this.CommentInSelectedToolStripMenuItem1.Name = "MarkierteZeilenEinkommentierenToolStripMenuItem";
			this.CommentInSelectedToolStripMenuItem1.Text = "Uncomment selected lines";
			// UppercaseToolStripMenuItem
			this.UppercaseToolStripMenuItem.Name = "GroßbuchstabenToolStripMenuItem";
			this.UppercaseToolStripMenuItem.Text = "Uppercase";
			// LowercaseToolStripMenuItem1
			this.LowercaseToolStripMenuItem1.Name = "KleinbuchstabenToolStripMenuItem1";
			this.LowercaseToolStripMenuItem1.Text = "Lowercase";
			// CapitalizeToolStripMenuItem1
			this.CapitalizeToolStripMenuItem1.Name = "KapitaleToolStripMenuItem1";
			this.CapitalizeToolStripMenuItem1.Text = "Capitalize";
			// SwapCaseToolStripMenuItem1
			this.SwapCaseToolStripMenuItem1.Name = "GroßKleinschreibungVertauschenToolStripMenuItem1";
			this.SwapCaseToolStripMenuItem1.Text = "Swap case";
			// ToolStripMenuItem29Separator
			this.ToolStripMenuItem29Separator.Name = "ToolStripMenuItem29";
			// EditInlineFormToolStripMenuItem
			this.EditInlineFormToolStripMenuItem.Name = "EditInlineformToolStripMenuItem";
			this.EditInlineFormToolStripMenuItem.Text = "Edit inline form";
			// PrintDialog1
			this.PrintDialog1.Document = this.PrintDocument1;
			this.PrintDialog1.UseEXDialog = true;
			// PrintPreviewDialog1
			this.PrintPreviewDialog1.Document = this.PrintDocument1;
			// PageSetupDialog1
			this.PageSetupDialog1.Document = this.PrintDocument1;
			// ContextMenuArchive
			this.ContextMenuArchive.Items.AddRange(new ToolStripItem[] { this.SaveArchiveToolStripMenuItem, this.ToolStripMenuItem17Separator, this.CloseArchiveToolStripMenuItem, this.ToolStripSeparator14, this.NewFileInArchiveToolStripMenuItem, this.NewFolderInArchiveToolStripMenuItem, this.AddFilesToolStripMenuItem, this.RemoveInArchiveToolStripMenuItem, this.ToolStripMenuItem3Separator, this.SearchInArchiveToolStripMenuItem, this.OpenFolderInExplorerToolStripMenuItem, this.ToolStripSeparator10, this.SetAsActiveEnvironmentToolStripMenuItem });
			this.ContextMenuArchive.Name = "ContextMenuArchive";
			// SaveArchiveToolStripMenuItem
			this.SaveArchiveToolStripMenuItem.Name = "ArchivSpeichernToolStripMenuItem";
			this.SaveArchiveToolStripMenuItem.Text = "Save archive";
			// ToolStripMenuItem17Separator
			this.ToolStripMenuItem17Separator.Name = "ToolStripMenuItem17";
			// CloseArchiveToolStripMenuItem
			this.CloseArchiveToolStripMenuItem.Name = "ArchiveSchließenToolStripMenuItem";
			this.CloseArchiveToolStripMenuItem.Text = "Close archive";
			// ToolStripSeparator14
			this.ToolStripSeparator14.Name = "ToolStripSeparator14";
			// NewFileInArchiveToolStripMenuItem
			this.NewFileInArchiveToolStripMenuItem.Name = "NeueDateiInArchivToolStripMenuItem";
			this.NewFileInArchiveToolStripMenuItem.Text = "Add new file";
			// NewFolderInArchiveToolStripMenuItem
			this.NewFolderInArchiveToolStripMenuItem.Name = "NeuerOrdernInArchiveToolStripMenuItem";
			this.NewFolderInArchiveToolStripMenuItem.Text = "New folder in archive";
			// AddFilesToolStripMenuItem
			this.AddFilesToolStripMenuItem.Name = "DateienHinzufügenToolStripMenuItem";
			this.AddFilesToolStripMenuItem.Text = "Add files to archive";
			// RemoveInArchiveToolStripMenuItem
			this.RemoveInArchiveToolStripMenuItem.Name = "EntfernernInArchiveToolStripMenuItem";
			this.RemoveInArchiveToolStripMenuItem.Text = "Delete file from archive";
			// ToolStripMenuItem3Separator
			this.ToolStripMenuItem3Separator.Name = "ToolStripMenuItem3";
			// SearchInArchiveToolStripMenuItem
			this.SearchInArchiveToolStripMenuItem.Name = "SucheInArchivToolStripMenuItem";
			this.SearchInArchiveToolStripMenuItem.Text = "Search in archive";
			// OpenFolderInExplorerToolStripMenuItem
			this.OpenFolderInExplorerToolStripMenuItem.Name = "OrdnerInDateiExplorerÖffnenToolStripMenuItem";
			this.OpenFolderInExplorerToolStripMenuItem.Text = "Open folder in Explorer";
			// ToolStripSeparator10
			this.ToolStripSeparator10.Name = "ToolStripSeparator8";
			// SetAsActiveEnvironmentToolStripMenuItem
			this.SetAsActiveEnvironmentToolStripMenuItem.Name = "SetAsActiveEnvironmentToolStripMenuItem";
			this.SetAsActiveEnvironmentToolStripMenuItem.Text = "Set as active environment";
			// ContextMenuTpUser
			this.ContextMenuTpUser.Items.AddRange(new ToolStripItem[] { this.KfdFileToolStripMenuItem, this.EditToolStripMenuItem1 });
			this.ContextMenuTpUser.Name = "ContextMenuTpUser";
			// KfdFileToolStripMenuItem
			this.KfdFileToolStripMenuItem.Name = "KfdfileToolStripMenuItem";
			this.KfdFileToolStripMenuItem.Text = "KFD file";
			// EditToolStripMenuItem1
			this.EditToolStripMenuItem1.Name = "BearbeitenToolStripMenuItem1";
			this.EditToolStripMenuItem1.Text = "&Edit";
			// ImageListIlf
			this.ImageListIlf.ColorDepth = ColorDepth.Depth32Bit;
			this.ImageListIlf.ImageSize = new Size(16, 16);
			this.ImageListIlf.TransparentColor = Color.Transparent;
			// ImageListFunc
			this.ImageListFunc.ColorDepth = ColorDepth.Depth32Bit;
			this.ImageListFunc.ImageSize = new Size(16, 16);
			this.ImageListFunc.TransparentColor = Color.Transparent;
			// TimerFunctionList
			this.TimerFunctionList.Interval = 1000;
			// TimerActivation: runs the start-up sequence (HandleFormLoad); FormMain_Load starts it once the language is chosen
			// ImageListIlfList
			this.ImageListIlfList.ColorDepth = ColorDepth.Depth32Bit;
			this.ImageListIlfList.ImageSize = new Size(16, 16);
			this.ImageListIlfList.TransparentColor = Color.Transparent;
			// imgMessages
			this.imgMessages.ColorDepth = ColorDepth.Depth32Bit;
			this.imgMessages.ImageSize = new Size(16, 16);
			this.imgMessages.TransparentColor = Color.Transparent;
			// cmsMsg
			this.cmsMsg.Items.AddRange(new ToolStripItem[] { this.DeleteAllToolStripMenuItem });
			this.cmsMsg.Name = "cmsMsg";
			// DeleteAllToolStripMenuItem
			this.DeleteAllToolStripMenuItem.Name = "DeleteAllToolStripMenuItem";
			this.DeleteAllToolStripMenuItem.Text = "Delete all";
			// cmsErrors
			this.cmsErrors.Items.AddRange(new ToolStripItem[] { this.tsmGoToError });
			this.cmsErrors.Name = "cmsErrors";
			// tsmGoToError
			this.tsmGoToError.Name = "tsmGoToError";
			this.tsmGoToError.Text = "Jump to";
			// FormMain
			this.AllowDrop = true;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1184, 761);
			this.Controls.Add(this.SplitMain);
			this.Controls.Add(this.ToolStripMain);
			this.Controls.Add(this.MenuMain);
			this.Controls.Add(this.StatusMain);
			this.MainMenuStrip = this.MenuMain;
			this.Name = "FormMain";
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "TorriRen";
			this.FlowLayoutPanel14.ResumeLayout(false);
			this.FlowLayoutPanel14.PerformLayout();
			this.TableLayoutPanel3.ResumeLayout(false);
			this.TableLayoutPanel3.PerformLayout();
			this.ToolStrip5.ResumeLayout(false);
			this.ToolStrip5.PerformLayout();
			this.TableLayoutPanel4.ResumeLayout(false);
			this.TableLayoutPanel4.PerformLayout();
			this.cmsErrors.ResumeLayout(false);
			this.pErrors.ResumeLayout(false);
			this.FlowLayoutPanel13.ResumeLayout(false);
			this.FlowLayoutPanel13.PerformLayout();
			this.ToolStrip4.ResumeLayout(false);
			this.ToolStrip4.PerformLayout();
			this.pnlAdvertisement.ResumeLayout(false);
			this.FlowLayoutPanel12.ResumeLayout(false);
			this.FlowLayoutPanel12.PerformLayout();
			this.FlowLayoutPanel11.ResumeLayout(false);
			this.FlowLayoutPanel11.PerformLayout();
			this.SplitBottomV.ResumeLayout(false);
			this.SplitBottomV.Panel2.ResumeLayout(false);
			this.SplitBottomV.Panel1.ResumeLayout(false);
			this.pObjectBrowser.ResumeLayout(false);
			this.cmsMsg.ResumeLayout(false);
			this.ToolStrip3.ResumeLayout(false);
			this.ToolStrip3.PerformLayout();
			this.pMessages.ResumeLayout(false);
			this.FlowLayoutPanel10.ResumeLayout(false);
			this.FlowLayoutPanel10.PerformLayout();
			this.FlowLayoutPanel9.ResumeLayout(false);
			this.FlowLayoutPanel9.PerformLayout();
			this.FlowLayoutPanel8.ResumeLayout(false);
			this.FlowLayoutPanel8.PerformLayout();
			this.pTitleBarRight.ResumeLayout(false);
			this.pTitleBarLeft.ResumeLayout(false);
			this.FlowLayoutPanel7.ResumeLayout(false);
			this.FlowLayoutPanel7.PerformLayout();
			this.pIlfUser.ResumeLayout(false);
			this.pKrl.ResumeLayout(false);
			this.FlowLayoutPanel6.ResumeLayout(false);
			this.FlowLayoutPanel6.PerformLayout();
			this.FlowLayoutPanel5.ResumeLayout(false);
			this.FlowLayoutPanel5.PerformLayout();
			this.FlowLayoutPanel4.ResumeLayout(false);
			this.FlowLayoutPanel4.PerformLayout();
			this.pIlfBasis.ResumeLayout(false);
			this.TableIlfDesignerRight.ResumeLayout(false);
			this.TableIlfDesignerRight.PerformLayout();
			this.PanelEditorRight.ResumeLayout(false);
			this.TableEditorRight.ResumeLayout(false);
			this.TableEditorRight.PerformLayout();
			this.TableIlfDesignerLeft.ResumeLayout(false);
			this.TableIlfDesignerLeft.PerformLayout();
			this.IlfPanel.ResumeLayout(false);
			this.IlfPanel.PerformLayout();
			this.PanelEditorLeft.ResumeLayout(false);
			this.TableEditorLeft.ResumeLayout(false);
			this.TableEditorLeft.PerformLayout();
			this.SplitEditor.ResumeLayout(false);
			this.SplitEditor.Panel2.ResumeLayout(false);
			this.SplitEditor.Panel1.ResumeLayout(false);
			this.SplitMainBottom.ResumeLayout(false);
			this.SplitMainBottom.Panel2.ResumeLayout(false);
			this.SplitMainBottom.Panel1.ResumeLayout(false);
			this.pRobots.ResumeLayout(false);
			this.ToolStrip1.ResumeLayout(false);
			this.ToolStrip1.PerformLayout();
			this.TableLayoutPanel2.ResumeLayout(false);
			this.TableLayoutPanel2.PerformLayout();
			this.pComputer.ResumeLayout(false);
			this.FlowLayoutPanel3.ResumeLayout(false);
			this.FlowLayoutPanel3.PerformLayout();
			this.FlowLayoutPanel2.ResumeLayout(false);
			this.FlowLayoutPanel2.PerformLayout();
			this.FlowLayoutPanel1.ResumeLayout(false);
			this.FlowLayoutPanel1.PerformLayout();
			this.ContextMenuTpUser.ResumeLayout(false);
			this.ContextMenuArchive.ResumeLayout(false);
			this.ToolStrip2.ResumeLayout(false);
			this.ToolStrip2.PerformLayout();
			this.TableLayoutPanel1.ResumeLayout(false);
			this.TableLayoutPanel1.PerformLayout();
			this.SplitLeft2.ResumeLayout(false);
			this.SplitLeft2.Panel2.ResumeLayout(false);
			this.SplitLeft2.Panel1.ResumeLayout(false);
			this.ContextMenuEditor.ResumeLayout(false);
			this.SplitListViewFiles.ResumeLayout(false);
			this.ContextMenuKfd.ResumeLayout(false);
			this.ContextMenuFiles.ResumeLayout(false);
			this.SplitLeft.ResumeLayout(false);
			this.SplitLeft.Panel2.ResumeLayout(false);
			this.SplitLeft.Panel1.ResumeLayout(false);
			this.SplitMain.ResumeLayout(false);
			this.SplitMain.Panel2.ResumeLayout(false);
			this.SplitMain.Panel1.ResumeLayout(false);
			this.StatusMain.ResumeLayout(false);
			this.StatusMain.PerformLayout();
			this.ToolStripMain.ResumeLayout(false);
			this.ToolStripMain.PerformLayout();
			this.MenuMain.ResumeLayout(false);
			this.MenuMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
