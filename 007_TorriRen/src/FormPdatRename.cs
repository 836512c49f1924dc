/*
 * Lists position and container entries found in the text of the main window's active editor,
 * proposes new sequential names for the checked ones, and writes the renaming back into that
 * editor. Loading runs from the combo box or the Shown handler into
 * ListView1_SelectedIndexChanged, which classifies each line and calls make_List to build one row
 * per found name, matched against the main window's sVar table. GroupBox1_TextChanged recomputes
 * the "New" column whenever a setting text box, the checkbox or a check mark changes, and
 * ListView1_ContentChanged keeps the OK button and the count label in step. OK runs
 * RenameSelected, which first calls two edit methods on the main window for each checked row. It
 * then rewrites the editor text line by line, walking the checked rows in list order, then clears
 * and reloads the list. The rows' hidden sub-item columns carry the file paths and table index
 * that the later steps read back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class FormPdatRename : Form
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public FormPdatRename()
		{
			// Both handlers are attached before InitializeComponent builds the controls, so they
			// are in place before the form can be shown or closed.
			FormClosed += new FormClosedEventHandler(this.FormPdatRename_FormClosed);
			Shown += new EventHandler(this.FormPdatRename_Shown);
			this.InitializeComponent();
		}

		// Der Formularvorgang entfernt Elemente aus der Elementliste.
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The finally block makes sure the base Form is disposed even if disposing the
			// component container throws.
			try {
				if (disposing) {
					if ((this.components != null)) {
						this.components.Dispose();
					}
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		
		//Wird vom Windows Form-Designer benötigt.
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Each control field is assigned only through its Set method, which also moves that
		/// control's event handlers, so InitializeComponent creates every control through the
		/// setters.
		/// </summary>
		private GroupBox _GroupBoxRenameSettings;
		private Label _LabelStar;
		private Label _Label8;
		private TextBox _TextBoxIndexFormat;
		private Label _LabelIndexFormat;
		private TextBox _TextBoxSuffix;
		private Label _LabelSuffix;
		private TextBox _TextBoxIndexStep;
		private Label _LabelIndexStep;
		private Label _LabelIndexStart;
		private Label _LabelInfo;
		private TextBox _TextBoxIndexStart;
		private Label _LabelPrefix;
		private TextBox _TextBoxPrefix;
		private GroupBox _GroupBoxPositions;
		private GroupBox _GroupBoxFilter;
		private Label _LabelName;
		private TextBox _TextBoxFilter;
		private Label _LabelSelected;
		private Button _ButtonSelectInv;
		private Button _ButtonSelectAll;
		private Label _LabelListPositionsFrom;
		private ComboBox _ComboBox1;
		/// <summary>
		/// Sub-item slots per row, as make_List fills them: 0 kind, 1 current name, 2 new name, 3
		/// file name, 4 sVar column 2, 5 empty, 6 full path from sVar column 3, 7 sVar row index, 8
		/// "0", 9 editor file name; columns 5 to 9 have zero width and stay hidden.
		/// </summary>
		private ListView _ListView1;
		private ColumnHeader _ColumnHeader1;
		private ColumnHeader _ColumnHeader2;
		private ColumnHeader _ColumnHeader3;
		private ColumnHeader _ColumnHeader4;
		private ColumnHeader _ColumnHeader5;
		private ColumnHeader _ColumnHeader6;
		private ColumnHeader _ColumnHeader8;
		private ColumnHeader _ColumnHeader7;
		private ProgressBar _ProgressBar1;
		private TableLayoutPanel _TableLayoutPanel1;
		private Button _OK_Button;
		private Button _Cancel_Button;
		private ColumnHeader _ColumnHeader9;
		private ColumnHeader _ColumnHeader10;
		private Panel _pBusy;
		private Label _Label1;
		private Label _LabelPrefixCp;
		private TextBox _TextBoxPrefixCP;
		private CheckBox _CheckBox1;

		/// <summary>
		/// Creates the controls through the Set methods, so the event wiring done in those setters
		/// takes effect here, then lays them out between SuspendLayout and ResumeLayout; the hidden
		/// ListView columns and the combo box order of "Directory" (0) and "Project and all
		/// referenced projects" (1) are relied on by the handlers below.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPdatRename));
			this.SetGroupBoxRenameSettings(new GroupBox());
			this.SetCheckBox1(new CheckBox());
			this.SetLabelPrefixCp(new Label());
			this.SetTextBoxPrefixCP(new TextBox());
			this.SetLabelStar(new Label());
			this.SetLabel8(new Label());
			this.SetTextBoxIndexFormat(new TextBox());
			this.SetLabelIndexFormat(new Label());
			this.SetTextBoxSuffix(new TextBox());
			this.SetLabelSuffix(new Label());
			this.SetTextBoxIndexStep(new TextBox());
			this.SetLabelIndexStep(new Label());
			this.SetLabelIndexStart(new Label());
			this.SetLabelInfo(new Label());
			this.SetTextBoxIndexStart(new TextBox());
			this.SetLabelPrefix(new Label());
			this.SetTextBoxPrefix(new TextBox());
			this.SetGroupBoxPositions(new GroupBox());
			this.SetPBusy(new Panel());
			this.SetLabel1(new Label());
			this.SetGroupBoxFilter(new GroupBox());
			this.SetLabelName(new Label());
			this.SetTextBoxFilter(new TextBox());
			this.SetLabelSelected(new Label());
			this.SetButtonSelectInv(new Button());
			this.SetButtonSelectAll(new Button());
			this.SetLabelListPositionsFrom(new Label());
			this.SetComboBox1(new ComboBox());
			this.SetListView1(new ListView());
			this.SetColumnHeader1(new ColumnHeader());
			this.SetColumnHeader2(new ColumnHeader());
			this.SetColumnHeader3(new ColumnHeader());
			this.SetColumnHeader4(new ColumnHeader());
			this.SetColumnHeader5(new ColumnHeader());
			this.SetColumnHeader6(new ColumnHeader());
			this.SetColumnHeader8(new ColumnHeader());
			this.SetColumnHeader7(new ColumnHeader());
			this.SetColumnHeader9(new ColumnHeader());
			this.SetColumnHeader10(new ColumnHeader());
			this.SetProgressBar1(new ProgressBar());
			this.SetTableLayoutPanel1(new TableLayoutPanel());
			this.SetOkButton(new Button());
			this.SetCancelButton(new Button());
			this.GetGroupBoxRenameSettings().SuspendLayout();
			this.GetGroupBoxPositions().SuspendLayout();
			this.GetPBusy().SuspendLayout();
			this.GetGroupBoxFilter().SuspendLayout();
			this.GetTableLayoutPanel1().SuspendLayout();
			this.SuspendLayout();
			// 
			// GroupBoxRenameSettings
			// 
			this.GetGroupBoxRenameSettings().Controls.Add(this.GetCheckBox1());
			this.GetGroupBoxRenameSettings().Controls.Add(this.GetLabelPrefixCp());
			this.GetGroupBoxRenameSettings().Controls.Add(this.GetTextBoxPrefixCP());
			this.GetGroupBoxRenameSettings().Controls.Add(this.GetLabelStar());
			this.GetGroupBoxRenameSettings().Controls.Add(this.GetLabel8());
			this.GetGroupBoxRenameSettings().Controls.Add(this.GetTextBoxIndexFormat());
			this.GetGroupBoxRenameSettings().Controls.Add(this.GetLabelIndexFormat());
			this.GetGroupBoxRenameSettings().Controls.Add(this.GetTextBoxSuffix());
			this.GetGroupBoxRenameSettings().Controls.Add(this.GetLabelSuffix());
			this.GetGroupBoxRenameSettings().Controls.Add(this.GetTextBoxIndexStep());
			this.GetGroupBoxRenameSettings().Controls.Add(this.GetLabelIndexStep());
			this.GetGroupBoxRenameSettings().Controls.Add(this.GetLabelIndexStart());
			this.GetGroupBoxRenameSettings().Controls.Add(this.GetLabelInfo());
			this.GetGroupBoxRenameSettings().Controls.Add(this.GetTextBoxIndexStart());
			this.GetGroupBoxRenameSettings().Controls.Add(this.GetLabelPrefix());
			this.GetGroupBoxRenameSettings().Controls.Add(this.GetTextBoxPrefix());
			this.GetGroupBoxRenameSettings().Location = new Point(424, 7);
			this.GetGroupBoxRenameSettings().Name = "GroupBoxRenameSettings";
			this.GetGroupBoxRenameSettings().Size = new Size(213, 309);
			this.GetGroupBoxRenameSettings().TabIndex = 31;
			this.GetGroupBoxRenameSettings().TabStop = false;
			this.GetGroupBoxRenameSettings().Text = "Settings for Renaming";
			// 
			// CheckBox1
			// 
			this.GetCheckBox1().AutoSize = true;
			this.GetCheckBox1().Checked = true;
			this.GetCheckBox1().CheckState = CheckState.Checked;
			this.GetCheckBox1().Location = new Point(11, 182);
			this.GetCheckBox1().Name = "CheckBox1";
			this.GetCheckBox1().Size = new Size(179, 17);
			this.GetCheckBox1().TabIndex = 17;
			this.GetCheckBox1().Text = "Renumber positions in container";
			this.GetCheckBox1().UseVisualStyleBackColor = true;
			// 
			// LabelPrefixCp
			// 
			this.GetLabelPrefixCp().AutoSize = true;
			this.GetLabelPrefixCp().Location = new Point(6, 48);
			this.GetLabelPrefixCp().Name = "LabelPrefixCp";
			this.GetLabelPrefixCp().Size = new Size(79, 13);
			this.GetLabelPrefixCp().TabIndex = 16;
			this.GetLabelPrefixCp().Text = "Prefix containers";
			// 
			// TextBoxPrefixCP
			// 
			this.GetTextBoxPrefixCP().Location = new Point(107, 45);
			this.GetTextBoxPrefixCP().Name = "TextBoxPrefixCP";
			this.GetTextBoxPrefixCP().Size = new Size(100, 20);
			this.GetTextBoxPrefixCP().TabIndex = 15;
			this.GetTextBoxPrefixCP().Text = "CP_";
			// 
			// LabelStar
			// 
			this.GetLabelStar().AutoSize = true;
			this.GetLabelStar().Location = new Point(6, 289);
			this.GetLabelStar().Name = "LabelStar";
			this.GetLabelStar().Size = new Size(123, 13);
			this.GetLabelStar().TabIndex = 14;
			this.GetLabelStar().Text = "Position index increment";
			// 
			// Label8
			// 
			this.GetLabel8().AutoSize = true;
			this.GetLabel8().Location = new Point(155, 127);
			this.GetLabel8().Name = "Label8";
			this.GetLabel8().Size = new Size(46, 13);
			this.GetLabel8().TabIndex = 13;
			this.GetLabel8().Text = "Example";
			// 
			// TextBoxIndexFormat
			// 
			this.GetTextBoxIndexFormat().Location = new Point(107, 124);
			this.GetTextBoxIndexFormat().Name = "TextBoxIndexFormat";
			this.GetTextBoxIndexFormat().Size = new Size(42, 20);
			this.GetTextBoxIndexFormat().TabIndex = 12;
			this.GetTextBoxIndexFormat().Text = "000";
			// 
			// LabelIndexFormat
			// 
			this.GetLabelIndexFormat().AutoSize = true;
			this.GetLabelIndexFormat().Location = new Point(6, 127);
			this.GetLabelIndexFormat().Name = "LabelIndexFormat";
			this.GetLabelIndexFormat().Size = new Size(65, 13);
			this.GetLabelIndexFormat().TabIndex = 11;
			this.GetLabelIndexFormat().Text = "Index format";
			// 
			// TextBoxSuffix
			// 
			this.GetTextBoxSuffix().Location = new Point(107, 150);
			this.GetTextBoxSuffix().Name = "TextBoxSuffix";
			this.GetTextBoxSuffix().Size = new Size(100, 20);
			this.GetTextBoxSuffix().TabIndex = 10;
			// 
			// LabelSuffix
			// 
			this.GetLabelSuffix().AutoSize = true;
			this.GetLabelSuffix().Location = new Point(6, 153);
			this.GetLabelSuffix().Name = "LabelSuffix";
			this.GetLabelSuffix().Size = new Size(58, 13);
			this.GetLabelSuffix().TabIndex = 9;
			this.GetLabelSuffix().Text = "Suffix of å";
			// 
			// TextBoxIndexStep
			// 
			this.GetTextBoxIndexStep().Location = new Point(107, 98);
			this.GetTextBoxIndexStep().Name = "TextBoxIndexStep";
			this.GetTextBoxIndexStep().Size = new Size(42, 20);
			this.GetTextBoxIndexStep().TabIndex = 8;
			this.GetTextBoxIndexStep().Text = "1";
			// 
			// LabelIndexStep
			// 
			this.GetLabelIndexStep().AutoSize = true;
			this.GetLabelIndexStep().Location = new Point(6, 101);
			this.GetLabelIndexStep().Name = "LabelIndexStep";
			this.GetLabelIndexStep().Size = new Size(65, 13);
			this.GetLabelIndexStep().TabIndex = 7;
			this.GetLabelIndexStep().Text = "Prefix of å";
			// 
			// LabelIndexStart
			// 
			this.GetLabelIndexStart().AutoSize = true;
			this.GetLabelIndexStart().Location = new Point(6, 74);
			this.GetLabelIndexStart().Name = "LabelIndexStart";
			this.GetLabelIndexStart().Size = new Size(60, 13);
			this.GetLabelIndexStart().TabIndex = 6;
			this.GetLabelIndexStart().Text = "First index";
			// 
			// LabelInfo
			// 
			this.GetLabelInfo().AutoSize = true;
			this.GetLabelInfo().Location = new Point(6, 214);
			this.GetLabelInfo().Name = "LabelInfo";
			this.GetLabelInfo().Size = new Size(198, 26);
			this.GetLabelInfo().TabIndex = 5;
			this.GetLabelInfo().Text = "Index increment for signal addresses\r\n(Only numerical index)";
			// 
			// TextBoxIndexStart
			// 
			this.GetTextBoxIndexStart().Location = new Point(107, 71);
			this.GetTextBoxIndexStart().Name = "TextBoxIndexStart";
			this.GetTextBoxIndexStart().Size = new Size(42, 20);
			this.GetTextBoxIndexStart().TabIndex = 3;
			this.GetTextBoxIndexStart().Text = "1";
			// 
			// LabelPrefix
			// 
			this.GetLabelPrefix().AutoSize = true;
			this.GetLabelPrefix().Location = new Point(6, 22);
			this.GetLabelPrefix().Name = "LabelPrefix";
			this.GetLabelPrefix().Size = new Size(86, 13);
			this.GetLabelPrefix().TabIndex = 1;
			this.GetLabelPrefix().Text = "Renumber every";
			// 
			// TextBoxPrefix
			// 
			this.GetTextBoxPrefix().Location = new Point(107, 19);
			this.GetTextBoxPrefix().Name = "TextBoxPrefix";
			this.GetTextBoxPrefix().Size = new Size(100, 20);
			this.GetTextBoxPrefix().TabIndex = 0;
			this.GetTextBoxPrefix().Text = StringTable.GetString(291757401);
			// 
			// GroupBoxPositions
			// 
			this.GetGroupBoxPositions().Controls.Add(this.GetPBusy());
			this.GetGroupBoxPositions().Controls.Add(this.GetGroupBoxFilter());
			this.GetGroupBoxPositions().Controls.Add(this.GetLabelSelected());
			this.GetGroupBoxPositions().Controls.Add(this.GetButtonSelectInv());
			this.GetGroupBoxPositions().Controls.Add(this.GetButtonSelectAll());
			this.GetGroupBoxPositions().Controls.Add(this.GetLabelListPositionsFrom());
			this.GetGroupBoxPositions().Controls.Add(this.GetComboBox1());
			this.GetGroupBoxPositions().Controls.Add(this.GetListView1());
			this.GetGroupBoxPositions().Location = new Point(7, 7);
			this.GetGroupBoxPositions().Name = "GroupBoxPositions";
			this.GetGroupBoxPositions().Size = new Size(411, 308);
			this.GetGroupBoxPositions().TabIndex = 30;
			this.GetGroupBoxPositions().TabStop = false;
			this.GetGroupBoxPositions().Text = StringTable.GetString(291731374);
			// 
			// pBusy
			// 
			this.GetPBusy().BackColor = Color.FromArgb(0, 170, 255);
			this.GetPBusy().Controls.Add(this.GetLabel1());
			this.GetPBusy().Location = new Point(100, 150);
			this.GetPBusy().Name = "pBusy";
			this.GetPBusy().Padding = new Padding(4);
			this.GetPBusy().Size = new Size(204, 57);
			this.GetPBusy().TabIndex = 32;
			this.GetPBusy().Visible = false;
			// 
			// Label1
			// 
			this.GetLabel1().BackColor = SystemColors.Control;
			this.GetLabel1().Dock = DockStyle.Fill;
			this.GetLabel1().Location = new Point(4, 4);
			this.GetLabel1().Name = "Label1";
			this.GetLabel1().Size = new Size(196, 49);
			this.GetLabel1().TabIndex = 0;
			this.GetLabel1().Text = "Now being calculated, please wait ...";
			this.GetLabel1().TextAlign = ContentAlignment.MiddleCenter;
			// 
			// GroupBoxFilter
			// 
			this.GetGroupBoxFilter().Controls.Add(this.GetLabelName());
			this.GetGroupBoxFilter().Controls.Add(this.GetTextBoxFilter());
			this.GetGroupBoxFilter().Location = new Point(6, 40);
			this.GetGroupBoxFilter().Name = "GroupBoxFilter";
			this.GetGroupBoxFilter().Size = new Size(399, 49);
			this.GetGroupBoxFilter().TabIndex = 20;
			this.GetGroupBoxFilter().TabStop = false;
			this.GetGroupBoxFilter().Text = "Filter";
			// 
			// LabelName
			// 
			this.GetLabelName().AutoSize = true;
			this.GetLabelName().Location = new Point(6, 22);
			this.GetLabelName().Name = "LabelName";
			this.GetLabelName().Size = new Size(35, 13);
			this.GetLabelName().TabIndex = 10;
			this.GetLabelName().Text = "Name";
			// 
			// TextBoxFilter
			// 
			this.GetTextBoxFilter().Location = new Point(47, 19);
			this.GetTextBoxFilter().Name = "TextBoxFilter";
			this.GetTextBoxFilter().Size = new Size(126, 20);
			this.GetTextBoxFilter().TabIndex = 9;
			// 
			// LabelSelected
			// 
			this.GetLabelSelected().AutoSize = true;
			this.GetLabelSelected().Location = new Point(238, 283);
			this.GetLabelSelected().Name = "LabelSelected";
			this.GetLabelSelected().Size = new Size(87, 13);
			this.GetLabelSelected().TabIndex = 19;
			this.GetLabelSelected().Text = "0 of 0 selected.";
			// 
			// ButtonSelectInv
			// 
			this.GetButtonSelectInv().Location = new Point(122, 277);
			this.GetButtonSelectInv().Name = "ButtonSelectInv";
			this.GetButtonSelectInv().Size = new Size(110, 25);
			this.GetButtonSelectInv().TabIndex = 18;
			this.GetButtonSelectInv().Text = "Invert Selection";
			this.GetButtonSelectInv().UseVisualStyleBackColor = true;
			// 
			// ButtonSelectAll
			// 
			this.GetButtonSelectAll().Location = new Point(6, 277);
			this.GetButtonSelectAll().Name = "ButtonSelectAll";
			this.GetButtonSelectAll().Size = new Size(110, 25);
			this.GetButtonSelectAll().TabIndex = 17;
			this.GetButtonSelectAll().Text = "Select All";
			this.GetButtonSelectAll().UseVisualStyleBackColor = true;
			// 
			// LabelListPositionsFrom
			// 
			this.GetLabelListPositionsFrom().AutoSize = true;
			this.GetLabelListPositionsFrom().Location = new Point(12, 16);
			this.GetLabelListPositionsFrom().Name = "LabelListPositionsFrom";
			this.GetLabelListPositionsFrom().Size = new Size(91, 13);
			this.GetLabelListPositionsFrom().TabIndex = 6;
			this.GetLabelListPositionsFrom().Text = "List positions from";
			// 
			// ComboBox1
			// 
			this.GetComboBox1().DropDownStyle = ComboBoxStyle.DropDownList;
			this.GetComboBox1().FormattingEnabled = true;
			this.GetComboBox1().Items.AddRange(new object[] {
				"Directory",
				"Project and all referenced projects"
			});
			this.GetComboBox1().Location = new Point(141, 13);
			this.GetComboBox1().Name = "ComboBox1";
			this.GetComboBox1().Size = new Size(151, 21);
			this.GetComboBox1().TabIndex = 5;
			// 
			// ListView1
			// 
			this.GetListView1().CheckBoxes = true;
			this.GetListView1().Columns.AddRange(new ColumnHeader[] {
				this.GetColumnHeader1(),
				this.GetColumnHeader2(),
				this.GetColumnHeader3(),
				this.GetColumnHeader4(),
				this.GetColumnHeader5(),
				this.GetColumnHeader6(),
				this.GetColumnHeader8(),
				this.GetColumnHeader7(),
				this.GetColumnHeader9(),
				this.GetColumnHeader10()
			});
			this.GetListView1().FullRowSelect = true;
			this.GetListView1().GridLines = true;
			this.GetListView1().Location = new Point(6, 95);
			this.GetListView1().Name = "ListView1";
			this.GetListView1().ShowItemToolTips = true;
			this.GetListView1().Size = new Size(399, 176);
			this.GetListView1().TabIndex = 4;
			this.GetListView1().UseCompatibleStateImageBehavior = false;
			this.GetListView1().View = View.Details;
			// 
			// ColumnHeader1
			// 
			this.GetColumnHeader1().Text = "Status";
			this.GetColumnHeader1().Width = 80;
			// 
			// ColumnHeader2
			// 
			this.GetColumnHeader2().Text = "Name";
			this.GetColumnHeader2().Width = 80;
			// 
			// ColumnHeader3
			// 
			this.GetColumnHeader3().Text = "New";
			this.GetColumnHeader3().Width = 80;
			// 
			// ColumnHeader4
			// 
			this.GetColumnHeader4().Text = "Upper container";
			this.GetColumnHeader4().Width = 100;
			// 
			// ColumnHeader5
			// 
			this.GetColumnHeader5().Text = "Container";
			this.GetColumnHeader5().Width = 200;
			// 
			// ColumnHeader6
			// 
			this.GetColumnHeader6().Text = "Index";
			this.GetColumnHeader6().Width = 0;
			// 
			// ColumnHeader8
			// 
			this.GetColumnHeader8().Text = "Line";
			this.GetColumnHeader8().Width = 0;
			// 
			// ColumnHeader7
			// 
			this.GetColumnHeader7().Text = "File";
			this.GetColumnHeader7().Width = 0;
			// 
			// ColumnHeader9
			// 
			this.GetColumnHeader9().Text = "Filepath";
			this.GetColumnHeader9().Width = 0;
			// 
			// ColumnHeader10
			// 
			this.GetColumnHeader10().Text = "Filepath to parent project";
			this.GetColumnHeader10().Width = 0;
			// 
			// ProgressBar1
			// 
			this.GetProgressBar1().Location = new Point(7, 321);
			this.GetProgressBar1().Maximum = 20;
			this.GetProgressBar1().Name = "ProgressBar1";
			this.GetProgressBar1().Size = new Size(630, 25);
			this.GetProgressBar1().Step = 1;
			this.GetProgressBar1().TabIndex = 29;
			this.GetProgressBar1().UseWaitCursor = true;
			this.GetProgressBar1().Visible = false;
			// 
			// TableLayoutPanel1
			// 
			this.GetTableLayoutPanel1().Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.GetTableLayoutPanel1().ColumnCount = 2;
			this.GetTableLayoutPanel1().ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.GetTableLayoutPanel1().ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.GetTableLayoutPanel1().Controls.Add(this.GetOkButton(), 0, 0);
			this.GetTableLayoutPanel1().Controls.Add(this.GetCancelButton(), 1, 0);
			this.GetTableLayoutPanel1().Location = new Point(491, 319);
			this.GetTableLayoutPanel1().Name = "TableLayoutPanel1";
			this.GetTableLayoutPanel1().RowCount = 1;
			this.GetTableLayoutPanel1().RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			this.GetTableLayoutPanel1().RowStyles.Add(new RowStyle(SizeType.Absolute, 29f));
			this.GetTableLayoutPanel1().Size = new Size(146, 29);
			this.GetTableLayoutPanel1().TabIndex = 28;
			// 
			// OK_Button
			// 
			this.GetOkButton().Anchor = AnchorStyles.None;
			this.GetOkButton().Location = new Point(3, 3);
			this.GetOkButton().Name = "OK_Button";
			this.GetOkButton().Size = new Size(67, 23);
			this.GetOkButton().TabIndex = 0;
			this.GetOkButton().Text = "OK";
			// 
			// Cancel_Button
			// 
			this.GetCancelButton().Anchor = AnchorStyles.None;
			this.GetCancelButton().DialogResult = DialogResult.Cancel;
			this.GetCancelButton().Location = new Point(76, 3);
			this.GetCancelButton().Name = "Cancel_Button";
			this.GetCancelButton().Size = new Size(67, 23);
			this.GetCancelButton().TabIndex = 1;
			this.GetCancelButton().Text = "Cancel";
			// 
			// FormPdatRename
			// 
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.GetCancelButton();
			this.ClientSize = new Size(644, 355);
			this.Controls.Add(this.GetGroupBoxRenameSettings());
			this.Controls.Add(this.GetGroupBoxPositions());
			this.Controls.Add(this.GetProgressBar1());
			this.Controls.Add(this.GetTableLayoutPanel1());
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormPdatRename";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Rename signal addresses";
			this.GetGroupBoxRenameSettings().ResumeLayout(false);
			this.GetGroupBoxRenameSettings().PerformLayout();
			this.GetGroupBoxPositions().ResumeLayout(false);
			this.GetGroupBoxPositions().PerformLayout();
			this.GetPBusy().ResumeLayout(false);
			this.GetGroupBoxFilter().ResumeLayout(false);
			this.GetGroupBoxFilter().PerformLayout();
			this.GetTableLayoutPanel1().ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Plain accessor; the matching setter is synchronized on this instance, so assignments
		/// from different threads do not interleave.
		/// </summary>
		internal virtual GroupBox GetGroupBoxRenameSettings()
		{
			return this._GroupBoxRenameSettings;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetGroupBoxRenameSettings(GroupBox value)
		{
			this._GroupBoxRenameSettings = value;
		}

		internal virtual Label GetLabelStar()
		{
			return this._LabelStar;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLabelStar(Label value)
		{
			this._LabelStar = value;
		}

		internal virtual Label GetLabel8()
		{
			return this._Label8;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLabel8(Label value)
		{
			this._Label8 = value;
		}

		internal virtual TextBox GetTextBoxIndexFormat()
		{
			return this._TextBoxIndexFormat;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetTextBoxIndexFormat(TextBox value)
		{
			// The handler delegate is rebuilt on every call, but delegates with the same target
			// and method compare equal, so the -= removes the one added for the previous control
			// and a replaced text box never keeps firing into this form.
			EventHandler value_handler = new EventHandler(this.TextBox1_TextChanged);
			if ((this._TextBoxIndexFormat != null)) {
				this._TextBoxIndexFormat.TextChanged -= value_handler;
			}
			this._TextBoxIndexFormat = value;
			if ((this._TextBoxIndexFormat != null)) {
				this._TextBoxIndexFormat.TextChanged += value_handler;
			}
		}

		internal virtual Label GetLabelIndexFormat()
		{
			return this._LabelIndexFormat;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLabelIndexFormat(Label value)
		{
			this._LabelIndexFormat = value;
		}

		internal virtual TextBox GetTextBoxSuffix()
		{
			return this._TextBoxSuffix;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetTextBoxSuffix(TextBox value)
		{
			EventHandler value_handler = new EventHandler(this.TextBoxSuffix_TextChanged);
			if ((this._TextBoxSuffix != null)) {
				this._TextBoxSuffix.TextChanged -= value_handler;
			}
			this._TextBoxSuffix = value;
			if ((this._TextBoxSuffix != null)) {
				this._TextBoxSuffix.TextChanged += value_handler;
			}
		}

		internal virtual Label GetLabelSuffix()
		{
			return this._LabelSuffix;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLabelSuffix(Label value)
		{
			this._LabelSuffix = value;
		}

		internal virtual TextBox GetTextBoxIndexStep()
		{
			return this._TextBoxIndexStep;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetTextBoxIndexStep(TextBox value)
		{
			EventHandler value_handler = new EventHandler(this.TextBoxIndexStep_TextChanged);
			if ((this._TextBoxIndexStep != null)) {
				this._TextBoxIndexStep.TextChanged -= value_handler;
			}
			this._TextBoxIndexStep = value;
			if ((this._TextBoxIndexStep != null)) {
				this._TextBoxIndexStep.TextChanged += value_handler;
			}
		}

		internal virtual Label GetLabelIndexStep()
		{
			return this._LabelIndexStep;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLabelIndexStep(Label value)
		{
			this._LabelIndexStep = value;
		}

		internal virtual Label GetLabelIndexStart()
		{
			return this._LabelIndexStart;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLabelIndexStart(Label value)
		{
			this._LabelIndexStart = value;
		}

		internal virtual Label GetLabelInfo()
		{
			return this._LabelInfo;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLabelInfo(Label value)
		{
			this._LabelInfo = value;
		}

		internal virtual TextBox GetTextBoxIndexStart()
		{
			return this._TextBoxIndexStart;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetTextBoxIndexStart(TextBox value)
		{
			EventHandler value_handler = new EventHandler(this.TextBox5_TextChanged);
			if ((this._TextBoxIndexStart != null)) {
				this._TextBoxIndexStart.TextChanged -= value_handler;
			}
			this._TextBoxIndexStart = value;
			if ((this._TextBoxIndexStart != null)) {
				this._TextBoxIndexStart.TextChanged += value_handler;
			}
		}

		internal virtual Label GetLabelPrefix()
		{
			return this._LabelPrefix;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLabelPrefix(Label value)
		{
			this._LabelPrefix = value;
		}

		internal virtual TextBox GetTextBoxPrefix()
		{
			return this._TextBoxPrefix;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetTextBoxPrefix(TextBox value)
		{
			EventHandler value_handler = new EventHandler(this.TextBox2_TextChanged);
			if ((this._TextBoxPrefix != null)) {
				this._TextBoxPrefix.TextChanged -= value_handler;
			}
			this._TextBoxPrefix = value;
			if ((this._TextBoxPrefix != null)) {
				this._TextBoxPrefix.TextChanged += value_handler;
			}
		}

		internal virtual GroupBox GetGroupBoxPositions()
		{
			return this._GroupBoxPositions;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetGroupBoxPositions(GroupBox value)
		{
			this._GroupBoxPositions = value;
		}

		internal virtual GroupBox GetGroupBoxFilter()
		{
			return this._GroupBoxFilter;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetGroupBoxFilter(GroupBox value)
		{
			this._GroupBoxFilter = value;
		}

		internal virtual Label GetLabelName()
		{
			return this._LabelName;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLabelName(Label value)
		{
			this._LabelName = value;
		}

		internal virtual TextBox GetTextBoxFilter()
		{
			return this._TextBoxFilter;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetTextBoxFilter(TextBox value)
		{
			EventHandler value_handler = new EventHandler(this.TextBoxFilter_TextChanged);
			if ((this._TextBoxFilter != null)) {
				this._TextBoxFilter.TextChanged -= value_handler;
			}
			this._TextBoxFilter = value;
			if ((this._TextBoxFilter != null)) {
				this._TextBoxFilter.TextChanged += value_handler;
			}
		}

		internal virtual Label GetLabelSelected()
		{
			return this._LabelSelected;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLabelSelected(Label value)
		{
			this._LabelSelected = value;
		}

		internal virtual Button GetButtonSelectInv()
		{
			return this._ButtonSelectInv;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetButtonSelectInv(Button value)
		{
			EventHandler value_handler = new EventHandler(this.ButtonSelectInv_Click);
			if ((this._ButtonSelectInv != null)) {
				this._ButtonSelectInv.Click -= value_handler;
			}
			this._ButtonSelectInv = value;
			if ((this._ButtonSelectInv != null)) {
				this._ButtonSelectInv.Click += value_handler;
			}
		}

		internal virtual Button GetButtonSelectAll()
		{
			return this._ButtonSelectAll;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetButtonSelectAll(Button value)
		{
			EventHandler value_handler = new EventHandler(this.ButtonSelectAll_Click);
			if ((this._ButtonSelectAll != null)) {
				this._ButtonSelectAll.Click -= value_handler;
			}
			this._ButtonSelectAll = value;
			if ((this._ButtonSelectAll != null)) {
				this._ButtonSelectAll.Click += value_handler;
			}
		}

		internal virtual Label GetLabelListPositionsFrom()
		{
			return this._LabelListPositionsFrom;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLabelListPositionsFrom(Label value)
		{
			this._LabelListPositionsFrom = value;
		}

		internal virtual ComboBox GetComboBox1()
		{
			return this._ComboBox1;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetComboBox1(ComboBox value)
		{
			EventHandler value_handler = new EventHandler(this.ComboBox1_SelectedIndexChanged);
			if ((this._ComboBox1 != null)) {
				this._ComboBox1.SelectedIndexChanged -= value_handler;
			}
			this._ComboBox1 = value;
			if ((this._ComboBox1 != null)) {
				this._ComboBox1.SelectedIndexChanged += value_handler;
			}
		}

		internal virtual ListView GetListView1()
		{
			return this._ListView1;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetListView1(ListView value)
		{
			// ItemCheck runs before a check mark changes and may veto it; ItemChecked runs after
			// it has changed, so both are moved together when the list view is replaced.
			ItemCheckEventHandler value_ItemCheck = new ItemCheckEventHandler(this.ListView1_ItemCheck);
			ItemCheckedEventHandler value_ItemChecked = new ItemCheckedEventHandler(this.ListView1_ItemChecked);
			if ((this._ListView1 != null)) {
				this._ListView1.ItemCheck -= value_ItemCheck;
				this._ListView1.ItemChecked -= value_ItemChecked;
			}
			this._ListView1 = value;
			if ((this._ListView1 != null)) {
				this._ListView1.ItemCheck += value_ItemCheck;
				this._ListView1.ItemChecked += value_ItemChecked;
			}
		}

		internal virtual ColumnHeader GetColumnHeader1()
		{
			return this._ColumnHeader1;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetColumnHeader1(ColumnHeader value)
		{
			this._ColumnHeader1 = value;
		}

		internal virtual ColumnHeader GetColumnHeader2()
		{
			return this._ColumnHeader2;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetColumnHeader2(ColumnHeader value)
		{
			this._ColumnHeader2 = value;
		}

		internal virtual ColumnHeader GetColumnHeader3()
		{
			return this._ColumnHeader3;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetColumnHeader3(ColumnHeader value)
		{
			this._ColumnHeader3 = value;
		}

		internal virtual ColumnHeader GetColumnHeader4()
		{
			return this._ColumnHeader4;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetColumnHeader4(ColumnHeader value)
		{
			this._ColumnHeader4 = value;
		}

		internal virtual ColumnHeader GetColumnHeader5()
		{
			return this._ColumnHeader5;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetColumnHeader5(ColumnHeader value)
		{
			this._ColumnHeader5 = value;
		}

		internal virtual ColumnHeader GetColumnHeader6()
		{
			return this._ColumnHeader6;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetColumnHeader6(ColumnHeader value)
		{
			this._ColumnHeader6 = value;
		}

		internal virtual ColumnHeader GetColumnHeader8()
		{
			return this._ColumnHeader8;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetColumnHeader8(ColumnHeader value)
		{
			this._ColumnHeader8 = value;
		}

		internal virtual ColumnHeader GetColumnHeader7()
		{
			return this._ColumnHeader7;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetColumnHeader7(ColumnHeader value)
		{
			this._ColumnHeader7 = value;
		}

		internal virtual ProgressBar GetProgressBar1()
		{
			return this._ProgressBar1;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetProgressBar1(ProgressBar value)
		{
			this._ProgressBar1 = value;
		}

		internal virtual TableLayoutPanel GetTableLayoutPanel1()
		{
			return this._TableLayoutPanel1;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetTableLayoutPanel1(TableLayoutPanel value)
		{
			this._TableLayoutPanel1 = value;
		}

		internal virtual Button GetOkButton()
		{
			return this._OK_Button;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetOkButton(Button value)
		{
			EventHandler value_handler = new EventHandler(this.OK_Button_Click);
			if ((this._OK_Button != null)) {
				this._OK_Button.Click -= value_handler;
			}
			this._OK_Button = value;
			if ((this._OK_Button != null)) {
				this._OK_Button.Click += value_handler;
			}
		}

		internal virtual Button GetCancelButton()
		{
			return this._Cancel_Button;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetCancelButton(Button value)
		{
			this._Cancel_Button = value;
		}

		internal virtual ColumnHeader GetColumnHeader9()
		{
			return this._ColumnHeader9;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetColumnHeader9(ColumnHeader value)
		{
			this._ColumnHeader9 = value;
		}

		internal virtual ColumnHeader GetColumnHeader10()
		{
			return this._ColumnHeader10;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetColumnHeader10(ColumnHeader value)
		{
			this._ColumnHeader10 = value;
		}

		internal virtual Panel GetPBusy()
		{
			return this._pBusy;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetPBusy(Panel value)
		{
			this._pBusy = value;
		}

		internal virtual Label GetLabel1()
		{
			return this._Label1;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLabel1(Label value)
		{
			this._Label1 = value;
		}

		internal virtual Label GetLabelPrefixCp()
		{
			return this._LabelPrefixCp;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLabelPrefixCp(Label value)
		{
			this._LabelPrefixCp = value;
		}

		internal virtual TextBox GetTextBoxPrefixCP()
		{
			return this._TextBoxPrefixCP;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetTextBoxPrefixCP(TextBox value)
		{
			// The container prefix box shares TextBox2_TextChanged with the position prefix box,
			// so editing either one recomputes the new names in the same way.
			EventHandler value_handler = new EventHandler(this.TextBox2_TextChanged);
			if ((this._TextBoxPrefixCP != null)) {
				this._TextBoxPrefixCP.TextChanged -= value_handler;
			}
			this._TextBoxPrefixCP = value;
			if ((this._TextBoxPrefixCP != null)) {
				this._TextBoxPrefixCP.TextChanged += value_handler;
			}
		}

		internal virtual CheckBox GetCheckBox1()
		{
			return this._CheckBox1;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetCheckBox1(CheckBox value)
		{
			// Toggling the checkbox switches GroupBox1_TextChanged between separate and shared
			// counters for the two kinds of entries.
			EventHandler value_CheckedChanged = new EventHandler(this.CheckBox1_CheckedChanged);
			if ((this._CheckBox1 != null)) {
				this._CheckBox1.CheckedChanged -= value_CheckedChanged;
			}
			this._CheckBox1 = value;
			if ((this._CheckBox1 != null)) {
				this._CheckBox1.CheckedChanged += value_CheckedChanged;
			}
		}

		private void FormPdatRename_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The form passes itself by reference to the main window's UpdateWindowPosition when
			// it closes.
			FormMain mainWindow = AppGlobals.GetForms().GetFormMain();
			object FormRef = this;
			mainWindow.UpdateWindowPosition(ref FormRef);
		}
		
		/// <summary>
		/// Applies the renaming for every checked row in three passes: a record edit per row, a
		/// tagged edit per row, then one rewrite of the active editor's text. Settings and list are
		/// locked while it runs, and both are re-enabled on success or failure.
		/// </summary>
		private void RenameSelected()
		{
			string Str = null;
			bool Fst = true;
			bool Found = false;
			bool SkipNext = false;
			string NewContent = null;
			StringComparison VbStrComp;

			try {
				// Case-insensitive comparison is used for the IndexOf and StartsWith tests on
				// editor lines below.
				VbStrComp = StringComparison.CurrentCultureIgnoreCase;
				this.GetGroupBoxPositions().Enabled = false;
				this.GetGroupBoxRenameSettings().Enabled = false;

				//Progressbar
				this.GetProgressBar1().Minimum = 0;
				this.GetProgressBar1().Value = 0;
				// Three steps per checked row: one in each of the first two loops and one each
				// time the rewrite loop finishes a row. For example, 4 checked rows give a maximum
				// of 12. The value is forced to the maximum at the end in case the rewrite does
				// not reach every row.
				this.GetProgressBar1().Maximum = this.GetListView1().CheckedItems.Count * 3;
				this.GetProgressBar1().Visible = true;

				Str = string.Empty;
				// CheckedItems is walked in list order, which is the order in which the lines were
				// found in the editor.
				foreach (ListViewItem item in this.GetListView1().CheckedItems) {
					this.GetProgressBar1().PerformStep();

					// Str keeps the path of the last row visited, and only that path is used after
					// the loops to choose which editor to reload.
					Str = item.SubItems[6].Text; //Filename

					// Passes the current name, the current name with a "Container:" prefix, and
					// the full path from hidden slot 6 to the main window.
					AppGlobals.GetForms().GetFormMain().ApplyRecordEdit(item.SubItems[1].Text, "Container:" + item.SubItems[1].Text, item.SubItems[6].Text, string.Empty, false, true);

					Application.DoEvents();
				}

				// The second pass runs only after every row has had its record edit from the first
				// pass.
				foreach (ListViewItem item in this.GetListView1().CheckedItems) {
					this.GetProgressBar1().PerformStep();

					Str = item.SubItems[6].Text;

					// Rows of kind "Sg" or "Sg_rd" get the IO1 text; every other kind gets the IO2
					// text. Both also take the new name and the value held in slot 4.
					if (string.Compare(item.Text, "Sg", false) == 0 || string.Compare(item.Text, "Sg_rd", false) == 0) {
						AppGlobals.GetForms().GetFormMain().ApplyTaggedEdit("Container:" + item.SubItems[1].Text, item.SubItems[2].Text, "SAR_DS S_P1_IO1 " + item.SubItems[2].Text + StringTable.GetString(291725526) + item.SubItems[4].Text, item.SubItems[6].Text, string.Empty, false);
					} else {
						AppGlobals.GetForms().GetFormMain().ApplyTaggedEdit("Container:" + item.SubItems[1].Text, item.SubItems[2].Text, "SAR_DS S_P1_IO2 " + item.SubItems[2].Text + StringTable.GetString(291725526) + item.SubItems[4].Text, item.SubItems[6].Text, string.Empty, false);
					}
					Application.DoEvents();
				}

				// Only one editor is reloaded, the one found from the last row's path, before its
				// content is read back below.
				AppGlobals.GetForms().GetFormMain().ReloadEditor(AppGlobals.GetForms().GetFormMain().FindItemIdByPath(Str, false));

				int varCheckedCnt = this.GetListView1().CheckedItems.Count;
				int varCnt = 0;
				int memberEnd = AppGlobals.GetForms().GetFormMain().FindActiveItemNumber(false);
				// memberEnd is the index of the active editor, and its content is read as a string
				// array through a late-bound member.
				string[] varContent = (string[])NewLateBinding.LateGet(FormMain.Editor[memberEnd], null, StringTable.GetString(291727579), new object[] {}, null, null, null);

				// varCnt points at the checked row now being matched. Rows are matched strictly in
				// order, so a row whose block is never found stops every later row from being
				// renamed.
				for (int lineIndex = 0; lineIndex < varContent.Length; lineIndex++) {
					string line_Renamed = varContent[lineIndex];
					Application.DoEvents();
					// Once every checked row has been handled, the remaining lines are copied
					// through unchanged.
					if (varCnt < varCheckedCnt) {
						// Substring(1) below drops the first character of each name, the "P" or
						// "L" that GroupBox1_TextChanged and the loader put in front, so a name
						// must have at least one character.
						string CurAdr = this.GetListView1().CheckedItems[varCnt].SubItems[1].Text;
						string NewAdr = this.GetListView1().CheckedItems[varCnt].SubItems[2].Text;

						// The block of the current row starts at a line that begins with a marker,
						// contains "Vel=" after position 0, and contains the old name without its
						// first character between two delimiter strings. Found then stays true
						// until the block's closing line is reached.
						if (line_Renamed.TrimStart().StartsWith(StringTable.GetString(291725881)) && line_Renamed.IndexOf("Vel=", VbStrComp) > 0 && line_Renamed.IndexOf(StringTable.GetString(291724062) + CurAdr.Substring(1) + StringTable.GetString(291724062), VbStrComp) > 0) {
							// Both the delimited form and a second prefixed form of the old name
							// are replaced on the matching line.
							line_Renamed = line_Renamed.Replace(StringTable.GetString(291724062) + CurAdr.Substring(1) + StringTable.GetString(291724062), StringTable.GetString(291724062) + NewAdr.Substring(1) + StringTable.GetString(291724062));
							// This second replacement uses its own prefix and catches occurrences
							// of the old name that the delimited form above does not cover.
							line_Renamed = line_Renamed.Replace(StringTable.GetString(291721089) + CurAdr.Substring(1), StringTable.GetString(291721089) + NewAdr.Substring(1));
							Found = true;
						}

						if (Found) {
							// Inside a block, lines beginning with PDAT_ACT or LDAT_ACT get the
							// full old name, first letter included, replaced with the full new
							// name.
							if ((line_Renamed.Trim().StartsWith("PDAT_ACT") || line_Renamed.Trim().StartsWith("LDAT_ACT"))) {
								line_Renamed = line_Renamed.Replace(CurAdr, NewAdr);
							}
						}

						if (Found)	{
							// Inside a block, a line that mentions either of two tokens followed
							// by the old name has the name replaced after a third prefix string.
							if ((line_Renamed.IndexOf(StringTable.GetString(291745430) + CurAdr.Substring(1), VbStrComp) > 0 || line_Renamed.IndexOf(StringTable.GetString(291745458) + CurAdr.Substring(1), VbStrComp) > 0))	{
								line_Renamed = line_Renamed.Replace(StringTable.GetString(291725526) + CurAdr.Substring(1), StringTable.GetString(291725526) + NewAdr.Substring(1));
							}
						}

						// Index references of the form "IND:" plus the full name are renamed only
						// while a block is open.
						if (Found && line_Renamed.IndexOf("IND:" + CurAdr + "", VbStrComp) > 0) {
							line_Renamed = line_Renamed.Replace("IND:" + CurAdr, "IND:" + NewAdr);
						}

						// A line starting with this marker means a nested section opens, so its
						// closing line must not end the current row's block.
						if (Found && line_Renamed.Trim().StartsWith(StringTable.GetString(291745355), VbStrComp)) {
							SkipNext = true;
						}

						// A closing line either consumes a pending SkipNext or ends the block. In
						// the second case the next checked row becomes current and Found is
						// cleared, so the next block must match that row's name.
						if (Found && line_Renamed.TrimStart().StartsWith(StringTable.GetString(291710213), VbStrComp)) {
							if (SkipNext)	{
								SkipNext = false;
							} else {
								// varCnt counts completed rows; the success check below compares
								// it with the number of checked rows.
								varCnt += 1;
								Found = false;
								this.GetProgressBar1().PerformStep();
								this.GetProgressBar1().Update();
							}
						}

					}
					// Fst makes sure the separator goes only between lines and never in front of
					// the first one; with no lines at all, NewContent stays null.
					if (Fst) {
						Fst = false;
						NewContent = line_Renamed;
					} else {
						NewContent = NewContent + StringTable.GetString(291719529) + line_Renamed;
					}
				}

				// Replaces the whole text of the active editor in one call, after every line has
				// been processed.
				AppGlobals.GetForms().GetFormMain().SetEditorText(memberEnd, NewContent, false);

				// The bar is jumped to the maximum because the rewrite steps may be fewer than the
				// number of checked rows.
				this.GetProgressBar1().Value = this.GetProgressBar1().Maximum;
				this.GetProgressBar1().Update();
				// Message 1131 is shown when some checked rows were never matched in the text, and
				// 1118 when all were.
				if (varCnt != varCheckedCnt) {
					Interaction.MsgBox(FormTranslator.Translate("1131", string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.Information);
				} else {
					Interaction.MsgBox(FormTranslator.Translate("1118", string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.Information);
				}
				// The list is cleared and rebuilt from the active editor (index -1) so that it
				// shows the names as they are after renaming.
				this.GetListView1().Items.Clear();
				ListView1_SelectedIndexChanged(-1);
				this.GetProgressBar1().Visible = false;
				this.GetGroupBoxPositions().Enabled = true;
				this.GetGroupBoxRenameSettings().Enabled = true;

			} catch (Exception) {
				//ERROR
				Interaction.MsgBox(FormTranslator.Translate("1222", string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.Critical);

				// On failure the list is left as it was, with its proposed names, and only the
				// controls are unlocked again.
				this.GetProgressBar1().Visible = false;
				this.GetGroupBoxPositions().Enabled = true;
				this.GetGroupBoxRenameSettings().Enabled = true;
			}

		}
		
		/// <summary>
		/// Fills the list from the editor at Index, or from the active one when Index is negative,
		/// and does nothing if no editor is found. It never clears the list itself, so callers
		/// clear it first.
		/// </summary>
		private void ListView1_SelectedIndexChanged(int Index)
		{

			//Daten einlesen

			if (Index < 0) {
				// FindActiveItemNumber may return a negative value, and the next test then skips
				// loading.
				Index = AppGlobals.GetForms().GetFormMain().FindActiveItemNumber(false);
			}

			if (Index >= 0) {
				//Dateiname
				string FileName = AppGlobals.GetForms().GetFormMain().GetFileNameByIndex(Index);

				// Swaps the last four characters of the file name for ".dat", so "Prog.src"
				// becomes "Prog.dat". make_List matches this name against column 3 of sVar.
				string FileName2 = Strings.Mid(FileName, 1, Strings.Len(FileName) - 4) + ".dat";

				// The editor text is fetched and split through two late-bound calls, using the
				// same separator string that RenameSelected uses to join lines again.
				string[] varContent = (string[])NewLateBinding.LateGet(NewLateBinding.LateGet(FormMain.Editor[Index], null, StringTable.GetString(291733354), new object[] {}, null, null, null), null, StringTable.GetString(291733395), new object[] { StringTable.GetString(291719529) }, null, null, null);
				StringComparison VbStrComp = StringComparison.CurrentCultureIgnoreCase;

				// The busy panel is refreshed at once so it is drawn before the long loop, in
				// which only DoEvents lets the window repaint.
				this.GetPBusy().Visible = true;
				this.GetPBusy().Refresh();
				this.GetListView1().BeginUpdate();

				// Rows are added in line order, and RenameSelected depends on that order when it
				// walks the text.
				foreach (string Line in varContent) {
					string Container = null;
					// Only the first matching branch applies to a line. Each branch sets the kind
					// passed to make_List, and the later branches build the name by putting "P" or
					// "L" before the text taken out of the line.
					if (Line.TrimStart().StartsWith(StringTable.GetString(291745789), VbStrComp)) {
						// The name is whatever follows the first occurrence of a separator string,
						// trimmed. If the separator is missing, IndexOf returns -1, so the whole
						// line is taken.
						Container = Line.Substring(Line.IndexOf(StringTable.GetString(291725526)) + 1).Trim();
						make_List("Sg", Container, FileName, FileName2);
					} else if (Line.TrimStart().StartsWith("LDAT_ACT", VbStrComp)) {
						Container = Line.Substring(Line.IndexOf(StringTable.GetString(291725526)) + 1).Trim();
						make_List(StringTable.GetString(291745693), Container, FileName, FileName2);
					} else if ((Line.IndexOf(StringTable.GetString(291745708)) > 0 && Line.IndexOf(StringTable.GetString(291745430), VbStrComp) > 0)) {
						Container = "P" + AppFileHelper.ExtractBetween(Line, StringTable.GetString(291745430), StringTable.GetString(291723936), VbStrComp);
						make_List("Sg_rd", Container, FileName, FileName2);
					} else if ((Line.IndexOf(StringTable.GetString(291745708)) > 0 && Line.IndexOf(StringTable.GetString(291745458), VbStrComp) > 0)) {
						Container = "L" + AppFileHelper.ExtractBetween(Line, StringTable.GetString(291745458), StringTable.GetString(291723936), VbStrComp);
						make_List(StringTable.GetString(291745648), Container, FileName, FileName2);
					} else if ((Line.IndexOf(StringTable.GetString(291745537)) > 0 && Line.IndexOf(StringTable.GetString(291745430), VbStrComp) > 0)) {
						Container = "P" + AppFileHelper.ExtractBetween(Line, StringTable.GetString(291745430), StringTable.GetString(291723936), VbStrComp);
						make_List("Sg", Container, FileName, FileName2);
					} else if ((Line.IndexOf(StringTable.GetString(291745537)) > 0 && Line.IndexOf(StringTable.GetString(291745458), VbStrComp) > 0)) {
						Container = "L" + AppFileHelper.ExtractBetween(Line, StringTable.GetString(291745458), StringTable.GetString(291723936), VbStrComp);
						make_List(StringTable.GetString(291745693), Container, FileName, FileName2);
					}
					Application.DoEvents();
				}
				// After the batch update, the count label and OK button are refreshed first, then
				// the new names are computed for the loaded rows.
				this.GetListView1().EndUpdate();
				this.ListView1_ContentChanged();
				this.GroupBox1_TextChanged();
				this.GetPBusy().Visible = false;
			}
		}

		/// <summary>
		/// Builds one row for Container and adds it only if Container is not empty. A row whose
		/// name is found in the main window's sVar table for FileName2 comes in checked with its
		/// hidden slots filled. Otherwise it becomes an unchecked placeholder that
		/// ListView1_ItemCheck will not let the user check.
		/// </summary>
		private void make_List(string PosName, string Container, string FileName, string FileName2) {

			bool AddIt = false;
			ListViewItem LItem = new ListViewItem();
			LItem.Text = PosName;
			int i = 0;
			// The bound is inclusive: rows 0 through GetLastVariableIndex are searched.
			int overallContentCount = AppGlobals.GetForms().GetFormMain().GetLastVariableIndex();
			for (i = 0; i <= overallContentCount; i++) {
				// Column 0 of sVar must equal the name and column 3 must equal the ".dat" path,
				// both compared after ToLower. The first row that matches wins.
				if (string.Compare(AppGlobals.GetForms().GetFormMain().sVar[i, 0].ToLower(), Container.ToLower(), false) == 0 && string.Compare(AppGlobals.GetForms().GetFormMain().sVar[i, 3].ToLower(), FileName2.ToLower(), false) == 0) {
					LItem.SubItems.Add(Container);
					LItem.SubItems.Add("");
					LItem.SubItems.Add(System.IO.Path.GetFileName(AppGlobals.GetForms().GetFormMain().sVar[i, 3]));
					LItem.SubItems.Add(AppGlobals.GetForms().GetFormMain().sVar[i, 2]);
					LItem.SubItems.Add("");
					LItem.SubItems.Add(AppGlobals.GetForms().GetFormMain().sVar[i, 3]);
					// Slot 7 records the sVar row that matched, as text.
					LItem.SubItems.Add((i).ToString());
					LItem.SubItems.Add((0).ToString());
					LItem.SubItems.Add(FileName);

					LItem.Checked = true;

					AddIt = true;
					break;
				}
			}

			//Wenn keine Referenz gefunden wurde, dann trotzdem hinzufügen zu den ungenutzten
			if (!AddIt && string.Compare(Container, string.Empty, false) != 0) {
				// The placeholder keeps the name in slot 1 and the marker string in slot 3, which
				// ListView1_ItemCheck compares against.
				LItem.SubItems.Add(Container);
				LItem.SubItems.Add("");
				// This marker string in slot 3 is what identifies a row as unused to
				// ListView1_ItemCheck.
				LItem.SubItems.Add(StringTable.GetString(291733361));
				LItem.SubItems.Add("");
				LItem.SubItems.Add("");
				LItem.SubItems.Add("");
				LItem.SubItems.Add("");
				LItem.SubItems.Add("");
				LItem.SubItems.Add("");
				LItem.Checked = false;
			}

			// An empty name, for example a line with nothing after the separator, produces no row
			// at all.
			if (string.Compare(Container, string.Empty, false) != 0) {
				this.GetListView1().Items.Add(LItem);
			}

		}
		
		/// <summary>
		/// Recomputes the New column (slot 2) for every checked row from the start index, step,
		/// format, prefixes and suffix. If either number fails to parse, the exception is swallowed
		/// before any cell is cleared, so the previous names stay.
		/// </summary>
		private void GroupBox1_TextChanged()
		{

			//Container
			try {
				// Conversions.ToInteger accepts numeric text, and anything else throws into the
				// silent catch below.
				int mPoffset = Conversions.ToInteger(this.GetTextBoxIndexStart().Text);
				int mContainer = Conversions.ToInteger(this.GetTextBoxIndexStep().Text);

				int TmpCont = mPoffset;

				// An empty format box falls back to "000", so index 7 becomes "007".
				string Prefix = "000";
				if (Strings.Len(this.GetTextBoxIndexFormat().Text) > 0)	{
					Prefix = this.GetTextBoxIndexFormat().Text;
				}

				//erst mal löschen
				foreach (ListViewItem Element in this.GetListView1().Items)
				{
					// All rows are cleared first, so unchecked and placeholder rows end up with an
					// empty New cell.
					Element.SubItems[2].Text = "";
				}

				//Kontainer
				if (this.GetCheckBox1().Checked) {
					// With the checkbox on, "Sg"/"Sg_rd" rows and other rows count separately from
					// the same start. With start 1, step 1, format "000", prefix "A", container
					// prefix "C" and no suffix, checked rows Sg, LDAT-kind, Sg become PA001,
					// LC001, PA002.
					foreach (ListViewItem item in this.GetListView1().CheckedItems) {
						if (string.Compare(item.Text, "Sg", false) == 0 || string.Compare(item.Text, "Sg_rd", false) == 0)
							{
							item.SubItems[2].Text = "P" + this.GetTextBoxPrefix().Text + Strings.Format(mPoffset, Prefix) + this.GetTextBoxSuffix().Text;
							mPoffset += mContainer;
						} else {
							item.SubItems[2].Text = "L" + this.GetTextBoxPrefixCP().Text + Strings.Format(TmpCont, Prefix) + this.GetTextBoxSuffix().Text;
							TmpCont += mContainer;
						}
					}
				} else {
					// With the checkbox off, one counter runs across all checked rows, so the same
					// three rows become PA001, LC002, PA003. Only the letter and prefix still
					// depend on the kind.
					foreach (ListViewItem item in this.GetListView1().CheckedItems) {
						if (string.Compare(item.Text, "Sg", false) == 0 || string.Compare(item.Text, "Sg_rd", false) == 0)
							{
							item.SubItems[2].Text = "P" + this.GetTextBoxPrefix().Text + Strings.Format(mPoffset, Prefix) + this.GetTextBoxSuffix().Text;
						} else {
							item.SubItems[2].Text = "L" + this.GetTextBoxPrefixCP().Text + Strings.Format(mPoffset, Prefix) + this.GetTextBoxSuffix().Text;
						}
						mPoffset += mContainer;
					}
				}
			} catch (Exception) {
				//Nichts, wenn wegen Conversion Fehler

			}

		}

		/// <summary>
		/// Counts all rows and checked rows, enables OK only when at least one row is checked, and
		/// writes both counts into the selection label.
		/// </summary>
		private void ListView1_ContentChanged()
		{
			//Status des OK-Buttons festlegen, Anzahl ausgewählter Positionen

			int i = 0;
			int n = 0;

			try {
				foreach (ListViewItem Element in this.GetListView1().Items) {
					i += 1;
					if (Element.Checked)
					{
						n += 1;
					}
				}

				// With an empty list, n stays 0, so OK is disabled.
				if (n > 0) {
					this.GetOkButton().Enabled = true;
				} else {
					this.GetOkButton().Enabled = false;
				}

				// The label is built as translated text, the checked count, a separator string,
				// the total count and a period.
				this.GetLabelSelected().Text = FormTranslator.Translate("1129", string.Empty, string.Empty, string.Empty, string.Empty) + " " + Conversions.ToString(n) + StringTable.GetString(291732610) + Conversions.ToString(i) + ".";
			} catch (Exception) {
				//ERROR

			}
		}
		
		/// <summary>
		/// Every change of the source empties the list first. Index 1 reloads it from the active
		/// editor, while index 0 leaves it empty.
		/// </summary>
		private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.GetListView1().Items.Clear();
			// The cases rely on the item order set in InitializeComponent.
			switch (this.GetComboBox1().SelectedIndex) {
				case 1:
					ListView1_SelectedIndexChanged(-1);
					break;
				case 2:
					this.GetListView1().Items.Clear();
					ListView1_ContentChanged();
					break;
			}
		}
		
		/// <summary>
		/// Chooses the initial source once the form is visible. If the active editor's late-bound
		/// ModuleType is non-empty, index 0 is chosen and the list stays empty; otherwise index 1
		/// loads the list.
		/// </summary>
		private void FormPdatRename_Shown(object sender, EventArgs e)
		{
			try {
				this.Refresh();

				this.GetLabel8().Text = FormTranslator.Translate("1120", string.Empty, string.Empty, string.Empty, string.Empty) + ":";
				// Label8 gets its translated caption before the combo box index is set.
				this.GetComboBox1().SelectedIndex = 2;

				// The editor is chosen by the main window's iSelected index. If anything in this
				// block throws, the catch falls back to index 1.
				if (Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, "ModuleType", new object[] {}, null, null, null), string.Empty, false))
				{
					this.GetComboBox1().SelectedIndex = 0;
				} else {
					this.GetComboBox1().SelectedIndex = 1;
				}
			} catch (Exception) {
				//ERROR
				this.GetComboBox1().SelectedIndex = 1;
			}

		}
		
		/// <summary>
		/// Handles the index format box. The names are recomputed only when the box is not empty,
		/// so clearing it leaves the previous names in place.
		/// </summary>
		private void TextBox1_TextChanged(object sender, EventArgs e)
		{
			try {
				if (Strings.Len(NewLateBinding.LateGet(sender, null, StringTable.GetString(291733354), new object[] {}, null, null, null)) > 0) {
					this.GetLabel8().Text = FormTranslator.Translate("1120", string.Empty, string.Empty, string.Empty, string.Empty) + ":";

					GroupBox1_TextChanged();
				}
			} catch (Exception) {
				//ERROR

			}
		}
		
		/// <summary>
		/// Shared by the prefix and container prefix boxes. An emptied box does not trigger a
		/// recompute, although a later change elsewhere will use the empty prefix.
		/// </summary>
		private void TextBox2_TextChanged(object sender, EventArgs e)
		{
			try {
				if (Strings.Len(NewLateBinding.LateGet(sender, null, StringTable.GetString(291733354), new object[] {}, null, null, null)) > 0) {
					GroupBox1_TextChanged();
				}
			} catch (Exception) {
				//ERROR

			}
		}
		
		/// <summary>
		/// Handles the start index box: text that is not an integer throws in ToInteger, and the
		/// catch skips the recompute.
		/// </summary>
		private void TextBox5_TextChanged(object sender, EventArgs e)
		{
			//Begriff eingeben
			try {
				object TmpObj = sender;
				// The result is thrown away. The call only serves as a validity check before the
				// recompute.
				Conversions.ToInteger(NewLateBinding.LateGet(TmpObj, null, "Text", new object[] {}, null, null, null));
				GroupBox1_TextChanged();
			} catch (Exception) {
				//ERROR

			}

		}
		
		/// <summary>
		/// Same check as the start index box, applied to the step box.
		/// </summary>
		private void TextBoxIndexStep_TextChanged(object sender, EventArgs e)
		{
			//Begriff eingeben
			try {
				object TmpObj = sender;
				Conversions.ToInteger(NewLateBinding.LateGet(TmpObj, null, "Text", new object[] {}, null, null, null));
				GroupBox1_TextChanged();
			} catch (Exception) {
				//ERROR

			}
		}
		
		/// <summary>
		/// No emptiness check here, so clearing the suffix also updates the names.
		/// </summary>
		private void TextBoxSuffix_TextChanged(object sender, EventArgs e)
		{
			//Begriff eingeben
			try {
				GroupBox1_TextChanged();
			} catch (Exception) {
				//ERROR

			}
		}
		
		/// <summary>
		/// Renaming runs only after the user answers Yes. The prompt is translated text with one
		/// string replaced by the separator string also used for editor lines.
		/// </summary>
		private void OK_Button_Click(object sender, EventArgs e)
		{
			if (Interaction.MsgBox(Strings.Replace(FormTranslator.Translate(StringTable.GetString(291732625), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.GetString(291719520), StringTable.GetString(291719529)), MsgBoxStyle.YesNo) == MsgBoxResult.Yes) {
				RenameSelected();
			}
		}
		
		/// <summary>
		/// With an empty filter every row is checked. Otherwise only rows whose name (slot 1)
		/// contains the text, ignoring case, stay checked. Each change raises ItemChecked, so names
		/// and counts are recomputed per row.
		/// </summary>
		private void TextBoxFilter_TextChanged(object sender, EventArgs e)
		{
			//Begriff eingeben
			try {
				foreach (ListViewItem item in this.GetListView1().Items) {
					// Placeholder rows stay unchecked even here, because ListView1_ItemCheck
					// refuses to check them.
					if (Strings.Len(NewLateBinding.LateGet(sender, null, "Text", new object[] {}, null, null, null)) > 0) {
						if (Strings.InStr(item.SubItems[1].Text, Conversions.ToString(NewLateBinding.LateGet(sender, null, "Text", new object[] {}, null, null, null)), CompareMethod.Text) > 0) {
							item.Checked = true;
						} else {
							item.Checked = false;
						}
					} else {
						item.Checked = true;
					}
				}
			} catch (Exception) {
				//ERROR

			}
		}
		
		/// <summary>
		/// Flips every row through late-bound Checked access. Each flip raises ItemChecked, and
		/// ItemCheck still keeps placeholder rows unchecked.
		/// </summary>
		private void ButtonSelectInv_Click(object sender, EventArgs e)
		{
			//Invertieren

			foreach (object item in this.GetListView1().Items) {
				if (Conversions.ToBoolean((NewLateBinding.LateGet(item, null, "Checked", new object[] {}, null, null, null)))) {
					NewLateBinding.LateSet(item, null, "Checked", new object[] {false}, null, null);
				} else {
					NewLateBinding.LateSet(item, null, "Checked", new object[] {true}, null, null);
				}
			}
		}
		
		/// <summary>
		/// Placeholder rows are held unchecked by ListView1_ItemCheck.
		/// </summary>
		private void ButtonSelectAll_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem item in this.GetListView1().Items)
			{
				item.Checked = true;
			}
		}
		
		/// <summary>
		/// Only a change away from Unchecked is blocked, and only for rows whose slot 3 holds the
		/// placeholder string, so unchecking is always allowed.
		/// </summary>
		private void ListView1_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			//nicht benutzte Positionen nicht auswählbar
			if (e.CurrentValue == CheckState.Unchecked && string.Compare(this.GetListView1().Items[e.Index].SubItems[3].Text, StringTable.GetString(291733361), false) == 0) {
					e.NewValue = CheckState.Unchecked;
			}
		}
		
		/// <summary>
		/// The names are computed before the counts, so the label and OK button are updated after
		/// the New column already reflects the change.
		/// </summary>
		private void ListView1_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			GroupBox1_TextChanged();
			ListView1_ContentChanged();
		}
		
		/// <summary>
		/// The switch between shared and separate counters takes effect at once through a
		/// recompute.
		/// </summary>
		private void CheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			try {
				GroupBox1_TextChanged();
			} catch (Exception) {
				//ERROR

			}
		}
	}
}
