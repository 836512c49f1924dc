/*
 * Exposes the form's controls through get/set method pairs that read and replace the backing
 * fields. Setters for controls that raise events first remove the form's handler methods from the
 * control now held in the field, then store the new control, then add the same handlers to it. As
 * a result, only the stored control is wired to the form's logic. Setters for layout-only controls
 * (panels, spacers, captions, column headers) just store the reference. Every setter is
 * Synchronized and so holds the lock on this FormMain instance while it swaps, while getters take
 * no lock and return the field as it stands.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace TorriRen;

public partial class FormMain : Form
{
	/// <summary>
	/// Replaces the sort menu item and moves its Click subscription along with it. If the handler
	/// were not detached first, the replaced item would still call DatSortToolStripMenuItem_Click
	/// whenever it was clicked.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void SortDatMenuItem(ToolStripMenuItem value)
	{
		// The handler delegate is built once and used for both removal and addition. Removal
		// matches delegates by target and method, so it takes off the subscription that an earlier
		// call of this setter added.
		EventHandler value2 = DatSortToolStripMenuItem_Click;
		ToolStripMenuItem toolStripMenuItem = DatSortToolStripMenuItem;
		// On the first assignment the field is still null, so there is nothing to detach.
		if (toolStripMenuItem != null)
		{
			toolStripMenuItem.Click -= value2;
		}
		DatSortToolStripMenuItem = value;
		toolStripMenuItem = DatSortToolStripMenuItem;
		// If value is null, the field ends up null and no handler is attached. Passing null
		// therefore unwires the control entirely.
		if (toolStripMenuItem != null)
		{
			toolStripMenuItem.Click += value2;
		}
	}

	/// <summary>
	/// The getter takes no lock, so a caller can read the field while another thread is inside the
	/// synchronized setter.
	/// </summary>
	internal virtual Timer ConnectTimer()
	{
		return tConnect;
	}

	/// <summary>
	/// Moves the Tick subscription from the old timer to the new one. For example, replacing timer
	/// A with timer B removes tConnect_Tick from A and adds it to B, so only B's ticks reach the
	/// form. The setter does not change either timer's Enabled or Interval.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void ConnectTimer(Timer value)
	{
		EventHandler value2 = tConnect_Tick;
		Timer timer = tConnect;
		if (timer != null)
		{
			timer.Tick -= value2;
		}
		tConnect = value;
		timer = tConnect;
		if (timer != null)
		{
			timer.Tick += value2;
		}
	}

	internal virtual ToolStripButton FindInFilesButton()
	{
		return ToolStripButtonFindInFiles;
	}

	/// <summary>
	/// Follows the same detach, assign, attach order as the other wiring setters, but reads the
	/// field directly instead of through a local copy. The button's Click is routed to
	/// toolStripMenuItemFindInFiles_Click.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void FindInFilesButton(ToolStripButton value)
	{
		EventHandler value2 = toolStripMenuItemFindInFiles_Click;
		if (ToolStripButtonFindInFiles != null)
		{
			ToolStripButtonFindInFiles.Click -= value2;
		}
		ToolStripButtonFindInFiles = value;
		if (ToolStripButtonFindInFiles != null)
		{
			ToolStripButtonFindInFiles.Click += value2;
		}
	}

	internal virtual CommandTextBox GetSearchBox()
	{
		return ToolStripTextBox1;
	}

	/// <summary>
	/// Wires three events of the search box. GotFocus goes to OnSearchBoxEntered, KeyUp goes to
	/// HandleKeyDown, and LostFocus goes to SetDefaultSearchText.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void SetSearchBox(CommandTextBox value)
	{
		EventHandler value2 = OnSearchBoxEntered;
		KeyEventHandler value3 = HandleKeyDown;
		EventHandler value4 = SetDefaultSearchText;
		// All three handlers are removed from the old box before any are added to the new one.
		// After a swap, the old box raises none of them into the form.
		CommandTextBox commandTextBox = ToolStripTextBox1;
		if (commandTextBox != null)
		{
			commandTextBox.GotFocus -= value2;
			// HandleKeyDown is subscribed to KeyUp, so it runs when a key is released, not when it
			// is pressed.
			commandTextBox.KeyUp -= value3;
			commandTextBox.LostFocus -= value4;
		}
		ToolStripTextBox1 = value;
		commandTextBox = ToolStripTextBox1;
		if (commandTextBox != null)
		{
			commandTextBox.GotFocus += value2;
			commandTextBox.KeyUp += value3;
			commandTextBox.LostFocus += value4;
		}
	}

	internal virtual ToolStripMenuItem SyntaxCompletionMenuItem()
	{
		return miSyntaxCompletition;
	}

	/// <summary>
	/// Keeps miSyntaxCompletition_Click attached only to whichever menu item is stored in
	/// miSyntaxCompletition.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void SyntaxCompletionMenuItem(ToolStripMenuItem value)
	{
		EventHandler value2 = miSyntaxCompletition_Click;
		ToolStripMenuItem toolStripMenuItem = miSyntaxCompletition;
		if (toolStripMenuItem != null)
		{
			toolStripMenuItem.Click -= value2;
		}
		miSyntaxCompletition = value;
		toolStripMenuItem = miSyntaxCompletition;
		if (toolStripMenuItem != null)
		{
			toolStripMenuItem.Click += value2;
		}
	}

	internal virtual Timer ZoomTimer()
	{
		return TimerZoom;
	}

	/// <summary>
	/// Same swap as ConnectTimer, with TimerZoom_Tick moved from the old zoom timer to the new one.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void ZoomTimer(Timer value)
	{
		EventHandler value2 = TimerZoom_Tick;
		Timer timer = TimerZoom;
		if (timer != null)
		{
			timer.Tick -= value2;
		}
		TimerZoom = value;
		timer = TimerZoom;
		if (timer != null)
		{
			timer.Tick += value2;
		}
	}

	internal virtual ToolStripLabel ToolbarSpacer1()
	{
		return tbSplit1;
	}

	/// <summary>
	/// The tbSplit labels carry no handlers, so their setters only store the reference. They still
	/// take the instance lock like every other setter in this file.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void ToolbarSpacer1(ToolStripLabel value)
	{
		tbSplit1 = value;
	}

	internal virtual ToolStripLabel ToolbarSpacer2()
	{
		return tbSplit2;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void ToolbarSpacer2(ToolStripLabel value)
	{
		tbSplit2 = value;
	}

	internal virtual ToolStripLabel ToolbarSpacer3()
	{
		return tbSplit3;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void ToolbarSpacer3(ToolStripLabel value)
	{
		tbSplit3 = value;
	}

	internal virtual ToolStripLabel ToolbarSpacer4()
	{
		return tbSplit4;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void ToolbarSpacer4(ToolStripLabel value)
	{
		tbSplit4 = value;
	}

	internal virtual ToolStripLabel ToolbarSpacer5()
	{
		return tbSplit5;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void ToolbarSpacer5(ToolStripLabel value)
	{
		tbSplit5 = value;
	}

	internal virtual ToolStripLabel ToolbarSpacer6()
	{
		return tbSplit6;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void ToolbarSpacer6(ToolStripLabel value)
	{
		tbSplit6 = value;
	}

	internal virtual ToolStripLabel ToolbarSpacer7()
	{
		return tbSplit7;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void ToolbarSpacer7(ToolStripLabel value)
	{
		tbSplit7 = value;
	}

	internal virtual ToolStripLabel ToolbarSpacer8()
	{
		return tbSplit8;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void ToolbarSpacer8(ToolStripLabel value)
	{
		tbSplit8 = value;
	}

	internal virtual ToolStripLabel ToolbarSpacer9()
	{
		return tbSplit9;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void ToolbarSpacer9(ToolStripLabel value)
	{
		tbSplit9 = value;
	}

	internal virtual Label ComputerLabel()
	{
		return lblComputer;
	}

	/// <summary>
	/// Attaches Click plus the Label_MouseEnter and Label_MouseLeave pair. The same hover pair is
	/// also attached to lblRobots, lblIlfBasis and lblIlfUser, so any change to those two handlers
	/// affects all four labels.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void ComputerLabel(Label value)
	{
		EventHandler value2 = lblComputer_Click;
		EventHandler value3 = Label_MouseEnter;
		EventHandler value4 = Label_MouseLeave;
		Label label = lblComputer;
		if (label != null)
		{
			label.Click -= value2;
			label.MouseEnter -= value3;
			label.MouseLeave -= value4;
		}
		lblComputer = value;
		label = lblComputer;
		if (label != null)
		{
			label.Click += value2;
			label.MouseEnter += value3;
			label.MouseLeave += value4;
		}
	}

	internal virtual FlowLayoutPanel ComputerLabelPanel()
	{
		return FlowLayoutPanel1;
	}

	/// <summary>
	/// Plain store: the panel holding the computer label has no events wired here.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void ComputerLabelPanel(FlowLayoutPanel value)
	{
		FlowLayoutPanel1 = value;
	}

	internal virtual Label RobotsLabel()
	{
		return lblRobots;
	}

	/// <summary>
	/// Mirrors ComputerLabel: swaps lblRobots and moves lblRobots_Click and the shared hover
	/// handlers from the old label to the new one.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void RobotsLabel(Label value)
	{
		EventHandler value2 = lblRobots_Click;
		EventHandler value3 = Label_MouseEnter;
		EventHandler value4 = Label_MouseLeave;
		Label label = lblRobots;
		if (label != null)
		{
			label.Click -= value2;
			label.MouseEnter -= value3;
			label.MouseLeave -= value4;
		}
		lblRobots = value;
		label = lblRobots;
		if (label != null)
		{
			label.Click += value2;
			label.MouseEnter += value3;
			label.MouseLeave += value4;
		}
	}

	internal virtual FlowLayoutPanel RobotsLabelPanel()
	{
		return FlowLayoutPanel2;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void RobotsLabelPanel(FlowLayoutPanel value)
	{
		FlowLayoutPanel2 = value;
	}

	internal virtual FlowLayoutPanel GetTabButtonPanel()
	{
		return FlowLayoutPanel3;
	}

	/// <summary>
	/// FlowLayoutPanel3 is stored as is, with no handlers attached.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void SetTabButtonPanel(FlowLayoutPanel value)
	{
		FlowLayoutPanel3 = value;
	}

	internal virtual Panel ComputerPanel()
	{
		return pComputer;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void ComputerPanel(Panel value)
	{
		pComputer = value;
	}

	internal virtual TableLayoutPanel GetRootLayout()
	{
		return TableLayoutPanel2;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void SetRootLayout(TableLayoutPanel value)
	{
		TableLayoutPanel2 = value;
	}

	internal virtual ToolStrip ComputerToolStrip()
	{
		return ToolStrip1;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void ComputerToolStrip(ToolStrip value)
	{
		ToolStrip1 = value;
	}

	internal virtual ToolStripComboBox FilePatternComboBox()
	{
		return ToolStripComboPattern;
	}

	/// <summary>
	/// SelectedIndexChanged on the pattern combo runs ToolStripComboPattern_SelectedIndexChanged.
	/// Because only the stored combo is subscribed, changing the selection on a replaced combo has
	/// no effect on the form.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void FilePatternComboBox(ToolStripComboBox value)
	{
		EventHandler value2 = ToolStripComboPattern_SelectedIndexChanged;
		ToolStripComboBox toolStripComboBox = ToolStripComboPattern;
		if (toolStripComboBox != null)
		{
			toolStripComboBox.SelectedIndexChanged -= value2;
		}
		ToolStripComboPattern = value;
		toolStripComboBox = ToolStripComboPattern;
		if (toolStripComboBox != null)
		{
			toolStripComboBox.SelectedIndexChanged += value2;
		}
	}

	internal virtual ToolStripButton RefreshButton()
	{
		return ToolStripButtonRefresh;
	}

	/// <summary>
	/// Moves ToolStripButtonRefresh_Click from the old refresh button to the new one.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void RefreshButton(ToolStripButton value)
	{
		EventHandler value2 = ToolStripButtonRefresh_Click;
		ToolStripButton toolStripButton = ToolStripButtonRefresh;
		if (toolStripButton != null)
		{
			toolStripButton.Click -= value2;
		}
		ToolStripButtonRefresh = value;
		toolStripButton = ToolStripButtonRefresh;
		if (toolStripButton != null)
		{
			toolStripButton.Click += value2;
		}
	}

	internal virtual ToolStripButton NewFolderButton()
	{
		return ToolStripButtonFolderNew;
	}

	/// <summary>
	/// Moves ToolStripButtonFolderNew_Click from the old button to the new one, in the same
	/// detach-then-attach order.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void NewFolderButton(ToolStripButton value)
	{
		EventHandler value2 = ToolStripButtonFolderNew_Click;
		ToolStripButton toolStripButton = ToolStripButtonFolderNew;
		if (toolStripButton != null)
		{
			toolStripButton.Click -= value2;
		}
		ToolStripButtonFolderNew = value;
		toolStripButton = ToolStripButtonFolderNew;
		if (toolStripButton != null)
		{
			toolStripButton.Click += value2;
		}
	}

	internal virtual ToolStripButton GetDeleteButton()
	{
		return ToolStripButtonDelete;
	}

	/// <summary>
	/// Moves ToolStripButtonDelete_Click from the old button to the new one. Unlike most pairs
	/// here, this getter and setter have different names.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void SetDeleteButton(ToolStripButton value)
	{
		EventHandler value2 = ToolStripButtonDelete_Click;
		ToolStripButton toolStripButton = ToolStripButtonDelete;
		if (toolStripButton != null)
		{
			toolStripButton.Click -= value2;
		}
		ToolStripButtonDelete = value;
		toolStripButton = ToolStripButtonDelete;
		if (toolStripButton != null)
		{
			toolStripButton.Click += value2;
		}
	}

	internal virtual ToolStripButton BrowseToButton()
	{
		return ToolStripButtonBrowseTo;
	}

	/// <summary>
	/// Moves ToolStripButtonBrowseTo_Click from the old button to the new one.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void BrowseToButton(ToolStripButton value)
	{
		EventHandler value2 = ToolStripButtonBrowseTo_Click;
		ToolStripButton toolStripButton = ToolStripButtonBrowseTo;
		if (toolStripButton != null)
		{
			toolStripButton.Click -= value2;
		}
		ToolStripButtonBrowseTo = value;
		toolStripButton = ToolStripButtonBrowseTo;
		if (toolStripButton != null)
		{
			toolStripButton.Click += value2;
		}
	}

	internal virtual Label ComputerPathLabel()
	{
		return LabelPath;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void ComputerPathLabel(Label value)
	{
		LabelPath = value;
	}

	internal virtual FileTreeView GetExplorerTree()
	{
		return ExpTree1;
	}

	/// <summary>
	/// Wires four tree events. AfterSelect goes to UpdateToolbarState, KeyUp goes to TreeKeyDown,
	/// NodeMouseClick goes to TrackClickedNode, and NodeMouseDoubleClick goes to OpenClickedNode.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void SetExplorerTree(FileTreeView value)
	{
		TreeViewEventHandler value2 = UpdateToolbarState;
		KeyEventHandler value3 = TreeKeyDown;
		TreeNodeMouseClickEventHandler value4 = TrackClickedNode;
		TreeNodeMouseClickEventHandler value5 = OpenClickedNode;
		// All four are removed from the old tree before the field changes. If a subscription were
		// left behind, the discarded tree could still update the toolbar state or open nodes.
		FileTreeView treeView = ExpTree1;
		if (treeView != null)
		{
			treeView.AfterSelect -= value2;
			treeView.KeyUp -= value3;
			treeView.NodeMouseClick -= value4;
			treeView.NodeMouseDoubleClick -= value5;
		}
		ExpTree1 = value;
		treeView = ExpTree1;
		if (treeView != null)
		{
			treeView.AfterSelect += value2;
			treeView.KeyUp += value3;
			treeView.NodeMouseClick += value4;
			treeView.NodeMouseDoubleClick += value5;
		}
	}

	internal virtual Panel RobotsPanel()
	{
		return pRobots;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void RobotsPanel(Panel value)
	{
		pRobots = value;
	}

	internal virtual SplitContainer GetMainSplitter()
	{
		return SplitMainBottom;
	}

	/// <summary>
	/// SplitterMoved on the main split container runs OnSplitterMoved. The editor split container
	/// set further down has no handler wired by its setter.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void SetMainSplitter(SplitContainer value)
	{
		SplitterEventHandler value2 = OnSplitterMoved;
		SplitContainer splitContainer = SplitMainBottom;
		if (splitContainer != null)
		{
			splitContainer.SplitterMoved -= value2;
		}
		SplitMainBottom = value;
		splitContainer = SplitMainBottom;
		if (splitContainer != null)
		{
			splitContainer.SplitterMoved += value2;
		}
	}

	internal virtual SplitContainer GetEditorSplitter()
	{
		return SplitEditor;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void SetEditorSplitter(SplitContainer value)
	{
		SplitEditor = value;
	}

	internal virtual TableLayoutPanel GetEditorLayout()
	{
		return TableEditorLeft;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void SetEditorLayout(TableLayoutPanel value)
	{
		TableEditorLeft = value;
	}

	internal virtual Panel GetEditorHost()
	{
		return PanelEditorLeft;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void SetEditorHost(Panel value)
	{
		PanelEditorLeft = value;
	}

	internal virtual FlowLayoutPanel GetEditorToolbar()
	{
		return IlfPanel;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void SetEditorToolbar(FlowLayoutPanel value)
	{
		IlfPanel = value;
	}

	internal virtual Label GetEditorCaption()
	{
		return LabelIlfCmd;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void SetEditorCaption(Label value)
	{
		LabelIlfCmd = value;
	}

	internal virtual ComboBox InlineFormCommandCombo()
	{
		return ComboIlfCmd;
	}

	/// <summary>
	/// The command combo routes PreviewKeyDown to EditorPreviewKeyDown and SelectedIndexChanged to
	/// ScanMatchingEntries. Both move together when the combo is replaced.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void InlineFormCommandCombo(ComboBox value)
	{
		PreviewKeyDownEventHandler value2 = EditorPreviewKeyDown;
		EventHandler value3 = ScanMatchingEntries;
		ComboBox comboBox = ComboIlfCmd;
		if (comboBox != null)
		{
			comboBox.PreviewKeyDown -= value2;
			comboBox.SelectedIndexChanged -= value3;
		}
		ComboIlfCmd = value;
		comboBox = ComboIlfCmd;
		if (comboBox != null)
		{
			comboBox.PreviewKeyDown += value2;
			comboBox.SelectedIndexChanged += value3;
		}
	}

	internal virtual TextBox GetCommandInput()
	{
		return txtIlfTmp;
	}

	/// <summary>
	/// The command text box and the two buttons below are stored without handlers. Any events they
	/// raise are not wired by these setters.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void SetCommandInput(TextBox value)
	{
		txtIlfTmp = value;
	}

	internal virtual Button GetApplyButton()
	{
		return btnIlfTmp1;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void SetApplyButton(Button value)
	{
		btnIlfTmp1 = value;
	}

	internal virtual Button GetCancelButton()
	{
		return btnIlfTmp2;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void SetCancelButton(Button value)
	{
		btnIlfTmp2 = value;
	}

	internal virtual RichTextBox GetEditorBox()
	{
		return EditorTmp;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void SetEditorBox(RichTextBox value)
	{
		EditorTmp = value;
	}

	internal virtual TableLayoutPanel LeftIlfDesignerLayoutPanel()
	{
		return TableIlfDesignerLeft;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void LeftIlfDesignerLayoutPanel(TableLayoutPanel value)
	{
		TableIlfDesignerLeft = value;
	}

	internal virtual Panel LeftIlfDesignerPanel()
	{
		return PanelIlfDesignerLeft;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void LeftIlfDesignerPanel(Panel value)
	{
		PanelIlfDesignerLeft = value;
	}

	internal virtual TableLayoutPanel RightEditorLayoutPanel()
	{
		return TableEditorRight;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void RightEditorLayoutPanel(TableLayoutPanel value)
	{
		TableEditorRight = value;
	}

	internal virtual Panel RightEditorPanel()
	{
		return PanelEditorRight;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void RightEditorPanel(Panel value)
	{
		PanelEditorRight = value;
	}

	internal virtual EditorSession GetEditorSession()
	{
		return RichTextBoxPrintCtrl1;
	}

	/// <summary>
	/// Stores the EditorSession instance held in RichTextBoxPrintCtrl1. No events are wired here.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void SetEditorSession(EditorSession value)
	{
		RichTextBoxPrintCtrl1 = value;
	}

	internal virtual TableLayoutPanel RightIlfDesignerLayoutPanel()
	{
		return TableIlfDesignerRight;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void RightIlfDesignerLayoutPanel(TableLayoutPanel value)
	{
		TableIlfDesignerRight = value;
	}

	internal virtual Panel RightIlfDesignerPanel()
	{
		return PanelIlfDesignerRight;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void RightIlfDesignerPanel(Panel value)
	{
		PanelIlfDesignerRight = value;
	}

	internal virtual Panel BasisInlineFormsPanel()
	{
		return pIlfBasis;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void BasisInlineFormsPanel(Panel value)
	{
		pIlfBasis = value;
	}

	internal virtual ToolStrip GetBasisToolStrip()
	{
		return ToolStripBasis;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void SetBasisToolStrip(ToolStrip value)
	{
		ToolStripBasis = value;
	}

	internal virtual FlowLayoutPanel PaneLabelsPanel()
	{
		return FlowLayoutPanel4;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void PaneLabelsPanel(FlowLayoutPanel value)
	{
		FlowLayoutPanel4 = value;
	}

	internal virtual FlowLayoutPanel BasisInlineFormsLabelPanel()
	{
		return FlowLayoutPanel5;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void BasisInlineFormsLabelPanel(FlowLayoutPanel value)
	{
		FlowLayoutPanel5 = value;
	}

	internal virtual Label BasisInlineFormsLabel()
	{
		return lblIlfBasis;
	}

	/// <summary>
	/// Same three subscriptions as the other clickable labels, added in a different order. The
	/// order does not matter, because each event keeps its own handler list.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void BasisInlineFormsLabel(Label value)
	{
		EventHandler value2 = Label_MouseEnter;
		EventHandler value3 = Label_MouseLeave;
		EventHandler value4 = lblIlfBasis_Click;
		Label label = lblIlfBasis;
		if (label != null)
		{
			label.MouseEnter -= value2;
			label.MouseLeave -= value3;
			label.Click -= value4;
		}
		lblIlfBasis = value;
		label = lblIlfBasis;
		if (label != null)
		{
			label.MouseEnter += value2;
			label.MouseLeave += value3;
			label.Click += value4;
		}
	}

	internal virtual FlowLayoutPanel UserInlineFormsLabelPanel()
	{
		return FlowLayoutPanel6;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void UserInlineFormsLabelPanel(FlowLayoutPanel value)
	{
		FlowLayoutPanel6 = value;
	}

	internal virtual Label UserInlineFormsLabel()
	{
		return lblIlfUser;
	}

	/// <summary>
	/// Moves lblIlfUser_Click and the shared hover handlers from the old user label to the new one.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void UserInlineFormsLabel(Label value)
	{
		EventHandler value2 = Label_MouseEnter;
		EventHandler value3 = Label_MouseLeave;
		EventHandler value4 = lblIlfUser_Click;
		Label label = lblIlfUser;
		if (label != null)
		{
			label.MouseEnter -= value2;
			label.MouseLeave -= value3;
			label.Click -= value4;
		}
		lblIlfUser = value;
		label = lblIlfUser;
		if (label != null)
		{
			label.MouseEnter += value2;
			label.MouseLeave += value3;
			label.Click += value4;
		}
	}

	internal virtual Panel KrlPanel()
	{
		return pKrl;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void KrlPanel(Panel value)
	{
		pKrl = value;
	}

	internal virtual ListView KrlListView()
	{
		return ListViewKrl;
	}

	/// <summary>
	/// Wires three list events. ItemSelectionChanged goes to KrlListItemSelectionChanged,
	/// MouseDoubleClick goes to KrlListMouseDoubleClick, and Resize goes to DecrementColumn, so
	/// DecrementColumn runs on every resize of the stored list.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void KrlListView(ListView value)
	{
		ListViewItemSelectionChangedEventHandler value2 = KrlListItemSelectionChanged;
		MouseEventHandler value3 = KrlListMouseDoubleClick;
		EventHandler value4 = DecrementColumn;
		ListView listView = ListViewKrl;
		if (listView != null)
		{
			listView.ItemSelectionChanged -= value2;
			listView.MouseDoubleClick -= value3;
			listView.Resize -= value4;
		}
		ListViewKrl = value;
		listView = ListViewKrl;
		if (listView != null)
		{
			listView.ItemSelectionChanged += value2;
			listView.MouseDoubleClick += value3;
			listView.Resize += value4;
		}
	}

	internal virtual ColumnHeader GetNameColumn()
	{
		return ColumnHeader5;
	}

	/// <summary>
	/// Column headers are plain stores with no events attached.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void SetNameColumn(ColumnHeader value)
	{
		ColumnHeader5 = value;
	}

	internal virtual ColumnHeader GetSecondColumn()
	{
		return ColumnHeader6;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void SetSecondColumn(ColumnHeader value)
	{
		ColumnHeader6 = value;
	}

	internal virtual Panel UserInlineFormsPanel()
	{
		return pIlfUser;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void UserInlineFormsPanel(Panel value)
	{
		pIlfUser = value;
	}

	internal virtual FlowLayoutPanel KrlLabelPanel()
	{
		return FlowLayoutPanel7;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	internal virtual void KrlLabelPanel(FlowLayoutPanel value)
	{
		FlowLayoutPanel7 = value;
	}

	/// <summary>
	/// Returns lblKrl directly; no lock is taken.
	/// </summary>
	internal virtual Label KrlLabel()
	{
		return lblKrl;
	}
}
