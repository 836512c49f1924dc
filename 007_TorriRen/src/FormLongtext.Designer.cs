using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
	[DesignerGenerated]
	public class FormLongtext : Form
	{
		private IContainer components = null;

		[AccessedThroughProperty("TabControl1")]
		private TabControl mainTabControl;

		[AccessedThroughProperty("tabInputs")]
		private TabPage inputsTabPage = null;

		[AccessedThroughProperty("TabOutputs")]
		private TabPage outputsTabPage = null;

		[AccessedThroughProperty("DataGridInputs")]
		private DataGridView inputsGrid;

		[AccessedThroughProperty("tabAnIn")]
		private TabPage anInputsTabPage;

		[AccessedThroughProperty("tabAnOut")]
		private TabPage anOutputsTabPage;

		[AccessedThroughProperty("tabTimer")]
		private TabPage timerTabPage;

		[AccessedThroughProperty("tabCounter")]
		private TabPage counterTabPage;

		[AccessedThroughProperty("tabFlags")]
		private TabPage flagsTabPage;

		[AccessedThroughProperty("tabCycFlags")]
		private TabPage cycFlagsTabPage;

		[AccessedThroughProperty("ToolStripMain")]
		private ToolStrip mainToolStrip;

		[AccessedThroughProperty("tsbOpen")]
		private ToolStripButton openButton;

		[AccessedThroughProperty("tbSplit1")]
		private ToolStripLabel split1Label;

		[AccessedThroughProperty("DataGridOutputs")]
		private DataGridView outputsGrid;

		[AccessedThroughProperty("DataGridAnIn")]
		private DataGridView anInputsGrid;

		[AccessedThroughProperty("DataGridAnOut")]
		private DataGridView anOutputsGrid;

		[AccessedThroughProperty("DataGridTimer")]
		private DataGridView timerGrid;

		[AccessedThroughProperty("DataGridCounter")]
		private DataGridView counterGrid;

		[AccessedThroughProperty("DataGridFlags")]
		private DataGridView flagsGrid;

		[AccessedThroughProperty("DataGridCycFlags")]
		private DataGridView cycFlagsGrid;

		[AccessedThroughProperty("StatusStrip1")]
		private StatusStrip statusStrip;

		[AccessedThroughProperty("pgbCommon")]
		private ToolStripProgressBar commonProgressBar;

		[AccessedThroughProperty("lblDataBase")]
		private ToolStripStatusLabel databaseStatusLabel;

		[AccessedThroughProperty("tsbLoadDefault")]
		private ToolStripButton loadDefaultButton;

		[AccessedThroughProperty("tsbImport")]
		private ToolStripButton importButton;

		[AccessedThroughProperty("tsbExport")]
		private ToolStripButton exportButton;

		[AccessedThroughProperty("ToolStripButton1")]
		private ToolStripButton rightAlignedButton;

		[AccessedThroughProperty("ToolStripLabel1")]
		private ToolStripLabel separatorLabel1;

		[AccessedThroughProperty("ToolStripLabel2")]
		private ToolStripLabel separatorLabel2;

		[AccessedThroughProperty("tsbDelete")]
		private ToolStripButton deleteButton;

		[AccessedThroughProperty("tsbSearch")]
		private ToolStripButton searchButton;

		[AccessedThroughProperty("Column1")]
		private DataGridViewTextBoxColumn inputsKeyColumn;

		[AccessedThroughProperty("Column2")]
		private DataGridViewTextBoxColumn inputsValueColumn;

		[AccessedThroughProperty("DataGridViewTextBoxColumn1")]
		private DataGridViewTextBoxColumn outputsKeyColumn;

		[AccessedThroughProperty("DataGridViewTextBoxColumn2")]
		private DataGridViewTextBoxColumn outputsValueColumn;

		[AccessedThroughProperty("DataGridViewTextBoxColumn3")]
		private DataGridViewTextBoxColumn anInputsKeyColumn;

		[AccessedThroughProperty("DataGridViewTextBoxColumn4")]
		private DataGridViewTextBoxColumn anInputsValueColumn;

		[AccessedThroughProperty("DataGridViewTextBoxColumn5")]
		private DataGridViewTextBoxColumn anOutputsKeyColumn;

		[AccessedThroughProperty("DataGridViewTextBoxColumn6")]
		private DataGridViewTextBoxColumn anOutputsValueColumn;

		[AccessedThroughProperty("DataGridViewTextBoxColumn7")]
		private DataGridViewTextBoxColumn timerKeyColumn;

		[AccessedThroughProperty("DataGridViewTextBoxColumn8")]
		private DataGridViewTextBoxColumn timerValueColumn;

		[AccessedThroughProperty("DataGridViewTextBoxColumn9")]
		private DataGridViewTextBoxColumn counterKeyColumn;

		[AccessedThroughProperty("DataGridViewTextBoxColumn10")]
		private DataGridViewTextBoxColumn counterValueColumn;

		[AccessedThroughProperty("DataGridViewTextBoxColumn11")]
		private DataGridViewTextBoxColumn flagsKeyColumn;

		[AccessedThroughProperty("DataGridViewTextBoxColumn12")]
		private DataGridViewTextBoxColumn flagsValueColumn;

		[AccessedThroughProperty("DataGridViewTextBoxColumn13")]
		private DataGridViewTextBoxColumn cycFlagsKeyColumn;

		[AccessedThroughProperty("DataGridViewTextBoxColumn14")]
		private DataGridViewTextBoxColumn cycFlagsValueColumn;

		[AccessedThroughProperty("tstSearch")]
		private ToolStripTextBox searchTextBox;

		[AccessedThroughProperty("tsbExport2")]
		private ToolStripDropDownButton exportDropDownButton;

		[AccessedThroughProperty("ExportKRC2CompatibleFileToolStripMenuItem")]
		private ToolStripMenuItem exportKrc2MenuItem;

		[AccessedThroughProperty("ExportKRC4WorkVisualCompatibleFileToolStripMenuItem")]
		private ToolStripMenuItem exportKrc4MenuItem;

		private Timer refreshTimer;

		private string databaseFile;

		private bool exportKrc2;

		public FormLongtext()
		{
			Load += FormLongtext_Load;
			refreshTimer = new Timer();
			databaseFile = string.Empty;
			exportKrc2 = true;
			InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormLongtext));
			SetMainTabControl(new TabControl());
			SetInputsTabPage(new TabPage());
			SetInputsGrid(new DataGridView());
			SetInputsKeyColumn(new DataGridViewTextBoxColumn());
			SetInputsValueColumn(new DataGridViewTextBoxColumn());
			SetOutputsTabPage(new TabPage());
			SetOutputsGrid(new DataGridView());
			SetOutputsKeyColumn(new DataGridViewTextBoxColumn());
			SetOutputsValueColumn(new DataGridViewTextBoxColumn());
			SetAnInputsTabPage(new TabPage());
			SetAnInputsGrid(new DataGridView());
			SetAnInputsKeyColumn(new DataGridViewTextBoxColumn());
			SetAnInputsValueColumn(new DataGridViewTextBoxColumn());
			SetAnOutputsTabPage(new TabPage());
			SetAnOutputsGrid(new DataGridView());
			SetAnOutputsKeyColumn(new DataGridViewTextBoxColumn());
			SetAnOutputsValueColumn(new DataGridViewTextBoxColumn());
			SetTimerTabPage(new TabPage());
			SetTimerGrid(new DataGridView());
			SetTimerKeyColumn(new DataGridViewTextBoxColumn());
			SetTimerValueColumn(new DataGridViewTextBoxColumn());
			SetCounterTabPage(new TabPage());
			SetCounterGrid(new DataGridView());
			SetCounterKeyColumn(new DataGridViewTextBoxColumn());
			SetCounterValueColumn(new DataGridViewTextBoxColumn());
			SetFlagsTabPage(new TabPage());
			SetFlagsGrid(new DataGridView());
			SetFlagsKeyColumn(new DataGridViewTextBoxColumn());
			SetFlagsValueColumn(new DataGridViewTextBoxColumn());
			SetCycFlagsTabPage(new TabPage());
			SetCycFlagsGrid(new DataGridView());
			SetCycFlagsKeyColumn(new DataGridViewTextBoxColumn());
			SetCycFlagsValueColumn(new DataGridViewTextBoxColumn());
			SetMainToolStrip(new ToolStrip());
			SetLoadDefaultButton(new ToolStripButton());
			SetOpenButton(new ToolStripButton());
			SetSeparatorLabel1(new ToolStripLabel());
			SetImportButton(new ToolStripButton());
			SetExportDropDownButton(new ToolStripDropDownButton());
			SetExportKrc2MenuItem(new ToolStripMenuItem());
			SetExportKrc4MenuItem(new ToolStripMenuItem());
			SetExportButton(new ToolStripButton());
			SetSeparatorLabel2(new ToolStripLabel());
			SetDeleteButton(new ToolStripButton());
			SetSplit1Label(new ToolStripLabel());
			SetRightAlignedButton(new ToolStripButton());
			SetSearchTextBox(new ToolStripTextBox());
			SetSearchButton(new ToolStripButton());
			SetStatusStrip(new StatusStrip());
			SetCommonProgressBar(new ToolStripProgressBar());
			SetDatabaseStatusLabel(new ToolStripStatusLabel());
			GetMainTabControl().SuspendLayout();
			GetInputsTabPage().SuspendLayout();
			((ISupportInitialize)GetInputsGrid()).BeginInit();
			GetOutputsTabPage().SuspendLayout();
			((ISupportInitialize)GetOutputsGrid()).BeginInit();
			GetAnInputsTabPage().SuspendLayout();
			((ISupportInitialize)GetAnInputsGrid()).BeginInit();
			GetAnOutputsTabPage().SuspendLayout();
			((ISupportInitialize)GetAnOutputsGrid()).BeginInit();
			GetTimerTabPage().SuspendLayout();
			((ISupportInitialize)GetTimerGrid()).BeginInit();
			GetCounterTabPage().SuspendLayout();
			((ISupportInitialize)GetCounterGrid()).BeginInit();
			GetFlagsTabPage().SuspendLayout();
			((ISupportInitialize)GetFlagsGrid()).BeginInit();
			GetCycFlagsTabPage().SuspendLayout();
			((ISupportInitialize)GetCycFlagsGrid()).BeginInit();
			GetMainToolStrip().SuspendLayout();
			GetStatusStrip().SuspendLayout();
			SuspendLayout();
			GetMainTabControl().Controls.Add(GetInputsTabPage());
			GetMainTabControl().Controls.Add(GetOutputsTabPage());
			GetMainTabControl().Controls.Add(GetAnInputsTabPage());
			GetMainTabControl().Controls.Add(GetAnOutputsTabPage());
			GetMainTabControl().Controls.Add(GetTimerTabPage());
			GetMainTabControl().Controls.Add(GetCounterTabPage());
			GetMainTabControl().Controls.Add(GetFlagsTabPage());
			GetMainTabControl().Controls.Add(GetCycFlagsTabPage());
			GetMainTabControl().Dock = DockStyle.Fill;
			GetMainTabControl().Location = new Point(0, 27);
			GetMainTabControl().Margin = new Padding(0);
			GetMainTabControl().Name = StringTable.Get(291717556);
			GetMainTabControl().SelectedIndex = 0;
			GetMainTabControl().Size = new Size(551, 427);
			GetMainTabControl().TabIndex = 0;
			GetInputsTabPage().Controls.Add(GetInputsGrid());
			GetInputsTabPage().Location = new Point(4, 22);
			GetInputsTabPage().Margin = new Padding(0);
			GetInputsTabPage().Name = StringTable.Get(291704823);
			GetInputsTabPage().Size = new Size(543, 401);
			GetInputsTabPage().TabIndex = 0;
			GetInputsTabPage().Text = StringTable.Get(291704711);
			GetInputsTabPage().UseVisualStyleBackColor = true;
			GetInputsGrid().AllowUserToAddRows = false;
			GetInputsGrid().AllowUserToDeleteRows = false;
			GetInputsGrid().AllowUserToResizeColumns = false;
			GetInputsGrid().AllowUserToResizeRows = false;
			GetInputsGrid().BorderStyle = BorderStyle.None;
			GetInputsGrid().ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
			GetInputsGrid().ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			GetInputsGrid().ColumnHeadersHeight = 22;
			GetInputsGrid().ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			GetInputsGrid().Columns.AddRange(new DataGridViewColumn[2]
			{
				GetInputsKeyColumn(),
				GetInputsValueColumn()
			});
			GetInputsGrid().Dock = DockStyle.Fill;
			GetInputsGrid().Location = new Point(0, 0);
			GetInputsGrid().Margin = new Padding(0);
			GetInputsGrid().MultiSelect = false;
			GetInputsGrid().Name = StringTable.Get(291704720);
			GetInputsGrid().RowHeadersVisible = false;
			GetInputsGrid().RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			GetInputsGrid().SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			GetInputsGrid().Size = new Size(543, 401);
			GetInputsGrid().TabIndex = 0;
			GetInputsKeyColumn().HeaderText = StringTable.Get(291704741);
			GetInputsKeyColumn().Name = StringTable.Get(291702355);
			GetInputsKeyColumn().ReadOnly = true;
			GetInputsKeyColumn().Resizable = DataGridViewTriState.False;
			GetInputsKeyColumn().SortMode = DataGridViewColumnSortMode.NotSortable;
			GetInputsValueColumn().AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			GetInputsValueColumn().HeaderText = StringTable.Get(291731390);
			GetInputsValueColumn().Name = StringTable.Get(291702365);
			GetInputsValueColumn().Resizable = DataGridViewTriState.False;
			GetInputsValueColumn().SortMode = DataGridViewColumnSortMode.NotSortable;
			GetOutputsTabPage().Controls.Add(GetOutputsGrid());
			GetOutputsTabPage().Location = new Point(4, 22);
			GetOutputsTabPage().Name = StringTable.Get(291704755);
			GetOutputsTabPage().Size = new Size(543, 401);
			GetOutputsTabPage().TabIndex = 1;
			GetOutputsTabPage().Text = StringTable.Get(291704640);
			GetOutputsTabPage().UseVisualStyleBackColor = true;
			GetOutputsGrid().AllowUserToAddRows = false;
			GetOutputsGrid().AllowUserToDeleteRows = false;
			GetOutputsGrid().AllowUserToResizeColumns = false;
			GetOutputsGrid().AllowUserToResizeRows = false;
			GetOutputsGrid().BorderStyle = BorderStyle.None;
			GetOutputsGrid().ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			GetOutputsGrid().ColumnHeadersHeight = 22;
			GetOutputsGrid().ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			GetOutputsGrid().Columns.AddRange(new DataGridViewColumn[2]
			{
				GetOutputsKeyColumn(),
				GetOutputsValueColumn()
			});
			GetOutputsGrid().Dock = DockStyle.Fill;
			GetOutputsGrid().Location = new Point(0, 0);
			GetOutputsGrid().Margin = new Padding(0);
			GetOutputsGrid().MultiSelect = false;
			GetOutputsGrid().Name = StringTable.Get(291704658);
			GetOutputsGrid().RowHeadersVisible = false;
			GetOutputsGrid().RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			GetOutputsGrid().SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			GetOutputsGrid().Size = new Size(543, 401);
			GetOutputsGrid().TabIndex = 1;
			GetOutputsKeyColumn().HeaderText = StringTable.Get(291704741);
			GetOutputsKeyColumn().Name = StringTable.Get(291704676);
			GetOutputsKeyColumn().ReadOnly = true;
			GetOutputsKeyColumn().Resizable = DataGridViewTriState.False;
			GetOutputsKeyColumn().SortMode = DataGridViewColumnSortMode.NotSortable;
			GetOutputsValueColumn().AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			GetOutputsValueColumn().HeaderText = StringTable.Get(291731390);
			GetOutputsValueColumn().Name = StringTable.Get(291704581);
			GetOutputsValueColumn().Resizable = DataGridViewTriState.False;
			GetOutputsValueColumn().SortMode = DataGridViewColumnSortMode.NotSortable;
			GetAnInputsTabPage().Controls.Add(GetAnInputsGrid());
			GetAnInputsTabPage().Location = new Point(4, 22);
			GetAnInputsTabPage().Name = StringTable.Get(291704618);
			GetAnInputsTabPage().Size = new Size(543, 401);
			GetAnInputsTabPage().TabIndex = 2;
			GetAnInputsTabPage().Text = StringTable.Get(291704628);
			GetAnInputsTabPage().UseVisualStyleBackColor = true;
			GetAnInputsGrid().AllowUserToAddRows = false;
			GetAnInputsGrid().AllowUserToDeleteRows = false;
			GetAnInputsGrid().AllowUserToResizeColumns = false;
			GetAnInputsGrid().AllowUserToResizeRows = false;
			GetAnInputsGrid().BorderStyle = BorderStyle.None;
			GetAnInputsGrid().ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			GetAnInputsGrid().ColumnHeadersHeight = 22;
			GetAnInputsGrid().ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			GetAnInputsGrid().Columns.AddRange(new DataGridViewColumn[2]
			{
				GetAnInputsKeyColumn(),
				GetAnInputsValueColumn()
			});
			GetAnInputsGrid().Dock = DockStyle.Fill;
			GetAnInputsGrid().Location = new Point(0, 0);
			GetAnInputsGrid().Margin = new Padding(0);
			GetAnInputsGrid().MultiSelect = false;
			GetAnInputsGrid().Name = StringTable.Get(291704008);
			GetAnInputsGrid().RowHeadersVisible = false;
			GetAnInputsGrid().RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			GetAnInputsGrid().SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			GetAnInputsGrid().Size = new Size(543, 401);
			GetAnInputsGrid().TabIndex = 1;
			GetAnInputsKeyColumn().HeaderText = StringTable.Get(291704741);
			GetAnInputsKeyColumn().Name = StringTable.Get(291704031);
			GetAnInputsKeyColumn().ReadOnly = true;
			GetAnInputsKeyColumn().Resizable = DataGridViewTriState.False;
			GetAnInputsKeyColumn().SortMode = DataGridViewColumnSortMode.NotSortable;
			GetAnInputsValueColumn().AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			GetAnInputsValueColumn().HeaderText = StringTable.Get(291731390);
			GetAnInputsValueColumn().Name = StringTable.Get(291704060);
			GetAnInputsValueColumn().Resizable = DataGridViewTriState.False;
			GetAnInputsValueColumn().SortMode = DataGridViewColumnSortMode.NotSortable;
			GetAnOutputsTabPage().Controls.Add(GetAnOutputsGrid());
			GetAnOutputsTabPage().Location = new Point(4, 22);
			GetAnOutputsTabPage().Name = StringTable.Get(291703965);
			GetAnOutputsTabPage().Size = new Size(543, 401);
			GetAnOutputsTabPage().TabIndex = 3;
			GetAnOutputsTabPage().Text = StringTable.Get(291703980);
			GetAnOutputsTabPage().UseVisualStyleBackColor = true;
			GetAnOutputsGrid().AllowUserToAddRows = false;
			GetAnOutputsGrid().AllowUserToDeleteRows = false;
			GetAnOutputsGrid().AllowUserToResizeColumns = false;
			GetAnOutputsGrid().AllowUserToResizeRows = false;
			GetAnOutputsGrid().BorderStyle = BorderStyle.None;
			GetAnOutputsGrid().ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			GetAnOutputsGrid().ColumnHeadersHeight = 22;
			GetAnOutputsGrid().ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			GetAnOutputsGrid().Columns.AddRange(new DataGridViewColumn[2]
			{
				GetAnOutputsKeyColumn(),
				GetAnOutputsValueColumn()
			});
			GetAnOutputsGrid().Dock = DockStyle.Fill;
			GetAnOutputsGrid().Location = new Point(0, 0);
			GetAnOutputsGrid().Margin = new Padding(0);
			GetAnOutputsGrid().MultiSelect = false;
			GetAnOutputsGrid().Name = StringTable.Get(291703873);
			GetAnOutputsGrid().RowHeadersVisible = false;
			GetAnOutputsGrid().RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			GetAnOutputsGrid().SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			GetAnOutputsGrid().Size = new Size(543, 401);
			GetAnOutputsGrid().TabIndex = 1;
			GetAnOutputsKeyColumn().HeaderText = StringTable.Get(291704741);
			GetAnOutputsKeyColumn().Name = StringTable.Get(291703893);
			GetAnOutputsKeyColumn().ReadOnly = true;
			GetAnOutputsKeyColumn().Resizable = DataGridViewTriState.False;
			GetAnOutputsKeyColumn().SortMode = DataGridViewColumnSortMode.NotSortable;
			GetAnOutputsValueColumn().AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			GetAnOutputsValueColumn().HeaderText = StringTable.Get(291731390);
			GetAnOutputsValueColumn().Name = StringTable.Get(291703930);
			GetAnOutputsValueColumn().Resizable = DataGridViewTriState.False;
			GetAnOutputsValueColumn().SortMode = DataGridViewColumnSortMode.NotSortable;
			GetTimerTabPage().Controls.Add(GetTimerGrid());
			GetTimerTabPage().Location = new Point(4, 22);
			GetTimerTabPage().Name = StringTable.Get(291703835);
			GetTimerTabPage().Size = new Size(543, 401);
			GetTimerTabPage().TabIndex = 4;
			GetTimerTabPage().Text = StringTable.Get(291703850);
			GetTimerTabPage().UseVisualStyleBackColor = true;
			GetTimerGrid().AllowUserToAddRows = false;
			GetTimerGrid().AllowUserToDeleteRows = false;
			GetTimerGrid().AllowUserToResizeColumns = false;
			GetTimerGrid().AllowUserToResizeRows = false;
			GetTimerGrid().BorderStyle = BorderStyle.None;
			GetTimerGrid().ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			GetTimerGrid().ColumnHeadersHeight = 22;
			GetTimerGrid().ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			GetTimerGrid().Columns.AddRange(new DataGridViewColumn[2]
			{
				GetTimerKeyColumn(),
				GetTimerValueColumn()
			});
			GetTimerGrid().Dock = DockStyle.Fill;
			GetTimerGrid().Location = new Point(0, 0);
			GetTimerGrid().Margin = new Padding(0);
			GetTimerGrid().MultiSelect = false;
			GetTimerGrid().Name = StringTable.Get(291703862);
			GetTimerGrid().RowHeadersVisible = false;
			GetTimerGrid().RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			GetTimerGrid().SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			GetTimerGrid().Size = new Size(543, 401);
			GetTimerGrid().TabIndex = 1;
			GetTimerKeyColumn().HeaderText = StringTable.Get(291704741);
			GetTimerKeyColumn().Name = StringTable.Get(291704266);
			GetTimerKeyColumn().ReadOnly = true;
			GetTimerKeyColumn().Resizable = DataGridViewTriState.False;
			GetTimerKeyColumn().SortMode = DataGridViewColumnSortMode.NotSortable;
			GetTimerValueColumn().AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			GetTimerValueColumn().HeaderText = StringTable.Get(291731390);
			GetTimerValueColumn().Name = StringTable.Get(291704299);
			GetTimerValueColumn().Resizable = DataGridViewTriState.False;
			GetTimerValueColumn().SortMode = DataGridViewColumnSortMode.NotSortable;
			GetCounterTabPage().Controls.Add(GetCounterGrid());
			GetCounterTabPage().Location = new Point(4, 22);
			GetCounterTabPage().Name = StringTable.Get(291704200);
			GetCounterTabPage().Size = new Size(543, 401);
			GetCounterTabPage().TabIndex = 5;
			GetCounterTabPage().Text = StringTable.Get(291704217);
			GetCounterTabPage().UseVisualStyleBackColor = true;
			GetCounterGrid().AllowUserToAddRows = false;
			GetCounterGrid().AllowUserToDeleteRows = false;
			GetCounterGrid().AllowUserToResizeColumns = false;
			GetCounterGrid().AllowUserToResizeRows = false;
			GetCounterGrid().BorderStyle = BorderStyle.None;
			GetCounterGrid().ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			GetCounterGrid().ColumnHeadersHeight = 22;
			GetCounterGrid().ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			GetCounterGrid().Columns.AddRange(new DataGridViewColumn[2]
			{
				GetCounterKeyColumn(),
				GetCounterValueColumn()
			});
			GetCounterGrid().Dock = DockStyle.Fill;
			GetCounterGrid().Location = new Point(0, 0);
			GetCounterGrid().Margin = new Padding(0);
			GetCounterGrid().MultiSelect = false;
			GetCounterGrid().Name = StringTable.Get(291704235);
			GetCounterGrid().RowHeadersVisible = false;
			GetCounterGrid().RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			GetCounterGrid().SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			GetCounterGrid().Size = new Size(543, 401);
			GetCounterGrid().TabIndex = 1;
			GetCounterKeyColumn().HeaderText = StringTable.Get(291704741);
			GetCounterKeyColumn().Name = StringTable.Get(291704253);
			GetCounterKeyColumn().ReadOnly = true;
			GetCounterKeyColumn().Resizable = DataGridViewTriState.False;
			GetCounterKeyColumn().SortMode = DataGridViewColumnSortMode.NotSortable;
			GetCounterValueColumn().AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			GetCounterValueColumn().HeaderText = StringTable.Get(291731390);
			GetCounterValueColumn().Name = StringTable.Get(291704162);
			GetCounterValueColumn().Resizable = DataGridViewTriState.False;
			GetCounterValueColumn().SortMode = DataGridViewColumnSortMode.NotSortable;
			GetFlagsTabPage().Controls.Add(GetFlagsGrid());
			GetFlagsTabPage().Location = new Point(4, 22);
			GetFlagsTabPage().Name = StringTable.Get(291704064);
			GetFlagsTabPage().Size = new Size(543, 401);
			GetFlagsTabPage().TabIndex = 6;
			GetFlagsTabPage().Text = StringTable.Get(291704083);
			GetFlagsTabPage().UseVisualStyleBackColor = true;
			GetFlagsGrid().AllowUserToAddRows = false;
			GetFlagsGrid().AllowUserToDeleteRows = false;
			GetFlagsGrid().AllowUserToResizeColumns = false;
			GetFlagsGrid().AllowUserToResizeRows = false;
			GetFlagsGrid().BorderStyle = BorderStyle.None;
			GetFlagsGrid().ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			GetFlagsGrid().ColumnHeadersHeight = 22;
			GetFlagsGrid().ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			GetFlagsGrid().Columns.AddRange(new DataGridViewColumn[2]
			{
				GetFlagsKeyColumn(),
				GetFlagsValueColumn()
			});
			GetFlagsGrid().Dock = DockStyle.Fill;
			GetFlagsGrid().Location = new Point(0, 0);
			GetFlagsGrid().Margin = new Padding(0);
			GetFlagsGrid().MultiSelect = false;
			GetFlagsGrid().Name = StringTable.Get(291704095);
			GetFlagsGrid().RowHeadersVisible = false;
			GetFlagsGrid().RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			GetFlagsGrid().SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			GetFlagsGrid().Size = new Size(543, 401);
			GetFlagsGrid().TabIndex = 1;
			GetFlagsKeyColumn().HeaderText = StringTable.Get(291704741);
			GetFlagsKeyColumn().Name = StringTable.Get(291704115);
			GetFlagsKeyColumn().ReadOnly = true;
			GetFlagsKeyColumn().Resizable = DataGridViewTriState.False;
			GetFlagsKeyColumn().SortMode = DataGridViewColumnSortMode.NotSortable;
			GetFlagsValueColumn().AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			GetFlagsValueColumn().HeaderText = StringTable.Get(291731390);
			GetFlagsValueColumn().Name = StringTable.Get(291703505);
			GetFlagsValueColumn().Resizable = DataGridViewTriState.False;
			GetFlagsValueColumn().SortMode = DataGridViewColumnSortMode.NotSortable;
			GetCycFlagsTabPage().Controls.Add(GetCycFlagsGrid());
			GetCycFlagsTabPage().Location = new Point(4, 22);
			GetCycFlagsTabPage().Name = StringTable.Get(291703543);
			GetCycFlagsTabPage().Size = new Size(543, 401);
			GetCycFlagsTabPage().TabIndex = 7;
			GetCycFlagsTabPage().Text = StringTable.Get(291703429);
			GetCycFlagsTabPage().UseVisualStyleBackColor = true;
			GetCycFlagsGrid().AllowUserToAddRows = false;
			GetCycFlagsGrid().AllowUserToDeleteRows = false;
			GetCycFlagsGrid().AllowUserToResizeColumns = false;
			GetCycFlagsGrid().AllowUserToResizeRows = false;
			GetCycFlagsGrid().BorderStyle = BorderStyle.None;
			GetCycFlagsGrid().ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			GetCycFlagsGrid().ColumnHeadersHeight = 22;
			GetCycFlagsGrid().ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			GetCycFlagsGrid().Columns.AddRange(new DataGridViewColumn[2]
			{
				GetCycFlagsKeyColumn(),
				GetCycFlagsValueColumn()
			});
			GetCycFlagsGrid().Dock = DockStyle.Fill;
			GetCycFlagsGrid().Location = new Point(0, 0);
			GetCycFlagsGrid().Margin = new Padding(0);
			GetCycFlagsGrid().MultiSelect = false;
			GetCycFlagsGrid().Name = StringTable.Get(291703448);
			GetCycFlagsGrid().RowHeadersVisible = false;
			GetCycFlagsGrid().RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			GetCycFlagsGrid().SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			GetCycFlagsGrid().Size = new Size(543, 401);
			GetCycFlagsGrid().TabIndex = 1;
			GetCycFlagsKeyColumn().HeaderText = StringTable.Get(291704741);
			GetCycFlagsKeyColumn().Name = StringTable.Get(291703475);
			GetCycFlagsKeyColumn().ReadOnly = true;
			GetCycFlagsKeyColumn().Resizable = DataGridViewTriState.False;
			GetCycFlagsKeyColumn().SortMode = DataGridViewColumnSortMode.NotSortable;
			GetCycFlagsValueColumn().AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			GetCycFlagsValueColumn().HeaderText = StringTable.Get(291731390);
			GetCycFlagsValueColumn().Name = StringTable.Get(291703377);
			GetCycFlagsValueColumn().Resizable = DataGridViewTriState.False;
			GetCycFlagsValueColumn().SortMode = DataGridViewColumnSortMode.NotSortable;
			GetMainToolStrip().AutoSize = false;
			GetMainToolStrip().BackgroundImage = (Image)componentResourceManager.GetObject(StringTable.Get(291703415));
			GetMainToolStrip().GripStyle = ToolStripGripStyle.Hidden;
			GetMainToolStrip().Items.AddRange(new ToolStripItem[12]
			{
				GetLoadDefaultButton(),
				GetOpenButton(),
				GetSeparatorLabel1(),
				GetImportButton(),
				GetExportDropDownButton(),
				GetExportButton(),
				GetSeparatorLabel2(),
				GetDeleteButton(),
				GetSplit1Label(),
				GetRightAlignedButton(),
				GetSearchTextBox(),
				GetSearchButton()
			});
			GetMainToolStrip().Location = new Point(0, 0);
			GetMainToolStrip().Name = StringTable.Get(291703323);
			GetMainToolStrip().Size = new Size(551, 27);
			GetMainToolStrip().TabIndex = 2;
			GetMainToolStrip().Text = StringTable.Get(291729211);
			GetLoadDefaultButton().DisplayStyle = ToolStripItemDisplayStyle.Image;
			GetLoadDefaultButton().Image = global::LocalizedResources.GetBitmapResource106();
			GetLoadDefaultButton().ImageTransparentColor = Color.Magenta;
			GetLoadDefaultButton().Name = StringTable.Get(291703343);
			GetLoadDefaultButton().Size = new Size(23, 24);
			GetLoadDefaultButton().Text = StringTable.Get(291728613);
			GetOpenButton().DisplayStyle = ToolStripItemDisplayStyle.Image;
			GetOpenButton().Image = (Image)componentResourceManager.GetObject(StringTable.Get(291703744));
			GetOpenButton().ImageTransparentColor = Color.Magenta;
			GetOpenButton().Name = StringTable.Get(291703764);
			GetOpenButton().Size = new Size(23, 24);
			GetOpenButton().Text = StringTable.Get(291707173);
			GetSeparatorLabel1().AutoSize = false;
			GetSeparatorLabel1().BackColor = Color.Gray;
			GetSeparatorLabel1().BackgroundImage = (Image)componentResourceManager.GetObject(StringTable.Get(291703782));
			GetSeparatorLabel1().Margin = new Padding(1, 1, 1, 2);
			GetSeparatorLabel1().Name = StringTable.Get(291728503);
			GetSeparatorLabel1().Size = new Size(1, 18);
			GetImportButton().DisplayStyle = ToolStripItemDisplayStyle.Image;
			GetImportButton().Image = global::LocalizedResources.GetBitmapResource071();
			GetImportButton().ImageTransparentColor = Color.Magenta;
			GetImportButton().Name = StringTable.Get(291703688);
			GetImportButton().Size = new Size(23, 24);
			GetImportButton().Text = StringTable.Get(291728613);
			GetExportDropDownButton().DisplayStyle = ToolStripItemDisplayStyle.Image;
			GetExportDropDownButton().DropDownItems.AddRange(new ToolStripItem[2]
			{
				GetExportKrc2MenuItem(),
				GetExportKrc4MenuItem()
			});
			GetExportDropDownButton().Image = global::LocalizedResources.GetBitmapResource070();
			GetExportDropDownButton().ImageTransparentColor = Color.Magenta;
			GetExportDropDownButton().Name = StringTable.Get(291703704);
			GetExportDropDownButton().Size = new Size(29, 24);
			GetExportDropDownButton().Text = StringTable.Get(291703721);
			GetExportKrc2MenuItem().Name = StringTable.Get(291703624);
			GetExportKrc2MenuItem().Size = new Size(291, 22);
			GetExportKrc2MenuItem().Text = StringTable.Get(291703672);
			GetExportKrc4MenuItem().Name = StringTable.Get(291703582);
			GetExportKrc4MenuItem().Size = new Size(291, 22);
			GetExportKrc4MenuItem().Text = StringTable.Get(291702996);
			GetExportButton().DisplayStyle = ToolStripItemDisplayStyle.Image;
			GetExportButton().Image = global::LocalizedResources.GetBitmapResource070();
			GetExportButton().ImageTransparentColor = Color.Magenta;
			GetExportButton().Name = StringTable.Get(291702919);
			GetExportButton().Size = new Size(23, 24);
			GetExportButton().Text = StringTable.Get(291728549);
			GetExportButton().Visible = false;
			GetSeparatorLabel2().AutoSize = false;
			GetSeparatorLabel2().BackColor = Color.Gray;
			GetSeparatorLabel2().BackgroundImage = (Image)componentResourceManager.GetObject(StringTable.Get(291702935));
			GetSeparatorLabel2().Margin = new Padding(1, 1, 1, 2);
			GetSeparatorLabel2().Name = StringTable.Get(291702969);
			GetSeparatorLabel2().Size = new Size(1, 18);
			GetDeleteButton().DisplayStyle = ToolStripItemDisplayStyle.Image;
			GetDeleteButton().Image = global::LocalizedResources.GetBitmapResource032();
			GetDeleteButton().ImageTransparentColor = Color.Magenta;
			GetDeleteButton().Name = StringTable.Get(291702867);
			GetDeleteButton().Size = new Size(23, 24);
			GetDeleteButton().Text = StringTable.Get(291728549);
			GetSplit1Label().AutoSize = false;
			GetSplit1Label().BackColor = Color.Gray;
			GetSplit1Label().BackgroundImage = (Image)componentResourceManager.GetObject(StringTable.Get(291702883));
			GetSplit1Label().Margin = new Padding(1, 1, 1, 2);
			GetSplit1Label().Name = StringTable.Get(291702786);
			GetSplit1Label().Size = new Size(1, 18);
			GetRightAlignedButton().Alignment = ToolStripItemAlignment.Right;
			GetRightAlignedButton().DisplayStyle = ToolStripItemDisplayStyle.Image;
			GetRightAlignedButton().Enabled = false;
			GetRightAlignedButton().Image = global::LocalizedResources.GetBitmapResource097();
			GetRightAlignedButton().ImageTransparentColor = Color.Magenta;
			GetRightAlignedButton().Name = StringTable.Get(291728613);
			GetRightAlignedButton().Size = new Size(23, 24);
			GetRightAlignedButton().Text = StringTable.Get(291728613);
			GetSearchTextBox().BackColor = SystemColors.ControlLightLight;
			GetSearchTextBox().ForeColor = SystemColors.ControlDarkDark;
			GetSearchTextBox().Name = StringTable.Get(291702797);
			GetSearchTextBox().Size = new Size(80, 27);
			GetSearchTextBox().Text = StringTable.Get(291702813);
			GetSearchButton().DisplayStyle = ToolStripItemDisplayStyle.Image;
			GetSearchButton().Image = global::LocalizedResources.GetBitmapResource049();
			GetSearchButton().ImageTransparentColor = Color.Magenta;
			GetSearchButton().Name = StringTable.Get(291702830);
			GetSearchButton().Size = new Size(23, 24);
			GetSearchButton().Text = StringTable.Get(291702813);
			GetStatusStrip().Items.AddRange(new ToolStripItem[2]
			{
				GetCommonProgressBar(),
				GetDatabaseStatusLabel()
			});
			GetStatusStrip().Location = new Point(0, 454);
			GetStatusStrip().Name = StringTable.Get(291702846);
			GetStatusStrip().Size = new Size(551, 22);
			GetStatusStrip().TabIndex = 5;
			GetStatusStrip().Text = StringTable.Get(291702846);
			GetCommonProgressBar().Name = StringTable.Get(291703245);
			GetCommonProgressBar().Size = new Size(100, 16);
			GetCommonProgressBar().Visible = false;
			GetDatabaseStatusLabel().Name = StringTable.Get(291703261);
			GetDatabaseStatusLabel().Size = new Size(88, 17);
			GetDatabaseStatusLabel().Text = StringTable.Get(291703283);
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(551, 476);
			Controls.Add(GetMainTabControl());
			Controls.Add(GetMainToolStrip());
			Controls.Add(GetStatusStrip());
			Icon = (Icon)componentResourceManager.GetObject(StringTable.Get(291720694));
			Name = StringTable.Get(291703174);
			Text = StringTable.Get(291703174);
			GetMainTabControl().ResumeLayout(false);
			GetInputsTabPage().ResumeLayout(false);
			((ISupportInitialize)GetInputsGrid()).EndInit();
			GetOutputsTabPage().ResumeLayout(false);
			((ISupportInitialize)GetOutputsGrid()).EndInit();
			GetAnInputsTabPage().ResumeLayout(false);
			((ISupportInitialize)GetAnInputsGrid()).EndInit();
			GetAnOutputsTabPage().ResumeLayout(false);
			((ISupportInitialize)GetAnOutputsGrid()).EndInit();
			GetTimerTabPage().ResumeLayout(false);
			((ISupportInitialize)GetTimerGrid()).EndInit();
			GetCounterTabPage().ResumeLayout(false);
			((ISupportInitialize)GetCounterGrid()).EndInit();
			GetFlagsTabPage().ResumeLayout(false);
			((ISupportInitialize)GetFlagsGrid()).EndInit();
			GetCycFlagsTabPage().ResumeLayout(false);
			((ISupportInitialize)GetCycFlagsGrid()).EndInit();
			GetMainToolStrip().ResumeLayout(false);
			GetMainToolStrip().PerformLayout();
			GetStatusStrip().ResumeLayout(false);
			GetStatusStrip().PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		internal virtual TabControl GetMainTabControl()
		{
			return mainTabControl;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetMainTabControl(TabControl value)
		{
			mainTabControl = value;
		}

		internal virtual TabPage GetInputsTabPage()
		{
			return inputsTabPage;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetInputsTabPage(TabPage value)
		{
			inputsTabPage = value;
		}

		internal virtual TabPage GetOutputsTabPage()
		{
			return outputsTabPage;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetOutputsTabPage(TabPage value)
		{
			outputsTabPage = value;
		}

		internal virtual DataGridView GetInputsGrid()
		{
			return inputsGrid;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetInputsGrid(DataGridView value)
		{
			DataGridViewCellEventHandler value2 = Grid_CellEndEdit;
			DataGridView dataGridView = inputsGrid;
			if (dataGridView != null)
			{
				dataGridView.CellEndEdit -= value2;
			}
			inputsGrid = value;
			dataGridView = inputsGrid;
			if (dataGridView != null)
			{
				dataGridView.CellEndEdit += value2;
			}
		}

		internal virtual TabPage GetAnInputsTabPage()
		{
			return anInputsTabPage;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetAnInputsTabPage(TabPage value)
		{
			anInputsTabPage = value;
		}

		internal virtual TabPage GetAnOutputsTabPage()
		{
			return anOutputsTabPage;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetAnOutputsTabPage(TabPage value)
		{
			anOutputsTabPage = value;
		}

		internal virtual TabPage GetTimerTabPage()
		{
			return timerTabPage;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetTimerTabPage(TabPage value)
		{
			timerTabPage = value;
		}

		internal virtual TabPage GetCounterTabPage()
		{
			return counterTabPage;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetCounterTabPage(TabPage value)
		{
			counterTabPage = value;
		}

		internal virtual TabPage GetFlagsTabPage()
		{
			return flagsTabPage;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetFlagsTabPage(TabPage value)
		{
			flagsTabPage = value;
		}

		internal virtual TabPage GetCycFlagsTabPage()
		{
			return cycFlagsTabPage;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetCycFlagsTabPage(TabPage value)
		{
			cycFlagsTabPage = value;
		}

		internal virtual ToolStrip GetMainToolStrip()
		{
			return mainToolStrip;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetMainToolStrip(ToolStrip value)
		{
			mainToolStrip = value;
		}

		internal virtual ToolStripButton GetOpenButton()
		{
			return openButton;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetOpenButton(ToolStripButton value)
		{
			EventHandler value2 = OpenButton_Click;
			ToolStripButton toolStripButton = openButton;
			if (toolStripButton != null)
			{
				toolStripButton.Click -= value2;
			}
			openButton = value;
			toolStripButton = openButton;
			if (toolStripButton != null)
			{
				toolStripButton.Click += value2;
			}
		}

		internal virtual ToolStripLabel GetSplit1Label()
		{
			return split1Label;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetSplit1Label(ToolStripLabel value)
		{
			split1Label = value;
		}

		internal virtual DataGridView GetOutputsGrid()
		{
			return outputsGrid;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetOutputsGrid(DataGridView value)
		{
			DataGridViewCellEventHandler value2 = Grid_CellEndEdit;
			DataGridView dataGridView = outputsGrid;
			if (dataGridView != null)
			{
				dataGridView.CellEndEdit -= value2;
			}
			outputsGrid = value;
			dataGridView = outputsGrid;
			if (dataGridView != null)
			{
				dataGridView.CellEndEdit += value2;
			}
		}

		internal virtual DataGridView GetAnInputsGrid()
		{
			return anInputsGrid;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetAnInputsGrid(DataGridView value)
		{
			DataGridViewCellEventHandler value2 = Grid_CellEndEdit;
			DataGridView dataGridView = anInputsGrid;
			if (dataGridView != null)
			{
				dataGridView.CellEndEdit -= value2;
			}
			anInputsGrid = value;
			dataGridView = anInputsGrid;
			if (dataGridView != null)
			{
				dataGridView.CellEndEdit += value2;
			}
		}

		internal virtual DataGridView GetAnOutputsGrid()
		{
			return anOutputsGrid;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetAnOutputsGrid(DataGridView value)
		{
			DataGridViewCellEventHandler value2 = Grid_CellEndEdit;
			DataGridView dataGridView = anOutputsGrid;
			if (dataGridView != null)
			{
				dataGridView.CellEndEdit -= value2;
			}
			anOutputsGrid = value;
			dataGridView = anOutputsGrid;
			if (dataGridView != null)
			{
				dataGridView.CellEndEdit += value2;
			}
		}

		internal virtual DataGridView GetTimerGrid()
		{
			return timerGrid;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetTimerGrid(DataGridView value)
		{
			DataGridViewCellEventHandler value2 = Grid_CellEndEdit;
			DataGridView dataGridView = timerGrid;
			if (dataGridView != null)
			{
				dataGridView.CellEndEdit -= value2;
			}
			timerGrid = value;
			dataGridView = timerGrid;
			if (dataGridView != null)
			{
				dataGridView.CellEndEdit += value2;
			}
		}

		internal virtual DataGridView GetCounterGrid()
		{
			return counterGrid;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetCounterGrid(DataGridView value)
		{
			DataGridViewCellEventHandler value2 = Grid_CellEndEdit;
			DataGridView dataGridView = counterGrid;
			if (dataGridView != null)
			{
				dataGridView.CellEndEdit -= value2;
			}
			counterGrid = value;
			dataGridView = counterGrid;
			if (dataGridView != null)
			{
				dataGridView.CellEndEdit += value2;
			}
		}

		internal virtual DataGridView GetFlagsGrid()
		{
			return flagsGrid;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetFlagsGrid(DataGridView value)
		{
			DataGridViewCellEventHandler value2 = Grid_CellEndEdit;
			DataGridView dataGridView = flagsGrid;
			if (dataGridView != null)
			{
				dataGridView.CellEndEdit -= value2;
			}
			flagsGrid = value;
			dataGridView = flagsGrid;
			if (dataGridView != null)
			{
				dataGridView.CellEndEdit += value2;
			}
		}

		internal virtual DataGridView GetCycFlagsGrid()
		{
			return cycFlagsGrid;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetCycFlagsGrid(DataGridView value)
		{
			DataGridViewCellEventHandler value2 = Grid_CellEndEdit;
			DataGridView dataGridView = cycFlagsGrid;
			if (dataGridView != null)
			{
				dataGridView.CellEndEdit -= value2;
			}
			cycFlagsGrid = value;
			dataGridView = cycFlagsGrid;
			if (dataGridView != null)
			{
				dataGridView.CellEndEdit += value2;
			}
		}

		internal virtual StatusStrip GetStatusStrip()
		{
			return statusStrip;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetStatusStrip(StatusStrip value)
		{
			statusStrip = value;
		}

		internal virtual ToolStripProgressBar GetCommonProgressBar()
		{
			return commonProgressBar;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetCommonProgressBar(ToolStripProgressBar value)
		{
			commonProgressBar = value;
		}

		internal virtual ToolStripStatusLabel GetDatabaseStatusLabel()
		{
			return databaseStatusLabel;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetDatabaseStatusLabel(ToolStripStatusLabel value)
		{
			databaseStatusLabel = value;
		}

		internal virtual ToolStripButton GetLoadDefaultButton()
		{
			return loadDefaultButton;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLoadDefaultButton(ToolStripButton value)
		{
			EventHandler value2 = LoadDefaultButton_Click;
			ToolStripButton toolStripButton = loadDefaultButton;
			if (toolStripButton != null)
			{
				toolStripButton.Click -= value2;
			}
			loadDefaultButton = value;
			toolStripButton = loadDefaultButton;
			if (toolStripButton != null)
			{
				toolStripButton.Click += value2;
			}
		}

		internal virtual ToolStripButton GetImportButton()
		{
			return importButton;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetImportButton(ToolStripButton value)
		{
			EventHandler value2 = ImportButton_Click;
			ToolStripButton toolStripButton = importButton;
			if (toolStripButton != null)
			{
				toolStripButton.Click -= value2;
			}
			importButton = value;
			toolStripButton = importButton;
			if (toolStripButton != null)
			{
				toolStripButton.Click += value2;
			}
		}

		internal virtual ToolStripButton GetExportButton()
		{
			return exportButton;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetExportButton(ToolStripButton value)
		{
			EventHandler value2 = ExportButton_Click;
			ToolStripButton toolStripButton = exportButton;
			if (toolStripButton != null)
			{
				toolStripButton.Click -= value2;
			}
			exportButton = value;
			toolStripButton = exportButton;
			if (toolStripButton != null)
			{
				toolStripButton.Click += value2;
			}
		}

		internal virtual ToolStripButton GetRightAlignedButton()
		{
			return rightAlignedButton;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetRightAlignedButton(ToolStripButton value)
		{
			rightAlignedButton = value;
		}

		internal virtual ToolStripLabel GetSeparatorLabel1()
		{
			return separatorLabel1;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetSeparatorLabel1(ToolStripLabel value)
		{
			separatorLabel1 = value;
		}

		internal virtual ToolStripLabel GetSeparatorLabel2()
		{
			return separatorLabel2;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetSeparatorLabel2(ToolStripLabel value)
		{
			separatorLabel2 = value;
		}

		internal virtual ToolStripButton GetDeleteButton()
		{
			return deleteButton;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetDeleteButton(ToolStripButton value)
		{
			EventHandler value2 = DeleteButton_Click;
			ToolStripButton toolStripButton = deleteButton;
			if (toolStripButton != null)
			{
				toolStripButton.Click -= value2;
			}
			deleteButton = value;
			toolStripButton = deleteButton;
			if (toolStripButton != null)
			{
				toolStripButton.Click += value2;
			}
		}

		internal virtual ToolStripButton GetSearchButton()
		{
			return searchButton;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetSearchButton(ToolStripButton value)
		{
			EventHandler value2 = SearchButton_Click;
			ToolStripButton toolStripButton = searchButton;
			if (toolStripButton != null)
			{
				toolStripButton.Click -= value2;
			}
			searchButton = value;
			toolStripButton = searchButton;
			if (toolStripButton != null)
			{
				toolStripButton.Click += value2;
			}
		}

		internal virtual DataGridViewTextBoxColumn GetInputsKeyColumn()
		{
			return inputsKeyColumn;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetInputsKeyColumn(DataGridViewTextBoxColumn value)
		{
			inputsKeyColumn = value;
		}

		internal virtual DataGridViewTextBoxColumn GetInputsValueColumn()
		{
			return inputsValueColumn;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetInputsValueColumn(DataGridViewTextBoxColumn value)
		{
			inputsValueColumn = value;
		}

		internal virtual DataGridViewTextBoxColumn GetOutputsKeyColumn()
		{
			return outputsKeyColumn;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetOutputsKeyColumn(DataGridViewTextBoxColumn value)
		{
			outputsKeyColumn = value;
		}

		internal virtual DataGridViewTextBoxColumn GetOutputsValueColumn()
		{
			return outputsValueColumn;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetOutputsValueColumn(DataGridViewTextBoxColumn value)
		{
			outputsValueColumn = value;
		}

		internal virtual DataGridViewTextBoxColumn GetAnInputsKeyColumn()
		{
			return anInputsKeyColumn;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetAnInputsKeyColumn(DataGridViewTextBoxColumn value)
		{
			anInputsKeyColumn = value;
		}

		internal virtual DataGridViewTextBoxColumn GetAnInputsValueColumn()
		{
			return anInputsValueColumn;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetAnInputsValueColumn(DataGridViewTextBoxColumn value)
		{
			anInputsValueColumn = value;
		}

		internal virtual DataGridViewTextBoxColumn GetAnOutputsKeyColumn()
		{
			return anOutputsKeyColumn;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetAnOutputsKeyColumn(DataGridViewTextBoxColumn value)
		{
			anOutputsKeyColumn = value;
		}

		internal virtual DataGridViewTextBoxColumn GetAnOutputsValueColumn()
		{
			return anOutputsValueColumn;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetAnOutputsValueColumn(DataGridViewTextBoxColumn value)
		{
			anOutputsValueColumn = value;
		}

		internal virtual DataGridViewTextBoxColumn GetTimerKeyColumn()
		{
			return timerKeyColumn;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetTimerKeyColumn(DataGridViewTextBoxColumn value)
		{
			timerKeyColumn = value;
		}

		internal virtual DataGridViewTextBoxColumn GetTimerValueColumn()
		{
			return timerValueColumn;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetTimerValueColumn(DataGridViewTextBoxColumn value)
		{
			timerValueColumn = value;
		}

		internal virtual DataGridViewTextBoxColumn GetCounterKeyColumn()
		{
			return counterKeyColumn;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetCounterKeyColumn(DataGridViewTextBoxColumn value)
		{
			counterKeyColumn = value;
		}

		internal virtual DataGridViewTextBoxColumn GetCounterValueColumn()
		{
			return counterValueColumn;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetCounterValueColumn(DataGridViewTextBoxColumn value)
		{
			counterValueColumn = value;
		}

		internal virtual DataGridViewTextBoxColumn GetFlagsKeyColumn()
		{
			return flagsKeyColumn;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetFlagsKeyColumn(DataGridViewTextBoxColumn value)
		{
			flagsKeyColumn = value;
		}

		internal virtual DataGridViewTextBoxColumn GetFlagsValueColumn()
		{
			return flagsValueColumn;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetFlagsValueColumn(DataGridViewTextBoxColumn value)
		{
			flagsValueColumn = value;
		}

		internal virtual DataGridViewTextBoxColumn GetCycFlagsKeyColumn()
		{
			return cycFlagsKeyColumn;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetCycFlagsKeyColumn(DataGridViewTextBoxColumn value)
		{
			cycFlagsKeyColumn = value;
		}

		internal virtual DataGridViewTextBoxColumn GetCycFlagsValueColumn()
		{
			return cycFlagsValueColumn;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetCycFlagsValueColumn(DataGridViewTextBoxColumn value)
		{
			cycFlagsValueColumn = value;
		}

		internal virtual ToolStripTextBox GetSearchTextBox()
		{
			return searchTextBox;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetSearchTextBox(ToolStripTextBox value)
		{
			EventHandler value2 = SearchTextBox_GotFocus;
			ToolStripTextBox toolStripTextBox = searchTextBox;
			if (toolStripTextBox != null)
			{
				toolStripTextBox.GotFocus -= value2;
			}
			searchTextBox = value;
			toolStripTextBox = searchTextBox;
			if (toolStripTextBox != null)
			{
				toolStripTextBox.GotFocus += value2;
			}
		}

		internal virtual ToolStripDropDownButton GetExportDropDownButton()
		{
			return exportDropDownButton;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetExportDropDownButton(ToolStripDropDownButton value)
		{
			exportDropDownButton = value;
		}

		internal virtual ToolStripMenuItem GetExportKrc2MenuItem()
		{
			return exportKrc2MenuItem;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetExportKrc2MenuItem(ToolStripMenuItem value)
		{
			EventHandler value2 = ExportKrc2MenuItem_Click;
			ToolStripMenuItem toolStripMenuItem = exportKrc2MenuItem;
			if (toolStripMenuItem != null)
			{
				toolStripMenuItem.Click -= value2;
			}
			exportKrc2MenuItem = value;
			toolStripMenuItem = exportKrc2MenuItem;
			if (toolStripMenuItem != null)
			{
				toolStripMenuItem.Click += value2;
			}
		}

		internal virtual ToolStripMenuItem GetExportKrc4MenuItem()
		{
			return exportKrc4MenuItem;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetExportKrc4MenuItem(ToolStripMenuItem value)
		{
			EventHandler value2 = ExportKrc4MenuItem_Click;
			ToolStripMenuItem toolStripMenuItem = exportKrc4MenuItem;
			if (toolStripMenuItem != null)
			{
				toolStripMenuItem.Click -= value2;
			}
			exportKrc4MenuItem = value;
			toolStripMenuItem = exportKrc4MenuItem;
			if (toolStripMenuItem != null)
			{
				toolStripMenuItem.Click += value2;
			}
		}

		private void FormLongtext_Load(object sender, EventArgs e)
		{
			FormTranslator.TranslateLongtextForm(FormTranslator.CurrentLanguage);
			databaseFile = string.Empty;
			GetDatabaseStatusLabel().Text = AppGlobals.GetForms().GetMainForm().GetDatabasePath();
			refreshTimer.Tick += (timerSender, timerArgs) => LoadLongtexts();
			refreshTimer.Interval = 300;
			refreshTimer.Start();
			GetSearchTextBox().Text = FormTranslator.Translate(StringTable.Get(291702813), string.Empty, string.Empty, string.Empty, string.Empty);
		}

		private void LoadLongtexts()
		{
			refreshTimer.Stop();
			GetCommonProgressBar().Maximum = checked(8192 + 32 + 20 + 999 + 256);
			GetCommonProgressBar().Value = 0;
			GetCommonProgressBar().Visible = true;
			Application.DoEvents();
			GetInputsGrid().Rows.Clear();
			GetOutputsGrid().Rows.Clear();
			GetAnInputsGrid().Rows.Clear();
			GetAnOutputsGrid().Rows.Clear();
			GetTimerGrid().Rows.Clear();
			GetCounterGrid().Rows.Clear();
			GetFlagsGrid().Rows.Clear();
			GetCycFlagsGrid().Rows.Clear();
			AppGlobals.GetForms().GetMainForm().ReadLongtexts(databaseFile);
			int ioIndex = 1;
			int row;
			do
			{
				row = GetInputsGrid().Rows.Add();
				GetInputsGrid()[0, row].Value = StringTable.Get(291703189) + ioIndex.ToString() + StringTable.Get(291730698);
				GetInputsGrid()[1, row].Value = AppGlobals.GetForms().GetMainForm().sLangtextIn[ioIndex];
				row = GetOutputsGrid().Rows.Add();
				GetOutputsGrid()[0, row].Value = StringTable.Get(291703200) + ioIndex.ToString() + StringTable.Get(291730698);
				GetOutputsGrid()[1, row].Value = AppGlobals.GetForms().GetMainForm().sLangtextOut[ioIndex];
				GetCommonProgressBar().PerformStep();
				ioIndex = checked(ioIndex + 1);
			}
			while (ioIndex <= 8192);
			int analogIndex = 1;
			do
			{
				row = GetAnInputsGrid().Rows.Add();
				GetAnInputsGrid()[0, row].Value = StringTable.Get(291703212) + analogIndex.ToString() + StringTable.Get(291730698);
				GetAnInputsGrid()[1, row].Value = AppGlobals.GetForms().GetMainForm().sLangtextAnin[analogIndex];
				row = GetAnOutputsGrid().Rows.Add();
				GetAnOutputsGrid()[0, row].Value = StringTable.Get(291703225) + analogIndex.ToString() + StringTable.Get(291730698);
				GetAnOutputsGrid()[1, row].Value = AppGlobals.GetForms().GetMainForm().sLangtextAnout[analogIndex];
				GetCommonProgressBar().PerformStep();
				analogIndex = checked(analogIndex + 1);
			}
			while (analogIndex <= 32);
			int timerIndex = 1;
			do
			{
				row = GetTimerGrid().Rows.Add();
				GetTimerGrid()[0, row].Value = StringTable.Get(291703115) + timerIndex.ToString() + StringTable.Get(291730698);
				GetTimerGrid()[1, row].Value = AppGlobals.GetForms().GetMainForm().sLangtextTimer[timerIndex];
				row = GetCounterGrid().Rows.Add();
				GetCounterGrid()[0, row].Value = StringTable.Get(291703125) + timerIndex.ToString() + StringTable.Get(291730698);
				GetCounterGrid()[1, row].Value = AppGlobals.GetForms().GetMainForm().sLangtextCounter[timerIndex];
				GetCommonProgressBar().PerformStep();
				timerIndex = checked(timerIndex + 1);
			}
			while (timerIndex <= 20);
			int flagIndex = 1;
			do
			{
				row = GetFlagsGrid().Rows.Add();
				GetFlagsGrid()[0, row].Value = StringTable.Get(291703141) + flagIndex.ToString() + StringTable.Get(291730698);
				GetFlagsGrid()[1, row].Value = AppGlobals.GetForms().GetMainForm().sLangtextFlag[flagIndex];
				GetCommonProgressBar().PerformStep();
				flagIndex = checked(flagIndex + 1);
			}
			while (flagIndex <= 999);
			int cycFlagIndex = 1;
			do
			{
				row = GetCycFlagsGrid().Rows.Add();
				GetCycFlagsGrid()[0, row].Value = StringTable.Get(291703158) + cycFlagIndex.ToString() + StringTable.Get(291730698);
				GetCycFlagsGrid()[1, row].Value = AppGlobals.GetForms().GetMainForm().sLangtextCycflag[cycFlagIndex];
				GetCommonProgressBar().PerformStep();
				cycFlagIndex = checked(cycFlagIndex + 1);
			}
			while (cycFlagIndex <= 256);
			GetCommonProgressBar().Visible = false;
		}

		private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			AppGlobals.GetForms().GetMainForm().OpenDatabase(databaseFile);
			string text = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(sender, (Type)null, StringTable.Get(291703046), new object[2]
			{
				e.ColumnIndex,
				e.RowIndex
			}, (string[])null, (Type[])null, (bool[])null), (Type)null, StringTable.Get(291731309), new object[0], (string[])null, (Type[])null, (bool[])null));
			int num = checked(e.RowIndex + 1);
			if (sender == GetInputsGrid())
			{
				AppGlobals.GetForms().GetMainForm().sLangtextIn[num] = text;
				if (Operators.CompareString(text, string.Empty, false) == 0)
				{
					AppGlobals.GetForms().GetMainForm().DeleteEntry(StringTable.Get(291703053) + Conversions.ToString(num));
				}
				else
				{
					AppGlobals.GetForms().GetMainForm().WriteEntry(StringTable.Get(291703067), StringTable.Get(291703053) + Conversions.ToString(num), text);
				}
			}
			else if (sender == GetOutputsGrid())
			{
				AppGlobals.GetForms().GetMainForm().sLangtextOut[num] = text;
				if (Operators.CompareString(text, string.Empty, false) == 0)
				{
					AppGlobals.GetForms().GetMainForm().DeleteEntry(StringTable.Get(291703072) + Conversions.ToString(num));
				}
				else
				{
					AppGlobals.GetForms().GetMainForm().WriteEntry(StringTable.Get(291703067), StringTable.Get(291703072) + Conversions.ToString(num), text);
				}
			}
			else if (sender == GetAnInputsGrid())
			{
				AppGlobals.GetForms().GetMainForm().sLangtextAnin[num] = text;
				if (Operators.CompareString(text, string.Empty, false) == 0)
				{
					AppGlobals.GetForms().GetMainForm().DeleteEntry(StringTable.Get(291703087) + Conversions.ToString(num));
				}
				else
				{
					AppGlobals.GetForms().GetMainForm().WriteEntry(StringTable.Get(291703067), StringTable.Get(291703087) + Conversions.ToString(num), text);
				}
			}
			else if (sender == GetAnOutputsGrid())
			{
				AppGlobals.GetForms().GetMainForm().sLangtextAnout[num] = text;
				if (Operators.CompareString(text, string.Empty, false) == 0)
				{
					AppGlobals.GetForms().GetMainForm().DeleteEntry(StringTable.Get(291703099) + Conversions.ToString(num));
				}
				else
				{
					AppGlobals.GetForms().GetMainForm().WriteEntry(StringTable.Get(291703067), StringTable.Get(291703099) + Conversions.ToString(num), text);
				}
			}
			else if (sender == GetTimerGrid())
			{
				AppGlobals.GetForms().GetMainForm().sLangtextTimer[num] = text;
				if (Operators.CompareString(text, string.Empty, false) == 0)
				{
					AppGlobals.GetForms().GetMainForm().DeleteEntry(StringTable.Get(291714756) + Conversions.ToString(num));
				}
				else
				{
					AppGlobals.GetForms().GetMainForm().WriteEntry(StringTable.Get(291703067), StringTable.Get(291714756) + Conversions.ToString(num), text);
				}
			}
			else if (sender == GetCounterGrid())
			{
				AppGlobals.GetForms().GetMainForm().sLangtextCounter[num] = text;
				if (Operators.CompareString(text, string.Empty, false) == 0)
				{
					AppGlobals.GetForms().GetMainForm().DeleteEntry(StringTable.Get(291714772) + Conversions.ToString(num));
				}
				else
				{
					AppGlobals.GetForms().GetMainForm().WriteEntry(StringTable.Get(291703067), StringTable.Get(291714772) + Conversions.ToString(num), text);
				}
			}
			else if (sender == GetFlagsGrid())
			{
				AppGlobals.GetForms().GetMainForm().sLangtextFlag[num] = text;
				if (Operators.CompareString(text, string.Empty, false) == 0)
				{
					AppGlobals.GetForms().GetMainForm().DeleteEntry(StringTable.Get(291714794) + Conversions.ToString(num));
				}
				else
				{
					AppGlobals.GetForms().GetMainForm().WriteEntry(StringTable.Get(291703067), StringTable.Get(291714794) + Conversions.ToString(num), text);
				}
			}
			else if (sender == GetCycFlagsGrid())
			{
				AppGlobals.GetForms().GetMainForm().sLangtextCycflag[num] = text;
				if (Operators.CompareString(text, string.Empty, false) == 0)
				{
					AppGlobals.GetForms().GetMainForm().DeleteEntry(StringTable.Get(291714805) + Conversions.ToString(num));
				}
				else
				{
					AppGlobals.GetForms().GetMainForm().WriteEntry(StringTable.Get(291703067), StringTable.Get(291714805) + Conversions.ToString(num), text);
				}
			}
			AppGlobals.GetForms().GetMainForm().CloseDatabase();
		}

		private void LoadDefaultButton_Click(object sender, EventArgs e)
		{
			databaseFile = string.Empty;
			GetDatabaseStatusLabel().Text = AppGlobals.GetForms().GetMainForm().GetDatabasePath();
			LoadLongtexts();
		}

		private void OpenButton_Click(object sender, EventArgs e)
		{
			try
			{
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.InitialDirectory = AppGlobals.GetForms().GetMainForm().sActDir;
				openFileDialog.Filter = FormTranslator.Translate(StringTable.Get(291714698), string.Empty, string.Empty, string.Empty, string.Empty);
				openFileDialog.Multiselect = false;
				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					if (Operators.CompareString(Path.GetExtension(openFileDialog.FileName).ToLower(), StringTable.Get(291714683), false) == 0)
					{
						databaseFile = openFileDialog.FileName;
						GetDatabaseStatusLabel().Text = databaseFile;
						LoadLongtexts();
					}
					else
					{
						AppGlobals.GetForms().GetMainForm().ImportDatabase(openFileDialog.FileName);
						databaseFile = AppGlobals.GetForms().GetMainForm().GetDatabasePath();
						GetDatabaseStatusLabel().Text = databaseFile;
						LoadLongtexts();
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				AppGlobals.GetForms().GetMainForm().ShowError();
				ProjectData.ClearProjectError();
			}
		}

		private void ImportButton_Click(object sender, EventArgs e)
		{
			try
			{
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.InitialDirectory = AppGlobals.GetForms().GetMainForm().sActDir;
				openFileDialog.Filter = FormTranslator.Translate(StringTable.Get(291714566), string.Empty, string.Empty, string.Empty, string.Empty);
				openFileDialog.Multiselect = false;
				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					if (Operators.CompareString(Path.GetExtension(openFileDialog.FileName).ToLower(), StringTable.Get(291714596), false) == 0)
					{
						ImportLongtexts(openFileDialog.FileName, true);
					}
					else
					{
						ImportLongtexts(openFileDialog.FileName, false);
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				AppGlobals.GetForms().GetMainForm().ShowError();
				ProjectData.ClearProjectError();
			}
		}

		private void DeleteAllLongtexts()
		{
			if (Interaction.MsgBox(FormTranslator.Translate(StringTable.Get(291714611), string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.YesNo | MsgBoxStyle.Critical) == MsgBoxResult.Yes)
			{
				Application.DoEvents();
				AppGlobals.GetForms().GetMainForm().OpenDatabase(databaseFile);
				AppGlobals.GetForms().GetMainForm().DeleteAllEntries();
				AppGlobals.GetForms().GetMainForm().CloseDatabase();
				LoadLongtexts();
			}
		}

		private void ExportLongtexts(string fileName, bool alternateSeparator)
		{
			try
			{
				string content = string.Empty;
				string separator = StringTable.Get(291724062);
				GetCommonProgressBar().Maximum = checked(8192 + 8192 + 32 + 32 + 20 + 20 + 999 + 256);
				GetCommonProgressBar().Value = 0;
				GetCommonProgressBar().Visible = true;
				Application.DoEvents();
				if (alternateSeparator)
				{
					separator = StringTable.Get(291723936);
				}
				if (exportKrc2)
				{
					int inputIndex = 1;
					do
					{
						if (Operators.CompareString(AppGlobals.GetForms().GetMainForm().sLangtextIn[inputIndex], string.Empty, false) != 0)
						{
							content = content + StringTable.Get(291703053) + Conversions.ToString(inputIndex) + separator + AppGlobals.GetForms().GetMainForm().sLangtextIn[inputIndex] + StringTable.Get(291732799);
						}
						GetCommonProgressBar().PerformStep();
						inputIndex = checked(inputIndex + 1);
					}
					while (inputIndex <= 4096);
					int outputIndex = 1;
					do
					{
						if (Operators.CompareString(AppGlobals.GetForms().GetMainForm().sLangtextOut[outputIndex], string.Empty, false) != 0)
						{
							content = content + StringTable.Get(291703072) + Conversions.ToString(outputIndex) + separator + AppGlobals.GetForms().GetMainForm().sLangtextOut[outputIndex] + StringTable.Get(291732799);
						}
						GetCommonProgressBar().PerformStep();
						outputIndex = checked(outputIndex + 1);
					}
					while (outputIndex <= 4096);
					int anInputIndex = 1;
					do
					{
						if (Operators.CompareString(AppGlobals.GetForms().GetMainForm().sLangtextAnin[anInputIndex], string.Empty, false) != 0)
						{
							content = content + StringTable.Get(291703087) + Conversions.ToString(anInputIndex) + separator + AppGlobals.GetForms().GetMainForm().sLangtextAnin[anInputIndex] + StringTable.Get(291732799);
						}
						GetCommonProgressBar().PerformStep();
						anInputIndex = checked(anInputIndex + 1);
					}
					while (anInputIndex <= 32);
					int anOutputIndex = 1;
					do
					{
						if (Operators.CompareString(AppGlobals.GetForms().GetMainForm().sLangtextAnout[anOutputIndex], string.Empty, false) != 0)
						{
							content = content + StringTable.Get(291703099) + Conversions.ToString(anOutputIndex) + separator + AppGlobals.GetForms().GetMainForm().sLangtextAnout[anOutputIndex] + StringTable.Get(291732799);
						}
						GetCommonProgressBar().PerformStep();
						anOutputIndex = checked(anOutputIndex + 1);
					}
					while (anOutputIndex <= 32);
					int timerIndex = 1;
					do
					{
						if (Operators.CompareString(AppGlobals.GetForms().GetMainForm().sLangtextTimer[timerIndex], string.Empty, false) != 0)
						{
							content = content + StringTable.Get(291714756) + Conversions.ToString(timerIndex) + separator + AppGlobals.GetForms().GetMainForm().sLangtextTimer[timerIndex] + StringTable.Get(291732799);
						}
						GetCommonProgressBar().PerformStep();
						timerIndex = checked(timerIndex + 1);
					}
					while (timerIndex <= 20);
					int counterIndex = 1;
					do
					{
						if (Operators.CompareString(AppGlobals.GetForms().GetMainForm().sLangtextCounter[counterIndex], string.Empty, false) != 0)
						{
							content = content + StringTable.Get(291714772) + Conversions.ToString(counterIndex) + separator + AppGlobals.GetForms().GetMainForm().sLangtextCounter[counterIndex] + StringTable.Get(291732799);
						}
						GetCommonProgressBar().PerformStep();
						counterIndex = checked(counterIndex + 1);
					}
					while (counterIndex <= 20);
					int flagIndex = 1;
					do
					{
						if (Operators.CompareString(AppGlobals.GetForms().GetMainForm().sLangtextFlag[flagIndex], string.Empty, false) != 0)
						{
							content = content + StringTable.Get(291714794) + Conversions.ToString(flagIndex) + separator + AppGlobals.GetForms().GetMainForm().sLangtextFlag[flagIndex] + StringTable.Get(291732799);
						}
						GetCommonProgressBar().PerformStep();
						flagIndex = checked(flagIndex + 1);
					}
					while (flagIndex <= 999);
					int cycFlagIndex = 1;
					do
					{
						if (Operators.CompareString(AppGlobals.GetForms().GetMainForm().sLangtextCycflag[cycFlagIndex], string.Empty, false) != 0)
						{
							content = content + StringTable.Get(291714805) + Conversions.ToString(cycFlagIndex) + separator + AppGlobals.GetForms().GetMainForm().sLangtextCycflag[cycFlagIndex] + StringTable.Get(291732799);
						}
						GetCommonProgressBar().PerformStep();
						cycFlagIndex = checked(cycFlagIndex + 1);
					}
					while (cycFlagIndex <= 256);
				}
				else
				{
					int inputIndex = 1;
					do
					{
						if (Operators.CompareString(AppGlobals.GetForms().GetMainForm().sLangtextIn[inputIndex], string.Empty, false) != 0)
						{
							content = content + StringTable.Get(291703189) + Conversions.ToString(inputIndex) + StringTable.Get(291730698) + separator + AppGlobals.GetForms().GetMainForm().sLangtextIn[inputIndex] + StringTable.Get(291732799);
						}
						GetCommonProgressBar().PerformStep();
						inputIndex = checked(inputIndex + 1);
					}
					while (inputIndex <= 8192);
					int outputIndex = 1;
					do
					{
						if (Operators.CompareString(AppGlobals.GetForms().GetMainForm().sLangtextOut[outputIndex], string.Empty, false) != 0)
						{
							content = content + StringTable.Get(291703200) + Conversions.ToString(outputIndex) + StringTable.Get(291730698) + separator + AppGlobals.GetForms().GetMainForm().sLangtextOut[outputIndex] + StringTable.Get(291732799);
						}
						GetCommonProgressBar().PerformStep();
						outputIndex = checked(outputIndex + 1);
					}
					while (outputIndex <= 8192);
					int anInputIndex = 1;
					do
					{
						if (Operators.CompareString(AppGlobals.GetForms().GetMainForm().sLangtextAnin[anInputIndex], string.Empty, false) != 0)
						{
							content = content + StringTable.Get(291703212) + Conversions.ToString(anInputIndex) + StringTable.Get(291730698) + separator + AppGlobals.GetForms().GetMainForm().sLangtextAnin[anInputIndex] + StringTable.Get(291732799);
						}
						GetCommonProgressBar().PerformStep();
						anInputIndex = checked(anInputIndex + 1);
					}
					while (anInputIndex <= 32);
					int anOutputIndex = 1;
					do
					{
						if (Operators.CompareString(AppGlobals.GetForms().GetMainForm().sLangtextAnout[anOutputIndex], string.Empty, false) != 0)
						{
							content = content + StringTable.Get(291703225) + Conversions.ToString(anOutputIndex) + StringTable.Get(291730698) + separator + AppGlobals.GetForms().GetMainForm().sLangtextAnout[anOutputIndex] + StringTable.Get(291732799);
						}
						GetCommonProgressBar().PerformStep();
						anOutputIndex = checked(anOutputIndex + 1);
					}
					while (anOutputIndex <= 32);
					int timerIndex = 1;
					do
					{
						if (Operators.CompareString(AppGlobals.GetForms().GetMainForm().sLangtextTimer[timerIndex], string.Empty, false) != 0)
						{
							content = content + StringTable.Get(291703115) + Conversions.ToString(timerIndex) + StringTable.Get(291730698) + separator + AppGlobals.GetForms().GetMainForm().sLangtextTimer[timerIndex] + StringTable.Get(291732799);
						}
						GetCommonProgressBar().PerformStep();
						timerIndex = checked(timerIndex + 1);
					}
					while (timerIndex <= 20);
					int counterIndex = 1;
					do
					{
						if (Operators.CompareString(AppGlobals.GetForms().GetMainForm().sLangtextCounter[counterIndex], string.Empty, false) != 0)
						{
							content = content + StringTable.Get(291703125) + Conversions.ToString(counterIndex) + StringTable.Get(291730698) + separator + AppGlobals.GetForms().GetMainForm().sLangtextCounter[counterIndex] + StringTable.Get(291732799);
						}
						GetCommonProgressBar().PerformStep();
						counterIndex = checked(counterIndex + 1);
					}
					while (counterIndex <= 20);
					int flagIndex = 1;
					do
					{
						if (Operators.CompareString(AppGlobals.GetForms().GetMainForm().sLangtextFlag[flagIndex], string.Empty, false) != 0)
						{
							content = content + StringTable.Get(291703141) + Conversions.ToString(flagIndex) + StringTable.Get(291730698) + separator + AppGlobals.GetForms().GetMainForm().sLangtextFlag[flagIndex] + StringTable.Get(291732799);
						}
						GetCommonProgressBar().PerformStep();
						flagIndex = checked(flagIndex + 1);
					}
					while (flagIndex <= 999);
					int cycFlagIndex = 1;
					do
					{
						if (Operators.CompareString(AppGlobals.GetForms().GetMainForm().sLangtextCycflag[cycFlagIndex], string.Empty, false) != 0)
						{
							content = content + StringTable.Get(291715054) + Conversions.ToString(cycFlagIndex) + StringTable.Get(291730698) + separator + AppGlobals.GetForms().GetMainForm().sLangtextCycflag[cycFlagIndex] + StringTable.Get(291732799);
						}
						GetCommonProgressBar().PerformStep();
						cycFlagIndex = checked(cycFlagIndex + 1);
					}
					while (cycFlagIndex <= 256);
				}
				File.WriteAllText(fileName, content);
				GetCommonProgressBar().Visible = false;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				AppGlobals.GetForms().GetMainForm().ShowError();
				ProjectData.ClearProjectError();
			}
		}

		private void ImportLongtexts(string fileName, bool alternateSeparator)
		{
			try
			{
				if (File.Exists(fileName))
				{
					AppGlobals.GetForms().GetMainForm().OpenDatabase(databaseFile);
					if (Interaction.MsgBox(FormTranslator.Translate(StringTable.Get(291715071), string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.YesNo | MsgBoxStyle.Question) == MsgBoxResult.Yes)
					{
						Application.DoEvents();
						AppGlobals.GetForms().GetMainForm().DeleteAllEntries();
					}
					string[] array = File.ReadAllLines(fileName);
					string separator = StringTable.Get(291724062);
					if (alternateSeparator)
					{
						separator = StringTable.Get(291723936);
					}
					GetCommonProgressBar().Maximum = array.Length;
					GetCommonProgressBar().Value = 0;
					GetCommonProgressBar().Visible = true;
					Application.DoEvents();
					string[] array2 = array;
					foreach (string text in array2)
					{
						if (text.Contains(separator))
						{
							string[] array3 = Strings.Split(text, separator, 2, CompareMethod.Binary);
							if (array3[0].StartsWith(StringTable.Get(291703189), StringComparison.CurrentCultureIgnoreCase))
							{
								array3[0] = StringTable.Get(291703053) + array3[0].Substring(4, checked(array3[0].Length - 5));
							}
							else if (array3[0].StartsWith(StringTable.Get(291703200), StringComparison.CurrentCultureIgnoreCase))
							{
								array3[0] = StringTable.Get(291703072) + array3[0].Substring(5, checked(array3[0].Length - 6));
							}
							else if (array3[0].StartsWith(StringTable.Get(291703115), StringComparison.CurrentCultureIgnoreCase))
							{
								array3[0] = StringTable.Get(291714756) + array3[0].Substring(7, checked(array3[0].Length - 8));
							}
							else if (array3[0].StartsWith(StringTable.Get(291703125), StringComparison.CurrentCultureIgnoreCase))
							{
								array3[0] = StringTable.Get(291714772) + array3[0].Substring(9, checked(array3[0].Length - 10));
							}
							else if (array3[0].StartsWith(StringTable.Get(291703141), StringComparison.CurrentCultureIgnoreCase))
							{
								array3[0] = StringTable.Get(291714794) + array3[0].Substring(6, checked(array3[0].Length - 7));
							}
							else if (array3[0].StartsWith(StringTable.Get(291715054), StringComparison.CurrentCultureIgnoreCase))
							{
								array3[0] = StringTable.Get(291714805) + array3[0].Substring(10, checked(array3[0].Length - 11));
							}
							else if (array3[0].StartsWith(StringTable.Get(291703212), StringComparison.CurrentCultureIgnoreCase))
							{
								array3[0] = StringTable.Get(291703087) + array3[0].Substring(6, checked(array3[0].Length - 7));
							}
							else if (array3[0].StartsWith(StringTable.Get(291703225), StringComparison.CurrentCultureIgnoreCase))
							{
								array3[0] = StringTable.Get(291703099) + array3[0].Substring(7, checked(array3[0].Length - 8));
							}
							AppGlobals.GetForms().GetMainForm().WriteEntry(StringTable.Get(291703067), array3[0], array3[1]);
						}
						GetCommonProgressBar().PerformStep();
					}
					AppGlobals.GetForms().GetMainForm().CloseDatabase();
					GetCommonProgressBar().Visible = false;
					LoadLongtexts();
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				AppGlobals.GetForms().GetMainForm().ShowError();
				ProjectData.ClearProjectError();
			}
		}

		private void DeleteButton_Click(object sender, EventArgs e)
		{
			DeleteAllLongtexts();
		}

		private void ExportButton_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.InitialDirectory = AppGlobals.GetForms().GetMainForm().sActDir;
			saveFileDialog.Filter = FormTranslator.Translate(StringTable.Get(291714973), string.Empty, string.Empty, string.Empty, string.Empty);
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				if (Operators.CompareString(Path.GetExtension(saveFileDialog.FileName).ToLower(), StringTable.Get(291714596), false) == 0)
				{
					ExportLongtexts(saveFileDialog.FileName, true);
				}
				else
				{
					ExportLongtexts(saveFileDialog.FileName, false);
				}
			}
		}

		private void ShowExportDialog()
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.InitialDirectory = AppGlobals.GetForms().GetMainForm().sActDir;
			saveFileDialog.Filter = FormTranslator.Translate(StringTable.Get(291714973), string.Empty, string.Empty, string.Empty, string.Empty);
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				if (Operators.CompareString(Path.GetExtension(saveFileDialog.FileName).ToLower(), StringTable.Get(291714596), false) == 0)
				{
					ExportLongtexts(saveFileDialog.FileName, true);
				}
				else
				{
					ExportLongtexts(saveFileDialog.FileName, false);
				}
			}
		}

		private void SearchTextBox_GotFocus(object sender, EventArgs e)
		{
			if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(sender, (Type)null, StringTable.Get(291731334), new object[0], (string[])null, (Type[])null, (bool[])null), FormTranslator.Translate(StringTable.Get(291702813), string.Empty, string.Empty, string.Empty, string.Empty), false))
			{
				NewLateBinding.LateSet(sender, (Type)null, StringTable.Get(291731334), new object[1] { string.Empty }, (string[])null, (Type[])null);
			}
		}

		private void SearchButton_Click(object sender, EventArgs e)
		{
			int startRow = 0;
			string text = string.Empty;
			if (Operators.CompareString(GetSearchTextBox().Text, string.Empty, false) == 0)
			{
				return;
			}
			int selectedIndex = GetMainTabControl().SelectedIndex;
			switch (selectedIndex)
			{
			case 0:
			{
				DataGridView grid = GetInputsGrid();
				startRow = checked(grid.SelectedCells[0].RowIndex + 1);
				if (startRow > checked(grid.RowCount - 1))
				{
					startRow = 0;
				}
				int lastRow = checked(grid.RowCount - 1);
				for (int row = startRow; row <= lastRow; row++)
				{
					text = grid[1, row].Value.ToString();
					if (Operators.CompareString(text, string.Empty, false) != 0 && text.ToLower().Contains(GetSearchTextBox().Text.ToLower()))
					{
						grid[1, row].Selected = true;
						break;
					}
				}
				break;
			}
			case 1:
			{
				DataGridView grid = GetOutputsGrid();
				startRow = checked(grid.SelectedCells[0].RowIndex + 1);
				if (startRow > checked(grid.RowCount - 1))
				{
					startRow = 0;
				}
				int lastRow = checked(grid.RowCount - 1);
				for (int row = startRow; row <= lastRow; row++)
				{
					text = grid[1, row].Value.ToString();
					if (Operators.CompareString(text, string.Empty, false) != 0 && text.ToLower().Contains(GetSearchTextBox().Text.ToLower()))
					{
						grid[1, row].Selected = true;
						break;
					}
				}
				break;
			}
			case 2:
			{
				DataGridView grid = GetAnInputsGrid();
				startRow = checked(grid.SelectedCells[0].RowIndex + 1);
				if (startRow > checked(grid.RowCount - 1))
				{
					startRow = 0;
				}
				int lastRow = checked(grid.RowCount - 1);
				for (int row = startRow; row <= lastRow; row++)
				{
					text = grid[1, row].Value.ToString();
					if (Operators.CompareString(text, string.Empty, false) != 0 && text.ToLower().Contains(GetSearchTextBox().Text.ToLower()))
					{
						grid[1, row].Selected = true;
						break;
					}
				}
				break;
			}
			case 3:
			{
				DataGridView grid = GetAnOutputsGrid();
				startRow = checked(grid.SelectedCells[0].RowIndex + 1);
				if (startRow > checked(grid.RowCount - 1))
				{
					startRow = 0;
				}
				int lastRow = checked(grid.RowCount - 1);
				for (int row = startRow; row <= lastRow; row++)
				{
					text = grid[1, row].Value.ToString();
					if (Operators.CompareString(text, string.Empty, false) != 0 && text.ToLower().Contains(GetSearchTextBox().Text.ToLower()))
					{
						grid[1, row].Selected = true;
						break;
					}
				}
				break;
			}
			case 4:
			{
				DataGridView grid = GetTimerGrid();
				startRow = checked(grid.SelectedCells[0].RowIndex + 1);
				if (startRow > checked(grid.RowCount - 1))
				{
					startRow = 0;
				}
				int lastRow = checked(grid.RowCount - 1);
				for (int row = startRow; row <= lastRow; row++)
				{
					text = grid[1, row].Value.ToString();
					if (Operators.CompareString(text, string.Empty, false) != 0 && text.ToLower().Contains(GetSearchTextBox().Text.ToLower()))
					{
						grid[1, row].Selected = true;
						break;
					}
				}
				break;
			}
			case 5:
			{
				DataGridView grid = GetCounterGrid();
				startRow = checked(grid.SelectedCells[0].RowIndex + 1);
				if (startRow > checked(grid.RowCount - 1))
				{
					startRow = 0;
				}
				int lastRow = checked(grid.RowCount - 1);
				for (int row = startRow; row <= lastRow; row++)
				{
					text = grid[1, row].Value.ToString();
					if (Operators.CompareString(text, string.Empty, false) != 0 && text.ToLower().Contains(GetSearchTextBox().Text.ToLower()))
					{
						grid[1, row].Selected = true;
						break;
					}
				}
				break;
			}
			case 6:
			{
				DataGridView grid = GetFlagsGrid();
				startRow = checked(grid.SelectedCells[0].RowIndex + 1);
				if (startRow > checked(grid.RowCount - 1))
				{
					startRow = 0;
				}
				int lastRow = checked(grid.RowCount - 1);
				for (int row = startRow; row <= lastRow; row++)
				{
					text = grid[1, row].Value.ToString();
					if (Operators.CompareString(text, string.Empty, false) != 0 && text.ToLower().Contains(GetSearchTextBox().Text.ToLower()))
					{
						grid[1, row].Selected = true;
						break;
					}
				}
				break;
			}
			case 7:
			{
				DataGridView grid = GetCycFlagsGrid();
				startRow = checked(grid.SelectedCells[0].RowIndex + 1);
				if (startRow > checked(grid.RowCount - 1))
				{
					startRow = 0;
				}
				int lastRow = checked(grid.RowCount - 1);
				for (int row = startRow; row <= lastRow; row++)
				{
					text = grid[1, row].Value.ToString();
					if (Operators.CompareString(text, string.Empty, false) != 0 && text.ToLower().Contains(GetSearchTextBox().Text.ToLower()))
					{
						grid[1, row].Selected = true;
						break;
					}
				}
				break;
			}
			}
		}

		private void ExportKrc2MenuItem_Click(object sender, EventArgs e)
		{
			exportKrc2 = true;
			ShowExportDialog();
		}

		private void ExportKrc4MenuItem_Click(object sender, EventArgs e)
		{
			exportKrc2 = false;
			ShowExportDialog();
		}
	}
}
