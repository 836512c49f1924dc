namespace TorriRen
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class FormPositionRename : global::System.Windows.Forms.Form
	{
		//Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
		[global::System.Diagnostics.DebuggerNonUserCode()]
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
		
		//Wird vom Windows Form-Designer benötigt.
		private global::System.ComponentModel.IContainer components;
		public FormPositionRename()
		{
			this.FormClosed += FormPositionRename_FormClosed;
			this.Shown += FormPositionRename_Shown;
			InitializeComponent();
		}
		
		//Hinweis: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
		//Das Bearbeiten ist mit dem Windows Form-Designer möglich.
		//Das Bearbeiten mit dem Code-Editor ist nicht möglich.
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FormPositionRename));
			GroupBoxRenameSettings = new global::System.Windows.Forms.GroupBox();
			LabelStar = new global::System.Windows.Forms.Label();
			Label8 = new global::System.Windows.Forms.Label();
			TextBoxIndexFormat = new global::System.Windows.Forms.TextBox();
			LabelIndexFormat = new global::System.Windows.Forms.Label();
			TextBoxSuffix = new global::System.Windows.Forms.TextBox();
			LabelSuffix = new global::System.Windows.Forms.Label();
			TextBoxIndexStep = new global::System.Windows.Forms.TextBox();
			LabelIndexStep = new global::System.Windows.Forms.Label();
			LabelIndexStart = new global::System.Windows.Forms.Label();
			LabelInfo = new global::System.Windows.Forms.Label();
			TextBoxIndexStart = new global::System.Windows.Forms.TextBox();
			LabelPrefix = new global::System.Windows.Forms.Label();
			TextBoxPrefix = new global::System.Windows.Forms.TextBox();
			GroupBoxPositions = new global::System.Windows.Forms.GroupBox();
			GroupBoxFilter = new global::System.Windows.Forms.GroupBox();
			LabelName = new global::System.Windows.Forms.Label();
			TextBoxFilter = new global::System.Windows.Forms.TextBox();
			LabelSelected = new global::System.Windows.Forms.Label();
			ButtonSelectInv = new global::System.Windows.Forms.Button();
			ButtonSelectAll = new global::System.Windows.Forms.Button();
			LabelListPositionsFrom = new global::System.Windows.Forms.Label();
			ComboBox1 = new global::System.Windows.Forms.ComboBox();
			ListView1 = new global::System.Windows.Forms.ListView();
			ColumnHeader1 = new global::System.Windows.Forms.ColumnHeader();
			ColumnHeader2 = new global::System.Windows.Forms.ColumnHeader();
			ColumnHeader3 = new global::System.Windows.Forms.ColumnHeader();
			ColumnHeader4 = new global::System.Windows.Forms.ColumnHeader();
			ColumnHeader5 = new global::System.Windows.Forms.ColumnHeader();
			ColumnHeader6 = new global::System.Windows.Forms.ColumnHeader();
			ColumnHeader8 = new global::System.Windows.Forms.ColumnHeader();
			ColumnHeader7 = new global::System.Windows.Forms.ColumnHeader();
			ColumnHeader9 = new global::System.Windows.Forms.ColumnHeader();
			ColumnHeader10 = new global::System.Windows.Forms.ColumnHeader();
			ProgressBar1 = new global::System.Windows.Forms.ProgressBar();
			TableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
			OK_Button = new global::System.Windows.Forms.Button();
			Cancel_Button = new global::System.Windows.Forms.Button();
			pBusy = new global::System.Windows.Forms.Panel();
			Label1 = new global::System.Windows.Forms.Label();
			GroupBoxRenameSettings.SuspendLayout();
			GroupBoxPositions.SuspendLayout();
			GroupBoxFilter.SuspendLayout();
			TableLayoutPanel1.SuspendLayout();
			pBusy.SuspendLayout();
			SuspendLayout();
			//
			//GroupBoxRenameSettings
			//
			GroupBoxRenameSettings.Controls.Add(LabelStar);
			GroupBoxRenameSettings.Controls.Add(Label8);
			GroupBoxRenameSettings.Controls.Add(TextBoxIndexFormat);
			GroupBoxRenameSettings.Controls.Add(LabelIndexFormat);
			GroupBoxRenameSettings.Controls.Add(TextBoxSuffix);
			GroupBoxRenameSettings.Controls.Add(LabelSuffix);
			GroupBoxRenameSettings.Controls.Add(TextBoxIndexStep);
			GroupBoxRenameSettings.Controls.Add(LabelIndexStep);
			GroupBoxRenameSettings.Controls.Add(LabelIndexStart);
			GroupBoxRenameSettings.Controls.Add(LabelInfo);
			GroupBoxRenameSettings.Controls.Add(TextBoxIndexStart);
			GroupBoxRenameSettings.Controls.Add(LabelPrefix);
			GroupBoxRenameSettings.Controls.Add(TextBoxPrefix);
			GroupBoxRenameSettings.Location = new global::System.Drawing.Point(424, 7);
			GroupBoxRenameSettings.Name = "GroupBoxRenameSettings";
			GroupBoxRenameSettings.Size = new global::System.Drawing.Size(213, 309);
			GroupBoxRenameSettings.TabIndex = 31;
			GroupBoxRenameSettings.TabStop = false;
			GroupBoxRenameSettings.Text = "Einstellung Position-Namen";
			//
			//LabelStar
			//
			LabelStar.AutoSize = true;
			LabelStar.Location = new global::System.Drawing.Point(6, 289);
			LabelStar.Name = "LabelStar";
			LabelStar.Size = new global::System.Drawing.Size(123, 13);
			LabelStar.TabIndex = 14;
			LabelStar.Text = "(*) bei Filter beachten";
			//
			//Label8
			//
			Label8.AutoSize = true;
			Label8.Location = new global::System.Drawing.Point(155, 101);
			Label8.Name = "Label8";
			Label8.Size = new global::System.Drawing.Size(46, 13);
			Label8.TabIndex = 13;
			Label8.Text = "digits: 3";
			//
			//TextBoxIndexFormat
			//
			TextBoxIndexFormat.Location = new global::System.Drawing.Point(107, 98);
			TextBoxIndexFormat.Name = "TextBoxIndexFormat";
			TextBoxIndexFormat.Size = new global::System.Drawing.Size(42, 20);
			TextBoxIndexFormat.TabIndex = 12;
			TextBoxIndexFormat.Text = "0";
			//
			//LabelIndexFormat
			//
			LabelIndexFormat.AutoSize = true;
			LabelIndexFormat.Location = new global::System.Drawing.Point(6, 101);
			LabelIndexFormat.Name = "LabelIndexFormat";
			LabelIndexFormat.Size = new global::System.Drawing.Size(65, 13);
			LabelIndexFormat.TabIndex = 11;
			LabelIndexFormat.Text = "Indexformatierung:";
			//
			//TextBoxSuffix
			//
			TextBoxSuffix.Location = new global::System.Drawing.Point(107, 124);
			TextBoxSuffix.Name = "TextBoxSuffix";
			TextBoxSuffix.Size = new global::System.Drawing.Size(100, 20);
			TextBoxSuffix.TabIndex = 10;
			//
			//LabelSuffix
			//
			LabelSuffix.AutoSize = true;
			LabelSuffix.Location = new global::System.Drawing.Point(6, 127);
			LabelSuffix.Name = "LabelSuffix";
			LabelSuffix.Size = new global::System.Drawing.Size(58, 13);
			LabelSuffix.TabIndex = 9;
			LabelSuffix.Text = "Suffix:";
			//
			//TextBoxIndexStep
			//
			TextBoxIndexStep.Location = new global::System.Drawing.Point(107, 72);
			TextBoxIndexStep.Name = "TextBoxIndexStep";
			TextBoxIndexStep.Size = new global::System.Drawing.Size(42, 20);
			TextBoxIndexStep.TabIndex = 8;
			TextBoxIndexStep.Text = "10";
			//
			//LabelIndexStep
			//
			LabelIndexStep.AutoSize = true;
			LabelIndexStep.Location = new global::System.Drawing.Point(6, 75);
			LabelIndexStep.Name = "LabelIndexStep";
			LabelIndexStep.Size = new global::System.Drawing.Size(65, 13);
			LabelIndexStep.TabIndex = 7;
			LabelIndexStep.Text = "Indexschritt:";
			//
			//LabelIndexStart
			//
			LabelIndexStart.AutoSize = true;
			LabelIndexStart.Location = new global::System.Drawing.Point(6, 48);
			LabelIndexStart.Name = "LabelIndexStart";
			LabelIndexStart.Size = new global::System.Drawing.Size(60, 13);
			LabelIndexStart.TabIndex = 6;
			LabelIndexStart.Text = "Indexstart:";
			//
			//LabelInfo
			//
			LabelInfo.AutoSize = true;
			LabelInfo.Location = new global::System.Drawing.Point(6, 156);
			LabelInfo.Name = "LabelInfo";
			LabelInfo.Size = new global::System.Drawing.Size(198, 26);
			LabelInfo.TabIndex = 5;
			LabelInfo.Text = StringTable.GetString(291741876);
			//
			//TextBoxIndexStart
			//
			TextBoxIndexStart.Location = new global::System.Drawing.Point(107, 45);
			TextBoxIndexStart.Name = "TextBoxIndexStart";
			TextBoxIndexStart.Size = new global::System.Drawing.Size(42, 20);
			TextBoxIndexStart.TabIndex = 3;
			TextBoxIndexStart.Text = "10";
			//
			//LabelPrefix
			//
			LabelPrefix.AutoSize = true;
			LabelPrefix.Location = new global::System.Drawing.Point(6, 22);
			LabelPrefix.Name = "LabelPrefix";
			LabelPrefix.Size = new global::System.Drawing.Size(62, 13);
			LabelPrefix.TabIndex = 1;
			LabelPrefix.Text = "Prefix für...";
			//
			//TextBoxPrefix
			//
			TextBoxPrefix.Location = new global::System.Drawing.Point(107, 19);
			TextBoxPrefix.MaxLength = 22;
			TextBoxPrefix.Name = "TextBoxPrefix";
			TextBoxPrefix.Size = new global::System.Drawing.Size(100, 20);
			TextBoxPrefix.TabIndex = 0;
			TextBoxPrefix.Text = "_";
			//
			//GroupBoxPositions
			//
			GroupBoxPositions.Controls.Add(pBusy);
			GroupBoxPositions.Controls.Add(GroupBoxFilter);
			GroupBoxPositions.Controls.Add(LabelSelected);
			GroupBoxPositions.Controls.Add(ButtonSelectInv);
			GroupBoxPositions.Controls.Add(ButtonSelectAll);
			GroupBoxPositions.Controls.Add(LabelListPositionsFrom);
			GroupBoxPositions.Controls.Add(ComboBox1);
			GroupBoxPositions.Controls.Add(ListView1);
			GroupBoxPositions.Location = new global::System.Drawing.Point(7, 7);
			GroupBoxPositions.Name = "GroupBoxPositions";
			GroupBoxPositions.Size = new global::System.Drawing.Size(411, 308);
			GroupBoxPositions.TabIndex = 30;
			GroupBoxPositions.TabStop = false;
			GroupBoxPositions.Text = "Positionen";
			//
			//GroupBoxFilter
			//
			GroupBoxFilter.Controls.Add(LabelName);
			GroupBoxFilter.Controls.Add(TextBoxFilter);
			GroupBoxFilter.Location = new global::System.Drawing.Point(6, 40);
			GroupBoxFilter.Name = "GroupBoxFilter";
			GroupBoxFilter.Size = new global::System.Drawing.Size(399, 49);
			GroupBoxFilter.TabIndex = 20;
			GroupBoxFilter.TabStop = false;
			GroupBoxFilter.Text = "Position filtern";
			//
			//LabelName
			//
			LabelName.AutoSize = true;
			LabelName.Location = new global::System.Drawing.Point(6, 22);
			LabelName.Name = "LabelName";
			LabelName.Size = new global::System.Drawing.Size(35, 13);
			LabelName.TabIndex = 10;
			LabelName.Text = "Name:";
			//
			//TextBoxFilter
			//
			TextBoxFilter.Location = new global::System.Drawing.Point(47, 19);
			TextBoxFilter.Name = "TextBoxFilter";
			TextBoxFilter.Size = new global::System.Drawing.Size(126, 20);
			TextBoxFilter.TabIndex = 9;
			//
			//LabelSelected
			//
			LabelSelected.AutoSize = true;
			LabelSelected.Location = new global::System.Drawing.Point(238, 283);
			LabelSelected.Name = "LabelSelected";
			LabelSelected.Size = new global::System.Drawing.Size(87, 13);
			LabelSelected.TabIndex = 19;
			LabelSelected.Text = "Marker in Liste gesetzt von/bis:";
			//
			//ButtonSelectInv
			//
			ButtonSelectInv.Location = new global::System.Drawing.Point(122, 277);
			ButtonSelectInv.Name = "ButtonSelectInv";
			ButtonSelectInv.Size = new global::System.Drawing.Size(110, 25);
			ButtonSelectInv.TabIndex = 18;
			ButtonSelectInv.Text = "alle umkehren";
			ButtonSelectInv.UseVisualStyleBackColor = true;
			//
			//ButtonSelectAll
			//
			ButtonSelectAll.Location = new global::System.Drawing.Point(6, 277);
			ButtonSelectAll.Name = "ButtonSelectAll";
			ButtonSelectAll.Size = new global::System.Drawing.Size(110, 25);
			ButtonSelectAll.TabIndex = 17;
			ButtonSelectAll.Text = "alle auswählen";
			ButtonSelectAll.UseVisualStyleBackColor = true;
			//
			//LabelListPositionsFrom
			//
			LabelListPositionsFrom.AutoSize = true;
			LabelListPositionsFrom.Location = new global::System.Drawing.Point(12, 16);
			LabelListPositionsFrom.Name = "LabelListPositionsFrom";
			LabelListPositionsFrom.Size = new global::System.Drawing.Size(91, 13);
			LabelListPositionsFrom.TabIndex = 6;
			LabelListPositionsFrom.Text = "Positionen von...";
			//
			//ComboBox1
			//
			ComboBox1.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			ComboBox1.FormattingEnabled = true;
			ComboBox1.Items.AddRange(new object[] {"Lokal", "Alle Dateien"});
			ComboBox1.Location = new global::System.Drawing.Point(141, 13);
			ComboBox1.Name = "ComboBox1";
			ComboBox1.Size = new global::System.Drawing.Size(151, 21);
			ComboBox1.TabIndex = 5;
			//
			//ListView1
			//
			ListView1.CheckBoxes = true;
			ListView1.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {ColumnHeader1, ColumnHeader2, ColumnHeader3, ColumnHeader4, ColumnHeader5, ColumnHeader6, ColumnHeader8, ColumnHeader7, ColumnHeader9, ColumnHeader10});
			ListView1.FullRowSelect = true;
			ListView1.GridLines = true;
			ListView1.Location = new global::System.Drawing.Point(6, 95);
			ListView1.Name = "ListView1";
			ListView1.ShowItemToolTips = true;
			ListView1.Size = new global::System.Drawing.Size(399, 176);
			ListView1.TabIndex = 4;
			ListView1.UseCompatibleStateImageBehavior = false;
			ListView1.View = global::System.Windows.Forms.View.Details;
			//
			//ColumnHeader1
			//
			ColumnHeader1.Text = "Prüfkode";
			//
			//ColumnHeader2
			//
			ColumnHeader2.Text = "Name";
			ColumnHeader2.Width = 80;
			//
			//ColumnHeader3
			//
			ColumnHeader3.Text = "Neuer Name";
			ColumnHeader3.Width = 80;
			//
			//ColumnHeader4
			//
			ColumnHeader4.Text = "Datei";
			ColumnHeader4.Width = 100;
			//
			//ColumnHeader5
			//
			ColumnHeader5.Text = "Variable";
			ColumnHeader5.Width = 200;
			//
			//ColumnHeader6
			//
			ColumnHeader6.Text = "Section";
			//
			//ColumnHeader8
			//
			ColumnHeader8.Text = "Datei-Type";
			ColumnHeader8.Width = 0;
			//
			//ColumnHeader7
			//
			ColumnHeader7.Text = "id-Item";
			ColumnHeader7.Width = 0;
			//
			//ColumnHeader9
			//
			ColumnHeader9.Text = "id-Variable/Position";
			ColumnHeader9.Width = 0;
			//
			//ColumnHeader10
			//
			ColumnHeader10.Text = "Prüfkode original";
			ColumnHeader10.Width = 0;
			//
			//ProgressBar1
			//
			ProgressBar1.Location = new global::System.Drawing.Point(7, 321);
			ProgressBar1.Maximum = 20;
			ProgressBar1.Name = "ProgressBar1";
			ProgressBar1.Size = new global::System.Drawing.Size(630, 25);
			ProgressBar1.Step = 1;
			ProgressBar1.TabIndex = 29;
			ProgressBar1.UseWaitCursor = true;
			ProgressBar1.Visible = false;
			//
			//TableLayoutPanel1
			//
			TableLayoutPanel1.Anchor = (global::System.Windows.Forms.AnchorStyles) (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right);
			TableLayoutPanel1.ColumnCount = 2;
			TableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
			TableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
			TableLayoutPanel1.Controls.Add(OK_Button, 0, 0);
			TableLayoutPanel1.Controls.Add(Cancel_Button, 1, 0);
			TableLayoutPanel1.Location = new global::System.Drawing.Point(491, 319);
			TableLayoutPanel1.Name = "TableLayoutPanel1";
			TableLayoutPanel1.RowCount = 1;
			TableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
			TableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 29f));
			TableLayoutPanel1.Size = new global::System.Drawing.Size(146, 29);
			TableLayoutPanel1.TabIndex = 28;
			//
			//OK_Button
			//
			OK_Button.Anchor = global::System.Windows.Forms.AnchorStyles.None;
			OK_Button.Location = new global::System.Drawing.Point(3, 3);
			OK_Button.Name = "OK_Button";
			OK_Button.Size = new global::System.Drawing.Size(67, 23);
			OK_Button.TabIndex = 0;
			OK_Button.Text = "OK";
			//
			//Cancel_Button
			//
			Cancel_Button.Anchor = global::System.Windows.Forms.AnchorStyles.None;
			Cancel_Button.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			Cancel_Button.Location = new global::System.Drawing.Point(76, 3);
			Cancel_Button.Name = "Cancel_Button";
			Cancel_Button.Size = new global::System.Drawing.Size(67, 23);
			Cancel_Button.TabIndex = 1;
			Cancel_Button.Text = "Abbrechen";
			//
			//pBusy
			//
			pBusy.BackColor = global::System.Drawing.Color.FromArgb(0, 170, 255);
			pBusy.Controls.Add(Label1);
			pBusy.Location = new global::System.Drawing.Point(100, 150);
			pBusy.Name = "pBusy";
			pBusy.Padding = new global::System.Windows.Forms.Padding(4);
			pBusy.Size = new global::System.Drawing.Size(204, 57);
			pBusy.TabIndex = 32;
			pBusy.Visible = false;
			//
			//Label1
			//
			Label1.BackColor = global::System.Drawing.SystemColors.Control;
			Label1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			Label1.Location = new global::System.Drawing.Point(4, 4);
			Label1.Name = "Label1";
			Label1.Size = new global::System.Drawing.Size(196, 49);
			Label1.TabIndex = 0;
			Label1.Text = "Anwendung ist beschäftigt...";
			Label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			//
			//FormPositionRename
			//
			AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = Cancel_Button;
			ClientSize = new global::System.Drawing.Size(644, 355);
			Controls.Add(GroupBoxRenameSettings);
			Controls.Add(GroupBoxPositions);
			Controls.Add(ProgressBar1);
			Controls.Add(TableLayoutPanel1);
			FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
			Icon = ((global::System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FormPositionRename";
			ShowInTaskbar = false;
			StartPosition = global::System.Windows.Forms.FormStartPosition.Manual;
			Text = "FormPositionRename";
			GroupBoxRenameSettings.ResumeLayout(false);
			GroupBoxRenameSettings.PerformLayout();
			GroupBoxPositions.ResumeLayout(false);
			GroupBoxPositions.PerformLayout();
			pBusy.ResumeLayout(false);
			GroupBoxFilter.ResumeLayout(false);
			GroupBoxFilter.PerformLayout();
			TableLayoutPanel1.ResumeLayout(false);
			ResumeLayout(false);
		}
		
		private global::System.Windows.Forms.GroupBox withEventsField_GroupBoxRenameSettings;
		private global::System.Windows.Forms.Label withEventsField_LabelStar;
		private global::System.Windows.Forms.Label withEventsField_Label8;
		private global::System.Windows.Forms.TextBox withEventsField_TextBoxIndexFormat;
		private global::System.Windows.Forms.Label withEventsField_LabelIndexFormat;
		private global::System.Windows.Forms.TextBox withEventsField_TextBoxSuffix;
		private global::System.Windows.Forms.Label withEventsField_LabelSuffix;
		private global::System.Windows.Forms.TextBox withEventsField_TextBoxIndexStep;
		private global::System.Windows.Forms.Label withEventsField_LabelIndexStep;
		private global::System.Windows.Forms.Label withEventsField_LabelIndexStart;
		private global::System.Windows.Forms.Label withEventsField_LabelInfo;
		private global::System.Windows.Forms.TextBox withEventsField_TextBoxIndexStart;
		private global::System.Windows.Forms.Label withEventsField_LabelPrefix;
		private global::System.Windows.Forms.TextBox withEventsField_TextBoxPrefix;
		private global::System.Windows.Forms.GroupBox withEventsField_GroupBoxPositions;
		private global::System.Windows.Forms.GroupBox withEventsField_GroupBoxFilter;
		private global::System.Windows.Forms.Label withEventsField_LabelName;
		private global::System.Windows.Forms.TextBox withEventsField_TextBoxFilter;
		private global::System.Windows.Forms.Label withEventsField_LabelSelected;
		private global::System.Windows.Forms.Button withEventsField_ButtonSelectInv;
		private global::System.Windows.Forms.Button withEventsField_ButtonSelectAll;
		private global::System.Windows.Forms.Label withEventsField_LabelListPositionsFrom;
		private global::System.Windows.Forms.ComboBox withEventsField_ComboBox1;
		private global::System.Windows.Forms.ListView withEventsField_ListView1;
		private global::System.Windows.Forms.ColumnHeader withEventsField_ColumnHeader1;
		private global::System.Windows.Forms.ColumnHeader withEventsField_ColumnHeader2;
		private global::System.Windows.Forms.ColumnHeader withEventsField_ColumnHeader3;
		private global::System.Windows.Forms.ColumnHeader withEventsField_ColumnHeader4;
		private global::System.Windows.Forms.ColumnHeader withEventsField_ColumnHeader5;
		private global::System.Windows.Forms.ColumnHeader withEventsField_ColumnHeader6;
		private global::System.Windows.Forms.ColumnHeader withEventsField_ColumnHeader8;
		private global::System.Windows.Forms.ColumnHeader withEventsField_ColumnHeader7;
		private global::System.Windows.Forms.ProgressBar withEventsField_ProgressBar1;
		private global::System.Windows.Forms.TableLayoutPanel withEventsField_TableLayoutPanel1;
		private global::System.Windows.Forms.Button withEventsField_OK_Button;
		private global::System.Windows.Forms.Button withEventsField_Cancel_Button;
		private global::System.Windows.Forms.ColumnHeader withEventsField_ColumnHeader9;
		private global::System.Windows.Forms.ColumnHeader withEventsField_ColumnHeader10;
		private global::System.Windows.Forms.Panel withEventsField_pBusy;
		private global::System.Windows.Forms.Label withEventsField_Label1;
		
		internal virtual global::System.Windows.Forms.GroupBox GroupBoxRenameSettings
		{
			get
			{
				return withEventsField_GroupBoxRenameSettings;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GroupBoxRenameSettings = value;
			}
		}
		internal virtual global::System.Windows.Forms.Label LabelStar
		{
			get
			{
				return withEventsField_LabelStar;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_LabelStar = value;
			}
		}
		internal virtual global::System.Windows.Forms.Label Label8
		{
			get
			{
				return withEventsField_Label8;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_Label8 = value;
			}
		}
		internal virtual global::System.Windows.Forms.TextBox TextBoxIndexFormat
		{
			get
			{
				return withEventsField_TextBoxIndexFormat;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler TextBoxIndexFormat_TextChangedEventHandler = TextBoxIndexFormat_TextChanged;
				global::System.Windows.Forms.TextBox TextBoxForm = withEventsField_TextBoxIndexFormat;
				if (TextBoxForm != null)
				{
					TextBoxForm.TextChanged -= TextBoxIndexFormat_TextChangedEventHandler;
				}
				withEventsField_TextBoxIndexFormat = value;
				TextBoxForm = withEventsField_TextBoxIndexFormat;
				if (TextBoxForm != null)
				{
					TextBoxForm.TextChanged += TextBoxIndexFormat_TextChangedEventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.Label LabelIndexFormat
		{
			get
			{
				return withEventsField_LabelIndexFormat;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_LabelIndexFormat = value;
			}
		}
		internal virtual global::System.Windows.Forms.TextBox TextBoxSuffix
		{
			get
			{
				return withEventsField_TextBoxSuffix;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler TextBoxSuffix_TextChangedEventHandler = TextBoxSuffix_TextChanged;
				global::System.Windows.Forms.TextBox TextBoxForm = withEventsField_TextBoxSuffix;
				if (TextBoxForm != null)
				{
					TextBoxForm.TextChanged -= TextBoxSuffix_TextChangedEventHandler;
				}
				withEventsField_TextBoxSuffix = value;
				TextBoxForm = withEventsField_TextBoxSuffix;
				if (TextBoxForm != null)
				{
					TextBoxForm.TextChanged += TextBoxSuffix_TextChangedEventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.Label LabelSuffix
		{
			get
			{
				return withEventsField_LabelSuffix;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_LabelSuffix = value;
			}
		}
		internal virtual global::System.Windows.Forms.TextBox TextBoxIndexStep
		{
			get
			{
				return withEventsField_TextBoxIndexStep;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler TextBoxIndexStep_TextChangedEventHandler = TextBoxIndexStep_TextChanged;
				global::System.Windows.Forms.TextBox TextBoxForm = withEventsField_TextBoxIndexStep;
				if (TextBoxForm != null)
				{
					TextBoxForm.TextChanged -= TextBoxIndexStep_TextChangedEventHandler;
				}
				withEventsField_TextBoxIndexStep = value;
				TextBoxForm = withEventsField_TextBoxIndexStep;
				if (TextBoxForm != null)
				{
					TextBoxForm.TextChanged += TextBoxIndexStep_TextChangedEventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.Label LabelIndexStep
		{
			get
			{
				return withEventsField_LabelIndexStep;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_LabelIndexStep = value;
			}
		}
		internal virtual global::System.Windows.Forms.Label LabelIndexStart
		{
			get
			{
				return withEventsField_LabelIndexStart;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_LabelIndexStart = value;
			}
		}
		internal virtual global::System.Windows.Forms.Label LabelInfo
		{
			get
			{
				return withEventsField_LabelInfo;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_LabelInfo = value;
			}
		}
		internal virtual global::System.Windows.Forms.TextBox TextBoxIndexStart
		{
			get
			{
				return withEventsField_TextBoxIndexStart;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler TextBoxIndexStart_TextChangedEventHandler = TextBoxIndexStart_TextChanged;
				global::System.Windows.Forms.TextBox TextBoxForm = withEventsField_TextBoxIndexStart;
				if (TextBoxForm != null)
				{
					TextBoxForm.TextChanged -= TextBoxIndexStart_TextChangedEventHandler;
				}
				withEventsField_TextBoxIndexStart = value;
				TextBoxForm = withEventsField_TextBoxIndexStart;
				if (TextBoxForm != null)
				{
					TextBoxForm.TextChanged += TextBoxIndexStart_TextChangedEventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.Label LabelPrefix
		{
			get
			{
				return withEventsField_LabelPrefix;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_LabelPrefix = value;
			}
		}
		internal virtual global::System.Windows.Forms.TextBox TextBoxPrefix
		{
			get
			{
				return withEventsField_TextBoxPrefix;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler TextBoxPrefix_TextChangedEventHandler = TextBoxPrefix_TextChanged;
				global::System.Windows.Forms.TextBox TextBoxForm = withEventsField_TextBoxPrefix;
				if (TextBoxForm != null)
				{
					TextBoxForm.TextChanged -= TextBoxPrefix_TextChangedEventHandler;
				}
				withEventsField_TextBoxPrefix = value;
				TextBoxForm = withEventsField_TextBoxPrefix;
				if (TextBoxForm != null)
				{
					TextBoxForm.TextChanged += TextBoxPrefix_TextChangedEventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.GroupBox GroupBoxPositions
		{
			get
			{
				return withEventsField_GroupBoxPositions;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GroupBoxPositions = value;
			}
		}
		internal virtual global::System.Windows.Forms.GroupBox GroupBoxFilter
		{
			get
			{
				return withEventsField_GroupBoxFilter;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_GroupBoxFilter = value;
			}
		}
		internal virtual global::System.Windows.Forms.Label LabelName
		{
			get
			{
				return withEventsField_LabelName;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_LabelName = value;
			}
		}
		internal virtual global::System.Windows.Forms.TextBox TextBoxFilter
		{
			get
			{
				return withEventsField_TextBoxFilter;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler TextBoxFilter_TextChangedEventHandler = TextBoxFilter_TextChanged;
				global::System.Windows.Forms.TextBox TextBoxForm = withEventsField_TextBoxFilter;
				if (TextBoxForm != null)
				{
					TextBoxForm.TextChanged -= TextBoxFilter_TextChangedEventHandler;
				}
				withEventsField_TextBoxFilter = value;
				TextBoxForm = withEventsField_TextBoxFilter;
				if (TextBoxForm != null)
				{
					TextBoxForm.TextChanged += TextBoxFilter_TextChangedEventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.Label LabelSelected
		{
			get
			{
				return withEventsField_LabelSelected;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_LabelSelected = value;
			}
		}
		internal virtual global::System.Windows.Forms.Button ButtonSelectInv
		{
			get
			{
				return withEventsField_ButtonSelectInv;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler ButtonSelectInv_ClickEventHandler = ButtonSelectInv_Click;
				global::System.Windows.Forms.Button ButtonSelectInvForm = withEventsField_ButtonSelectInv;
				if (ButtonSelectInvForm != null)
				{
					ButtonSelectInvForm.Click -= ButtonSelectInv_ClickEventHandler;
				}
				withEventsField_ButtonSelectInv = value;
				ButtonSelectInvForm = withEventsField_ButtonSelectInv;
				if (ButtonSelectInvForm != null)
				{
					ButtonSelectInvForm.Click += ButtonSelectInv_ClickEventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.Button ButtonSelectAll
		{
			get
			{
				return withEventsField_ButtonSelectAll;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler ButtonSelectAll_ClickEventHandler = ButtonSelectAll_Click;
				global::System.Windows.Forms.Button ButtonSelectAllForm = withEventsField_ButtonSelectAll;
				if (ButtonSelectAllForm != null)
				{
					ButtonSelectAllForm.Click -= ButtonSelectAll_ClickEventHandler;
				}
				withEventsField_ButtonSelectAll = value;
				ButtonSelectAllForm = withEventsField_ButtonSelectAll;
				if (ButtonSelectAllForm != null)
				{
					ButtonSelectAllForm.Click += ButtonSelectAll_ClickEventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.Label LabelListPositionsFrom
		{
			get
			{
				return withEventsField_LabelListPositionsFrom;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_LabelListPositionsFrom = value;
			}
		}
		internal virtual global::System.Windows.Forms.ComboBox ComboBox1
		{
			get
			{
				return withEventsField_ComboBox1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler ComboBox1_SelectedIndexChangedEventHandler = ComboBox1_SelectedIndexChanged;
				global::System.Windows.Forms.ComboBox ComboForm = withEventsField_ComboBox1;
				if (ComboForm != null)
				{
					ComboForm.SelectedIndexChanged -= ComboBox1_SelectedIndexChangedEventHandler;
				}
				withEventsField_ComboBox1 = value;
				ComboForm = withEventsField_ComboBox1;
				if (ComboForm != null)
				{
					ComboForm.SelectedIndexChanged += ComboBox1_SelectedIndexChangedEventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.ListView ListView1
		{
			get
			{
				return withEventsField_ListView1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.Windows.Forms.ItemCheckEventHandler ListView1_ItemCheckEventHandler = ListView1_ItemCheck;
				global::System.Windows.Forms.ItemCheckedEventHandler ListView1_ItemCheckedEventHandler = ListView1_ItemChecked;
				global::System.Windows.Forms.ListView ListForm = withEventsField_ListView1;
				if (ListForm != null)
				{
					ListForm.ItemCheck -= ListView1_ItemCheckEventHandler;
					ListForm.ItemChecked -= ListView1_ItemCheckedEventHandler;
				}
				withEventsField_ListView1 = value;
				ListForm = withEventsField_ListView1;
				if (ListForm != null)
				{
					ListForm.ItemCheck += ListView1_ItemCheckEventHandler;
					ListForm.ItemChecked += ListView1_ItemCheckedEventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.ColumnHeader ColumnHeader1
		{
			get
			{
				return withEventsField_ColumnHeader1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_ColumnHeader1 = value;
			}
		}
		internal virtual global::System.Windows.Forms.ColumnHeader ColumnHeader2
		{
			get
			{
				return withEventsField_ColumnHeader2;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_ColumnHeader2 = value;
			}
		}
		internal virtual global::System.Windows.Forms.ColumnHeader ColumnHeader3
		{
			get
			{
				return withEventsField_ColumnHeader3;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_ColumnHeader3 = value;
			}
		}
		internal virtual global::System.Windows.Forms.ColumnHeader ColumnHeader4
		{
			get
			{
				return withEventsField_ColumnHeader4;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_ColumnHeader4 = value;
			}
		}
		internal virtual global::System.Windows.Forms.ColumnHeader ColumnHeader5
		{
			get
			{
				return withEventsField_ColumnHeader5;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_ColumnHeader5 = value;
			}
		}
		internal virtual global::System.Windows.Forms.ColumnHeader ColumnHeader6
		{
			get
			{
				return withEventsField_ColumnHeader6;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_ColumnHeader6 = value;
			}
		}
		internal virtual global::System.Windows.Forms.ColumnHeader ColumnHeader8
		{
			get
			{
				return withEventsField_ColumnHeader8;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_ColumnHeader8 = value;
			}
		}
		internal virtual global::System.Windows.Forms.ColumnHeader ColumnHeader7
		{
			get
			{
				return withEventsField_ColumnHeader7;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_ColumnHeader7 = value;
			}
		}
		internal virtual global::System.Windows.Forms.ProgressBar ProgressBar1
		{
			get
			{
				return withEventsField_ProgressBar1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_ProgressBar1 = value;
			}
		}
		internal virtual global::System.Windows.Forms.TableLayoutPanel TableLayoutPanel1
		{
			get
			{
				return withEventsField_TableLayoutPanel1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_TableLayoutPanel1 = value;
			}
		}
		internal virtual global::System.Windows.Forms.Button OK_Button
		{
			get
			{
				return withEventsField_OK_Button;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler OK_Button_ClickEventHandler = OK_Button_Click;
				global::System.Windows.Forms.Button OK_ButtonForm = withEventsField_OK_Button;
				if (OK_ButtonForm != null)
				{
					OK_ButtonForm.Click -= OK_Button_ClickEventHandler;
				}
				withEventsField_OK_Button = value;
				OK_ButtonForm = withEventsField_OK_Button;
				if (OK_ButtonForm != null)
				{
					OK_ButtonForm.Click += OK_Button_ClickEventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.Button Cancel_Button
		{
			get
			{
				return withEventsField_Cancel_Button;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_Cancel_Button = value;
			}
		}
		internal virtual global::System.Windows.Forms.ColumnHeader ColumnHeader9
		{
			get
			{
				return withEventsField_ColumnHeader9;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_ColumnHeader9 = value;
			}
		}
		internal virtual global::System.Windows.Forms.ColumnHeader ColumnHeader10
		{
			get
			{
				return withEventsField_ColumnHeader10;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_ColumnHeader10 = value;
			}
		}
		internal virtual global::System.Windows.Forms.Panel pBusy
		{
			get
			{
				return withEventsField_pBusy;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_pBusy = value;
			}
		}
		internal virtual global::System.Windows.Forms.Label Label1
		{
			get
			{
				return withEventsField_Label1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_Label1 = value;
			}
		}
	}
}
