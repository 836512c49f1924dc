using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	public class FormKfdAssistent : Form
	{
		private System.ComponentModel.IContainer components;
		private Panel contentPanel;
		private ToolStrip mainToolStrip;
		private ToolStrip sideToolStrip;
		private ToolStripButton firstSideButton;
		private ToolStripButton secondSideButton;
		private ToolStripButton thirdSideButton;
		private ToolStripButton fifthSideButton;
		private ToolStripButton sixthSideButton;
		private ToolStripButton fourthSideButton;
		private ToolStripButton newToolButton;
		private ToolStripButton openToolButton;
		private ToolStripButton saveToolButton;
		private ToolStripSeparator firstToolSeparator;
		private ToolStripComboBox firstToolComboBox;
		private ToolStripComboBox secondToolComboBox;
		private ToolStripSeparator secondToolSeparator;
		private DataGridView dataGrid;
		private MenuStrip mainMenuBar;
		private ToolStripMenuItem fileMenuItem;
		private DataGridViewTextBoxColumn firstColumn;
		private DataGridViewTextBoxColumn secondColumn;
		private FlowLayoutPanel flowPanel;
		private Label titleLabel;
		private TextBox nameTextBox;

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

        [global::System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::TorriRen.FormKfdAssistent));
            ContentPanel(new global::System.Windows.Forms.Panel());
            MainToolStrip(new global::System.Windows.Forms.ToolStrip());
            FirstToolSeparator(new global::System.Windows.Forms.ToolStripSeparator());
            FirstToolComboBox(new global::System.Windows.Forms.ToolStripComboBox());
            SecondToolComboBox(new global::System.Windows.Forms.ToolStripComboBox());
            SecondToolSeparator(new global::System.Windows.Forms.ToolStripSeparator());
            SideToolStrip(new global::System.Windows.Forms.ToolStrip());
            DataGrid(new global::System.Windows.Forms.DataGridView());
            FirstSideButton(new global::System.Windows.Forms.ToolStripButton());
            SecondSideButton(new global::System.Windows.Forms.ToolStripButton());
            ThirdSideButton(new global::System.Windows.Forms.ToolStripButton());
            FifthSideButton(new global::System.Windows.Forms.ToolStripButton());
            SixthSideButton(new global::System.Windows.Forms.ToolStripButton());
            FourthSideButton(new global::System.Windows.Forms.ToolStripButton());
            NewToolButton(new global::System.Windows.Forms.ToolStripButton());
            OpenToolButton(new global::System.Windows.Forms.ToolStripButton());
            SaveToolButton(new global::System.Windows.Forms.ToolStripButton());
            MainMenuBar(new global::System.Windows.Forms.MenuStrip());
            FileMenuItem(new global::System.Windows.Forms.ToolStripMenuItem());
            FirstColumn(new global::System.Windows.Forms.DataGridViewTextBoxColumn());
            SecondColumn(new global::System.Windows.Forms.DataGridViewTextBoxColumn());
            FlowPanel(new global::System.Windows.Forms.FlowLayoutPanel());
            TitleLabel(new global::System.Windows.Forms.Label());
            NameTextBox(new global::System.Windows.Forms.TextBox());
            ContentPanel().SuspendLayout();
            MainToolStrip().SuspendLayout();
            SideToolStrip().SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(DataGrid())).BeginInit();
            MainMenuBar().SuspendLayout();
            FlowPanel().SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            ContentPanel().BackColor = global::System.Drawing.Color.Cyan;
            ContentPanel().BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            ContentPanel().Controls.Add((global::System.Windows.Forms.Control)(FlowPanel()));
            ContentPanel().Location = new global::System.Drawing.Point(68, 49);
            ContentPanel().Name = global::StringTable.axp(291718386);
            ContentPanel().RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            ContentPanel().Size = new global::System.Drawing.Size(423, 353);
            ContentPanel().TabIndex = 1;
            // 
            // ToolStrip2
            // 
            MainToolStrip().Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            (global::System.Windows.Forms.ToolStripItem)(NewToolButton()),
            (global::System.Windows.Forms.ToolStripItem)(OpenToolButton()),
            (global::System.Windows.Forms.ToolStripItem)(SaveToolButton()),
            (global::System.Windows.Forms.ToolStripItem)(FirstToolSeparator()),
            (global::System.Windows.Forms.ToolStripItem)(FirstToolComboBox()),
            (global::System.Windows.Forms.ToolStripItem)(SecondToolComboBox()),
            (global::System.Windows.Forms.ToolStripItem)(SecondToolSeparator())});
            MainToolStrip().Location = new global::System.Drawing.Point(0, 24);
            MainToolStrip().Name = global::StringTable.axp(291707014);
            MainToolStrip().RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            MainToolStrip().Size = new global::System.Drawing.Size(661, 25);
            MainToolStrip().TabIndex = 3;
            MainToolStrip().Text = global::StringTable.axp(291707014);
            // 
            // toolStripSeparator
            // 
            FirstToolSeparator().Name = global::StringTable.axp(291707031);
            FirstToolSeparator().Size = new global::System.Drawing.Size(6, 25);
            // 
            // ToolStripComboBox1
            // 
            FirstToolComboBox().Items.AddRange(new object[] {
            global::StringTable.axp(291707052),
            global::StringTable.axp(291707071)});
            FirstToolComboBox().Name = global::StringTable.axp(291706952);
            FirstToolComboBox().Size = new global::System.Drawing.Size(121, 25);
            // 
            // ToolStripComboBox2
            // 
            SecondToolComboBox().Items.AddRange(new object[] {
            global::StringTable.axp(291706977),
            global::StringTable.axp(291706990)});
            SecondToolComboBox().Name = global::StringTable.axp(291706996);
            SecondToolComboBox().Size = new global::System.Drawing.Size(121, 25);
            // 
            // ToolStripSeparator1
            // 
            SecondToolSeparator().Name = global::StringTable.axp(291706893);
            SecondToolSeparator().Size = new global::System.Drawing.Size(6, 25);
            // 
            // ToolStrip1
            // 
            SideToolStrip().Dock = global::System.Windows.Forms.DockStyle.Left;
            SideToolStrip().GripStyle = global::System.Windows.Forms.ToolStripGripStyle.Hidden;
            SideToolStrip().Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            (global::System.Windows.Forms.ToolStripItem)(FirstSideButton()),
            (global::System.Windows.Forms.ToolStripItem)(SecondSideButton()),
            (global::System.Windows.Forms.ToolStripItem)(ThirdSideButton()),
            (global::System.Windows.Forms.ToolStripItem)(FifthSideButton()),
            (global::System.Windows.Forms.ToolStripItem)(SixthSideButton()),
            (global::System.Windows.Forms.ToolStripItem)(FourthSideButton())});
            SideToolStrip().LayoutStyle = global::System.Windows.Forms.ToolStripLayoutStyle.Table;
            SideToolStrip().Location = new global::System.Drawing.Point(0, 49);
            SideToolStrip().Name = global::StringTable.axp(291729211);
            SideToolStrip().RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            SideToolStrip().Size = new global::System.Drawing.Size(65, 353);
            SideToolStrip().TabIndex = 4;
            SideToolStrip().Text = global::StringTable.axp(291729211);
            // 
            // DataGridView1
            // 
            DataGrid().AllowUserToAddRows = false;
            DataGrid().AllowUserToDeleteRows = false;
            DataGrid().AllowUserToResizeRows = false;
            DataGrid().BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            DataGrid().ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGrid().Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            (global::System.Windows.Forms.DataGridViewColumn)(FirstColumn()),
            (global::System.Windows.Forms.DataGridViewColumn)(SecondColumn())});
            DataGrid().GridColor = global::System.Drawing.SystemColors.Control;
            DataGrid().Location = new global::System.Drawing.Point(492, 49);
            DataGrid().Name = global::StringTable.axp(291706923);
            DataGrid().RowHeadersVisible = false;
            DataGrid().RowTemplate.Height = 18;
            DataGrid().ScrollBars = global::System.Windows.Forms.ScrollBars.None;
            DataGrid().SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            DataGrid().Size = new global::System.Drawing.Size(169, 353);
            DataGrid().TabIndex = 5;
            // 
            // ToolStripButton1
            // 
            FirstSideButton().Image = global::LocalizedResources.GetBitmapResource127();
            FirstSideButton().ImageTransparentColor = global::System.Drawing.Color.Magenta;
            FirstSideButton().Name = global::StringTable.axp(291728613);
            FirstSideButton().RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            FirstSideButton().Size = new global::System.Drawing.Size(54, 20);
            FirstSideButton().Text = global::StringTable.axp(291706943);
            FirstSideButton().TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ToolStripButton2
            // 
            SecondSideButton().Image = global::LocalizedResources.GetBitmapResource124();
            SecondSideButton().ImageTransparentColor = global::System.Drawing.Color.Magenta;
            SecondSideButton().Name = global::StringTable.axp(291728549);
            SecondSideButton().Size = new global::System.Drawing.Size(49, 20);
            SecondSideButton().Text = global::StringTable.axp(291707336);
            SecondSideButton().TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ToolStripButton3
            // 
            ThirdSideButton().Image = global::LocalizedResources.GetBitmapResource128();
            ThirdSideButton().ImageTransparentColor = global::System.Drawing.Color.Magenta;
            ThirdSideButton().Name = global::StringTable.axp(291728426);
            ThirdSideButton().Size = new global::System.Drawing.Size(54, 20);
            ThirdSideButton().Text = global::StringTable.axp(291731390);
            ThirdSideButton().TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ToolStripButton5
            // 
            FifthSideButton().Image = global::LocalizedResources.GetBitmapResource126();
            FifthSideButton().ImageTransparentColor = global::System.Drawing.Color.Magenta;
            FifthSideButton().Name = global::StringTable.axp(291707351);
            FifthSideButton().Size = new global::System.Drawing.Size(64, 20);
            FifthSideButton().Text = global::StringTable.axp(291707374);
            FifthSideButton().TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ToolStripButton6
            // 
            SixthSideButton().Image = global::LocalizedResources.GetBitmapResource125();
            SixthSideButton().ImageTransparentColor = global::System.Drawing.Color.Magenta;
            SixthSideButton().Name = global::StringTable.axp(291707387);
            SixthSideButton().Size = new global::System.Drawing.Size(48, 20);
            SixthSideButton().Text = global::StringTable.axp(291707282);
            SixthSideButton().TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ToolStripButton4
            // 
            FourthSideButton().Image = global::LocalizedResources.GetBitmapResource038();
            FourthSideButton().ImageTransparentColor = global::System.Drawing.Color.Magenta;
            FourthSideButton().Name = global::StringTable.axp(291728875);
            FourthSideButton().Size = new global::System.Drawing.Size(43, 20);
            FourthSideButton().Text = global::StringTable.axp(291707289);
            FourthSideButton().TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NeuToolStripButton
            // 
            NewToolButton().DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            NewToolButton().Image = ((global::System.Drawing.Image)(resources.GetObject(global::StringTable.axp(291707300))));
            NewToolButton().ImageTransparentColor = global::System.Drawing.Color.Magenta;
            NewToolButton().Name = global::StringTable.axp(291707207);
            NewToolButton().Size = new global::System.Drawing.Size(23, 22);
            NewToolButton().Text = global::StringTable.axp(291707228);
            // 
            // ÖffnenToolStripButton
            // 
            OpenToolButton().DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            OpenToolButton().Image = ((global::System.Drawing.Image)(resources.GetObject(global::StringTable.axp(291707243))));
            OpenToolButton().ImageTransparentColor = global::System.Drawing.Color.Magenta;
            OpenToolButton().Name = global::StringTable.axp(291707145);
            OpenToolButton().Size = new global::System.Drawing.Size(23, 22);
            OpenToolButton().Text = global::StringTable.axp(291707173);
            // 
            // SpeichernToolStripButton
            // 
            SaveToolButton().DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            SaveToolButton().Image = ((global::System.Drawing.Image)(resources.GetObject(global::StringTable.axp(291707191))));
            SaveToolButton().ImageTransparentColor = global::System.Drawing.Color.Magenta;
            SaveToolButton().Name = global::StringTable.axp(291702488);
            SaveToolButton().Size = new global::System.Drawing.Size(23, 22);
            SaveToolButton().Text = global::StringTable.axp(291702523);
            // 
            // MenuStrip1
            // 
            MainMenuBar().Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            (global::System.Windows.Forms.ToolStripItem)(FileMenuItem())});
            MainMenuBar().Location = new global::System.Drawing.Point(0, 0);
            MainMenuBar().Name = global::StringTable.axp(291702408);
            MainMenuBar().Size = new global::System.Drawing.Size(661, 24);
            MainMenuBar().TabIndex = 6;
            MainMenuBar().Text = global::StringTable.axp(291702408);
            // 
            // DateiToolStripMenuItem
            // 
            FileMenuItem().Name = global::StringTable.axp(291702425);
            FileMenuItem().Size = new global::System.Drawing.Size(44, 20);
            FileMenuItem().Text = global::StringTable.axp(291702458);
            // 
            // Column1
            // 
            FirstColumn().Frozen = true;
            FirstColumn().HeaderText = global::StringTable.axp(291702343);
            FirstColumn().Name = global::StringTable.axp(291702355);
            FirstColumn().ReadOnly = true;
            FirstColumn().Width = 70;
            // 
            // Column2
            // 
            SecondColumn().Frozen = true;
            SecondColumn().HeaderText = global::StringTable.axp(291731309);
            SecondColumn().Name = global::StringTable.axp(291702365);
            // 
            // FlowLayoutPanel1
            // 
            FlowPanel().BackColor = global::System.Drawing.SystemColors.Control;
            FlowPanel().BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            FlowPanel().Controls.Add((global::System.Windows.Forms.Control)(TitleLabel()));
            FlowPanel().Controls.Add((global::System.Windows.Forms.Control)(NameTextBox()));
            FlowPanel().Location = new global::System.Drawing.Point(0, 20);
            FlowPanel().Margin = new global::System.Windows.Forms.Padding(0);
            FlowPanel().Name = global::StringTable.axp(291729006);
            FlowPanel().Size = new global::System.Drawing.Size(419, 26);
            FlowPanel().TabIndex = 1;
            // 
            // Label1
            // 
            TitleLabel().AutoSize = true;
            TitleLabel().Font = new global::System.Drawing.Font((global::StringTable.axp(291732157)), 9.75F, global::System.Drawing.FontStyle.Bold);
            TitleLabel().Location = new global::System.Drawing.Point(0, 4);
            TitleLabel().Margin = new global::System.Windows.Forms.Padding(0, 4, 0, 4);
            TitleLabel().Name = global::StringTable.axp(291723320);
            TitleLabel().Size = new global::System.Drawing.Size(51, 16);
            TitleLabel().TabIndex = 0;
            TitleLabel().Text = global::StringTable.axp(291723320);
            // 
            // TextBox1
            // 
            NameTextBox().Font = new global::System.Drawing.Font((global::StringTable.axp(291732157)), 9.75F, global::System.Drawing.FontStyle.Bold);
            NameTextBox().Location = new global::System.Drawing.Point(51, 1);
            NameTextBox().Margin = new global::System.Windows.Forms.Padding(0, 1, 0, 1);
            NameTextBox().Name = global::StringTable.axp(291723305);
            NameTextBox().Size = new global::System.Drawing.Size(39, 22);
            NameTextBox().TabIndex = 1;
            // 
            // FormKfdAssistent
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new global::System.Drawing.Size(661, 402);
            this.Controls.Add((global::System.Windows.Forms.Control)(DataGrid()));
            this.Controls.Add((global::System.Windows.Forms.Control)(SideToolStrip()));
            this.Controls.Add((global::System.Windows.Forms.Control)(MainToolStrip()));
            this.Controls.Add((global::System.Windows.Forms.Control)(MainMenuBar()));
            this.Controls.Add((global::System.Windows.Forms.Control)(ContentPanel()));
            MainMenuStrip = MainMenuBar();
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = global::StringTable.axp(291702383);
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = global::StringTable.axp(291702383);
            ContentPanel().ResumeLayout(false);
            MainToolStrip().ResumeLayout(false);
            MainToolStrip().PerformLayout();
            SideToolStrip().ResumeLayout(false);
            SideToolStrip().PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(DataGrid())).EndInit();
            MainMenuBar().ResumeLayout(false);
            MainMenuBar().PerformLayout();
            FlowPanel().ResumeLayout(false);
            FlowPanel().PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        internal virtual Panel ContentPanel()
		{
			return this.contentPanel;
		}

		
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void ContentPanel(Panel value)
		{
			this.contentPanel = value;
		}

		
		internal virtual ToolStrip MainToolStrip()
		{
			return this.mainToolStrip;
		}

		
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void MainToolStrip(ToolStrip value)
		{
			this.mainToolStrip = value;
		}

		
		internal virtual ToolStrip SideToolStrip()
		{
			return this.sideToolStrip;
		}

		
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SideToolStrip(ToolStrip value)
		{
			this.sideToolStrip = value;
		}

		
		internal virtual ToolStripButton FirstSideButton()
		{
			return this.firstSideButton;
		}

		
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void FirstSideButton(ToolStripButton value)
		{
			EventHandler value2 = new EventHandler(FirstSideButton_Click);
			ToolStripButton toolStripButton = this.firstSideButton;
			if (toolStripButton != null)
			{
				toolStripButton.Click -= value2;
			}
			this.firstSideButton = value;
			toolStripButton = this.firstSideButton;
			if (toolStripButton != null)
			{
				toolStripButton.Click += value2;
			}
		}

		
		internal virtual ToolStripButton SecondSideButton()
		{
			return this.secondSideButton;
		}

		
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SecondSideButton(ToolStripButton value)
		{
			this.secondSideButton = value;
		}

		
		internal virtual ToolStripButton ThirdSideButton()
		{
			return this.thirdSideButton;
		}

		
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void ThirdSideButton(ToolStripButton value)
		{
			this.thirdSideButton = value;
		}

		
		internal virtual ToolStripButton FifthSideButton()
		{
			return this.fifthSideButton;
		}

		
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void FifthSideButton(ToolStripButton value)
		{
			EventHandler value2 = new EventHandler(FifthSideButton_Click);
			ToolStripButton toolStripButton = this.fifthSideButton;
			if (toolStripButton != null)
			{
				toolStripButton.Click -= value2;
			}
			this.fifthSideButton = value;
			toolStripButton = this.fifthSideButton;
			if (toolStripButton != null)
			{
				toolStripButton.Click += value2;
			}
		}

		
		internal virtual ToolStripButton SixthSideButton()
		{
			return this.sixthSideButton;
		}

		
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SixthSideButton(ToolStripButton value)
		{
			this.sixthSideButton = value;
		}

		
		internal virtual ToolStripButton FourthSideButton()
		{
			return this.fourthSideButton;
		}

		
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void FourthSideButton(ToolStripButton value)
		{
			this.fourthSideButton = value;
		}

		
		internal virtual ToolStripButton NewToolButton()
		{
			return this.newToolButton;
		}

		
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void NewToolButton(ToolStripButton value)
		{
			this.newToolButton = value;
		}

		
		internal virtual ToolStripButton OpenToolButton()
		{
			return this.openToolButton;
		}

		
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void OpenToolButton(ToolStripButton value)
		{
			this.openToolButton = value;
		}

		
		internal virtual ToolStripButton SaveToolButton()
		{
			return this.saveToolButton;
		}

		
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SaveToolButton(ToolStripButton value)
		{
			this.saveToolButton = value;
		}

		
		internal virtual ToolStripSeparator FirstToolSeparator()
		{
			return this.firstToolSeparator;
		}

		
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void FirstToolSeparator(ToolStripSeparator value)
		{
			this.firstToolSeparator = value;
		}

		
		internal virtual ToolStripComboBox FirstToolComboBox()
		{
			return this.firstToolComboBox;
		}

		
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void FirstToolComboBox(ToolStripComboBox value)
		{
			this.firstToolComboBox = value;
		}

		
		internal virtual ToolStripComboBox SecondToolComboBox()
		{
			return this.secondToolComboBox;
		}

		
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SecondToolComboBox(ToolStripComboBox value)
		{
			this.secondToolComboBox = value;
		}

		
		internal virtual ToolStripSeparator SecondToolSeparator()
		{
			return this.secondToolSeparator;
		}

		
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SecondToolSeparator(ToolStripSeparator value)
		{
			this.secondToolSeparator = value;
		}

		
		internal virtual DataGridView DataGrid()
		{
			return this.dataGrid;
		}

		
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void DataGrid(DataGridView value)
		{
			this.dataGrid = value;
		}

		
		internal virtual MenuStrip MainMenuBar()
		{
			return this.mainMenuBar;
		}

		
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void MainMenuBar(MenuStrip value)
		{
			this.mainMenuBar = value;
		}

		
		internal virtual ToolStripMenuItem FileMenuItem()
		{
			return this.fileMenuItem;
		}

		
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void FileMenuItem(ToolStripMenuItem value)
		{
			this.fileMenuItem = value;
		}

		
		internal virtual DataGridViewTextBoxColumn FirstColumn()
		{
			return this.firstColumn;
		}

		
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void FirstColumn(DataGridViewTextBoxColumn value)
		{
			this.firstColumn = value;
		}

		
		internal virtual DataGridViewTextBoxColumn SecondColumn()
		{
			return this.secondColumn;
		}

		
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SecondColumn(DataGridViewTextBoxColumn value)
		{
			this.secondColumn = value;
		}

		
		internal virtual FlowLayoutPanel FlowPanel()
		{
			return this.flowPanel;
		}

		
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void FlowPanel(FlowLayoutPanel value)
		{
			this.flowPanel = value;
		}

		
		internal virtual Label TitleLabel()
		{
			return this.titleLabel;
		}

		
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void TitleLabel(Label value)
		{
			this.titleLabel = value;
		}

		
		internal virtual TextBox NameTextBox()
		{
			return this.nameTextBox;
		}

		
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void NameTextBox(TextBox value)
		{
			this.nameTextBox = value;
		}
		private void FirstSideButton_Click(object sender, System.EventArgs e)
		{
			this.FillFirstTemplate();
		}
		private void FillCommonRows(string value)
		{
			this.DataGrid()[0, 0].Value = global::StringTable.axp(291731390);
			this.DataGrid()[1, 0].Value = value;
			this.DataGrid()[0, 1].Value = global::StringTable.axp(291702278);
			this.DataGrid()[0, 2].Value = global::StringTable.axp(291702294);
			this.DataGrid()[0, 3].Value = global::StringTable.axp(291702305);
			this.DataGrid()[0, 4].Value = global::StringTable.axp(291702316);
			this.DataGrid()[1, 4].Value = global::StringTable.axp(291702329);
		}
		private void FillFirstTemplate()
		{
			this.DataGrid().Rows.Clear();
			this.DataGrid().Rows.Add(6);
			this.FillCommonRows(global::StringTable.axp(291702724));
			this.DataGrid()[0, 5].Value = global::StringTable.axp(291702742);
			this.DataGrid()[1, 5].Value = global::StringTable.axp(291733354);
		}
		private void FillFifthTemplate()
		{
			this.DataGrid().Rows.Clear();
			this.DataGrid().Rows.Add(10);
			this.FillCommonRows(global::StringTable.axp(291702776));
			this.DataGrid()[0, 5].Value = global::StringTable.axp(291702666);
			this.DataGrid()[0, 6].Value = global::StringTable.axp(291702672);
			this.DataGrid()[0, 7].Value = global::StringTable.axp(291702686);
			this.DataGrid()[0, 8].Value = global::StringTable.axp(291702693);
			this.DataGrid()[1, 8].Value = global::StringTable.axp(291702329);
			this.DataGrid()[0, 9].Value = global::StringTable.axp(291702742);
			this.DataGrid()[1, 9].Value = global::StringTable.axp(291722914);
		}
		private void FifthSideButton_Click(object sender, System.EventArgs e)
		{
			this.FillFifthTemplate();
		}
		public FormKfdAssistent()
		{
            this.InitializeComponent();
		}
	}
}
