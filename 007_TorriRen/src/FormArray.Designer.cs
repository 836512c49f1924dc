using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
	[DesignerGenerated()]
	public class FormArray : Form
	{
		private IContainer components;

		[AccessedThroughProperty("CancelButton")]
		private Button _CancelButton;

		[AccessedThroughProperty("InputGroup")]
		private GroupBox _InputGroup;

		[AccessedThroughProperty("IncludeHeaderCheck")]
		private CheckBox _IncludeHeaderCheck;

		[AccessedThroughProperty("VariableTypeLabel")]
		private Label _VariableTypeLabel;

		[AccessedThroughProperty("VariableTypeBox")]
		private ComboBox _VariableTypeBox;

		[AccessedThroughProperty("SuffixBox")]
		private TextBox _SuffixBox;

		[AccessedThroughProperty("SuffixLabel")]
		private Label _SuffixLabel;

		[AccessedThroughProperty("ThirdDimensionCount")]
		private NumericUpDown _ThirdDimensionCount;

		[AccessedThroughProperty("SecondDimensionCount")]
		private NumericUpDown _SecondDimensionCount;

		[AccessedThroughProperty("FirstDimensionCount")]
		private NumericUpDown _FirstDimensionCount;

		[AccessedThroughProperty("SizeLabel")]
		private Label _SizeLabel;

		[AccessedThroughProperty("PrefixBox")]
		private TextBox _PrefixBox;

		[AccessedThroughProperty("PrefixLabel")]
		private Label _PrefixLabel;

		[AccessedThroughProperty("OutputGroup")]
		private GroupBox _OutputGroup;

		[AccessedThroughProperty("OutputBox")]
		private TextBox _OutputBox;

		[AccessedThroughProperty("CopyButton")]
		private Button _CopyButton;

		[AccessedThroughProperty("ThreeDimRadio")]
		private RadioButton _ThreeDimRadio;

		[AccessedThroughProperty("TwoDimRadio")]
		private RadioButton _TwoDimRadio;

		[AccessedThroughProperty("OneDimRadio")]
		private RadioButton _OneDimRadio;

		public FormArray()
		{
			FormClosed += new FormClosedEventHandler(FormArray_FormClosed);
			Shown += new EventHandler(FormArray_Shown);
			InitializeComponent();
		}

		[DebuggerNonUserCode()]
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

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormArray));
			this.CancelButton = new Button();
			this.InputGroup = new GroupBox();
			this.ThreeDimRadio = new RadioButton();
			this.TwoDimRadio = new RadioButton();
			this.OneDimRadio = new RadioButton();
			this.SuffixBox = new TextBox();
			this.SuffixLabel = new Label();
			this.ThirdDimensionCount = new NumericUpDown();
			this.SecondDimensionCount = new NumericUpDown();
			this.FirstDimensionCount = new NumericUpDown();
			this.SizeLabel = new Label();
			this.PrefixBox = new TextBox();
			this.PrefixLabel = new Label();
			this.VariableTypeLabel = new Label();
			this.VariableTypeBox = new ComboBox();
			this.IncludeHeaderCheck = new CheckBox();
			this.OutputGroup = new GroupBox();
			this.OutputBox = new TextBox();
			this.CopyButton = new Button();
			this._InputGroup.SuspendLayout();
			((ISupportInitialize)this._ThirdDimensionCount).BeginInit();
			((ISupportInitialize)this._SecondDimensionCount).BeginInit();
			((ISupportInitialize)this._FirstDimensionCount).BeginInit();
			this._OutputGroup.SuspendLayout();
			base.SuspendLayout();
			this._CancelButton.Anchor = AnchorStyles.None;
			this._CancelButton.DialogResult = DialogResult.Cancel;
			this._CancelButton.Location = new Point(411, 353);
			this._CancelButton.Name = "Cancel_Button";
			this._CancelButton.Size = new Size(80, 23);
			this._CancelButton.TabIndex = 2;
			this._CancelButton.Text = "Close";
			this._InputGroup.Controls.Add(this._ThreeDimRadio);
			this._InputGroup.Controls.Add(this._TwoDimRadio);
			this._InputGroup.Controls.Add(this._OneDimRadio);
			this._InputGroup.Controls.Add(this._SuffixBox);
			this._InputGroup.Controls.Add(this._SuffixLabel);
			this._InputGroup.Controls.Add(this._ThirdDimensionCount);
			this._InputGroup.Controls.Add(this._SecondDimensionCount);
			this._InputGroup.Controls.Add(this._FirstDimensionCount);
			this._InputGroup.Controls.Add(this._SizeLabel);
			this._InputGroup.Controls.Add(this._PrefixBox);
			this._InputGroup.Controls.Add(this._PrefixLabel);
			this._InputGroup.Controls.Add(this._VariableTypeLabel);
			this._InputGroup.Controls.Add(this._VariableTypeBox);
			this._InputGroup.Controls.Add(this._IncludeHeaderCheck);
			this._InputGroup.Location = new Point(12, 12);
			this._InputGroup.Name = "GroupBox1";
			this._InputGroup.Size = new Size(479, 96);
			this._InputGroup.TabIndex = 3;
			this._InputGroup.TabStop = false;
			this._InputGroup.Text = "Parameter";
			this._ThreeDimRadio.AutoSize = true;
			this._ThreeDimRadio.Location = new Point(422, 19);
			this._ThreeDimRadio.Name = "CheckBox3";
			this._ThreeDimRadio.Size = new Size(31, 17);
			this._ThreeDimRadio.TabIndex = 20;
			this._ThreeDimRadio.Text = "3D";
			this._ThreeDimRadio.UseVisualStyleBackColor = true;
			this._TwoDimRadio.AutoSize = true;
			this._TwoDimRadio.Location = new Point(366, 19);
			this._TwoDimRadio.Name = "RadioButton4";
			this._TwoDimRadio.Size = new Size(31, 17);
			this._TwoDimRadio.TabIndex = 19;
			this._TwoDimRadio.Text = "2D";
			this._TwoDimRadio.UseVisualStyleBackColor = true;
			this._OneDimRadio.AutoSize = true;
			this._OneDimRadio.Checked = true;
			this._OneDimRadio.Location = new Point(310, 19);
			this._OneDimRadio.Name = "RadioButton3";
			this._OneDimRadio.Size = new Size(31, 17);
			this._OneDimRadio.TabIndex = 18;
			this._OneDimRadio.TabStop = true;
			this._OneDimRadio.Text = "1D";
			this._OneDimRadio.UseVisualStyleBackColor = true;
			this._SuffixBox.Location = new Point(62, 69);
			this._SuffixBox.Name = "TextBox2";
			this._SuffixBox.Size = new Size(410, 20);
			this._SuffixBox.TabIndex = 17;
			this._SuffixBox.Text = "0";
			this._SuffixLabel.AutoSize = true;
			this._SuffixLabel.Location = new Point(6, 72);
			this._SuffixLabel.Name = "Label4";
			this._SuffixLabel.Size = new Size(34, 13);
			this._SuffixLabel.TabIndex = 16;
			this._SuffixLabel.Text = "Prefix";
			this._ThirdDimensionCount.Enabled = false;
			this._ThirdDimensionCount.Location = new Point(422, 42);
			this._ThirdDimensionCount.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
			this._ThirdDimensionCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this._ThirdDimensionCount.Name = "NumericUpDown3";
			this._ThirdDimensionCount.Size = new Size(50, 20);
			this._ThirdDimensionCount.TabIndex = 13;
			this._ThirdDimensionCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this._SecondDimensionCount.Enabled = false;
			this._SecondDimensionCount.Location = new Point(366, 43);
			this._SecondDimensionCount.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
			this._SecondDimensionCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this._SecondDimensionCount.Name = "NumericUpDown2";
			this._SecondDimensionCount.Size = new Size(50, 20);
			this._SecondDimensionCount.TabIndex = 12;
			this._SecondDimensionCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this._FirstDimensionCount.Location = new Point(310, 43);
			this._FirstDimensionCount.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
			this._FirstDimensionCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this._FirstDimensionCount.Name = "NumericUpDown1";
			this._FirstDimensionCount.Size = new Size(50, 20);
			this._FirstDimensionCount.TabIndex = 11;
			this._FirstDimensionCount.Value = new decimal(new int[] { 5, 0, 0, 0 });
			this._SizeLabel.AutoSize = true;
			this._SizeLabel.Location = new Point(241, 21);
			this._SizeLabel.Name = "Label3";
			this._SizeLabel.Size = new Size(61, 13);
			this._SizeLabel.TabIndex = 10;
			this._SizeLabel.Text = "Array Size";
			this._PrefixBox.Location = new Point(209, 43);
			this._PrefixBox.Name = "TextBox1";
			this._PrefixBox.Size = new Size(95, 20);
			this._PrefixBox.TabIndex = 9;
			this._PrefixBox.Text = "Name1";
			this._PrefixLabel.AutoSize = true;
			this._PrefixLabel.Location = new Point(168, 45);
			this._PrefixLabel.Name = "Label2";
			this._PrefixLabel.Size = new Size(35, 13);
			this._PrefixLabel.TabIndex = 8;
			this._PrefixLabel.Text = "Name";
			this._VariableTypeLabel.AutoSize = true;
			this._VariableTypeLabel.Location = new Point(6, 45);
			this._VariableTypeLabel.Name = "Label1";
			this._VariableTypeLabel.Size = new Size(50, 13);
			this._VariableTypeLabel.TabIndex = 4;
			this._VariableTypeLabel.Text = "Data Type";
			this._VariableTypeBox.FormattingEnabled = true;
			this._VariableTypeBox.Location = new Point(62, 42);
			this._VariableTypeBox.Name = "ComboBoxVartyp";
			this._VariableTypeBox.Size = new Size(100, 21);
			this._VariableTypeBox.Sorted = true;
			this._VariableTypeBox.TabIndex = 7;
			this._VariableTypeBox.Text = "INT";
			this._IncludeHeaderCheck.AutoSize = true;
			this._IncludeHeaderCheck.Location = new Point(6, 19);
			this._IncludeHeaderCheck.Name = "CheckBox1";
			this._IncludeHeaderCheck.Size = new Size(56, 17);
			this._IncludeHeaderCheck.TabIndex = 0;
			this._IncludeHeaderCheck.Text = "&Sub-S";
			this._IncludeHeaderCheck.UseVisualStyleBackColor = true;
			this._OutputGroup.Controls.Add(this._OutputBox);
			this._OutputGroup.Location = new Point(12, 114);
			this._OutputGroup.Name = "GroupBox2";
			this._OutputGroup.Size = new Size(479, 228);
			this._OutputGroup.TabIndex = 4;
			this._OutputGroup.TabStop = false;
			this._OutputGroup.Text = "Definition";
			this._OutputBox.Font = new Font("Courier New", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this._OutputBox.Location = new Point(6, 19);
			this._OutputBox.Multiline = true;
			this._OutputBox.Name = "TextBox3";
			this._OutputBox.ScrollBars = ScrollBars.Both;
			this._OutputBox.Size = new Size(466, 203);
			this._OutputBox.TabIndex = 0;
			this._CopyButton.Anchor = AnchorStyles.None;
			this._CopyButton.Location = new Point(12, 353);
			this._CopyButton.Name = "Button1";
			this._CopyButton.Size = new Size(140, 23);
			this._CopyButton.TabIndex = 5;
			this._CopyButton.Text = "Copy to Clipboard";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this._CancelButton;
			base.ClientSize = new Size(503, 388);
			base.Controls.Add(this._CopyButton);
			base.Controls.Add(this._OutputGroup);
			base.Controls.Add(this._InputGroup);
			base.Controls.Add(this._CancelButton);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FormArray";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.Manual;
			base.Text = "Array Generator";
			this._InputGroup.ResumeLayout(false);
			this._InputGroup.PerformLayout();
			((ISupportInitialize)this._ThirdDimensionCount).EndInit();
			((ISupportInitialize)this._SecondDimensionCount).EndInit();
			((ISupportInitialize)this._FirstDimensionCount).EndInit();
			this._OutputGroup.ResumeLayout(false);
			this._OutputGroup.PerformLayout();
			base.ResumeLayout(false);
		}

		internal new virtual Button CancelButton
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._CancelButton;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(CancelButton_Click);
				Button button = this._CancelButton;
				if (button != null)
				{
					button.Click -= value2;
				}
				this._CancelButton = value;
				button = this._CancelButton;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		internal virtual GroupBox InputGroup
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._InputGroup;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._InputGroup = value;
			}
		}

		internal virtual CheckBox IncludeHeaderCheck
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._IncludeHeaderCheck;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(IncludeHeaderCheck_CheckedChanged);
				CheckBox checkBox = this._IncludeHeaderCheck;
				if (checkBox != null)
				{
					checkBox.CheckedChanged -= value2;
				}
				this._IncludeHeaderCheck = value;
				checkBox = this._IncludeHeaderCheck;
				if (checkBox != null)
				{
					checkBox.CheckedChanged += value2;
				}
			}
		}

		internal virtual Label VariableTypeLabel
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._VariableTypeLabel;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._VariableTypeLabel = value;
			}
		}

		internal virtual ComboBox VariableTypeBox
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._VariableTypeBox;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(VariableTypeBox_TextChanged);
				ComboBox comboBox = this._VariableTypeBox;
				if (comboBox != null)
				{
					comboBox.TextChanged -= value2;
				}
				this._VariableTypeBox = value;
				comboBox = this._VariableTypeBox;
				if (comboBox != null)
				{
					comboBox.TextChanged += value2;
				}
			}
		}

		internal virtual TextBox SuffixBox
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._SuffixBox;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(SuffixBox_TextChanged);
				TextBox textBox = this._SuffixBox;
				if (textBox != null)
				{
					textBox.TextChanged -= value2;
				}
				this._SuffixBox = value;
				textBox = this._SuffixBox;
				if (textBox != null)
				{
					textBox.TextChanged += value2;
				}
			}
		}

		internal virtual Label SuffixLabel
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._SuffixLabel;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._SuffixLabel = value;
			}
		}

		internal virtual NumericUpDown ThirdDimensionCount
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._ThirdDimensionCount;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(ThirdDimensionCount_ValueChanged);
				NumericUpDown numericUpDown = this._ThirdDimensionCount;
				if (numericUpDown != null)
				{
					numericUpDown.ValueChanged -= value2;
				}
				this._ThirdDimensionCount = value;
				numericUpDown = this._ThirdDimensionCount;
				if (numericUpDown != null)
				{
					numericUpDown.ValueChanged += value2;
				}
			}
		}

		internal virtual NumericUpDown SecondDimensionCount
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._SecondDimensionCount;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(SecondDimensionCount_ValueChanged);
				NumericUpDown numericUpDown = this._SecondDimensionCount;
				if (numericUpDown != null)
				{
					numericUpDown.ValueChanged -= value2;
				}
				this._SecondDimensionCount = value;
				numericUpDown = this._SecondDimensionCount;
				if (numericUpDown != null)
				{
					numericUpDown.ValueChanged += value2;
				}
			}
		}

		internal virtual NumericUpDown FirstDimensionCount
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._FirstDimensionCount;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(FirstDimensionCount_ValueChanged);
				NumericUpDown numericUpDown = this._FirstDimensionCount;
				if (numericUpDown != null)
				{
					numericUpDown.ValueChanged -= value2;
				}
				this._FirstDimensionCount = value;
				numericUpDown = this._FirstDimensionCount;
				if (numericUpDown != null)
				{
					numericUpDown.ValueChanged += value2;
				}
			}
		}

		internal virtual Label SizeLabel
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._SizeLabel;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._SizeLabel = value;
			}
		}

		internal virtual TextBox PrefixBox
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._PrefixBox;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(PrefixBox_TextChanged);
				TextBox textBox = this._PrefixBox;
				if (textBox != null)
				{
					textBox.TextChanged -= value2;
				}
				this._PrefixBox = value;
				textBox = this._PrefixBox;
				if (textBox != null)
				{
					textBox.TextChanged += value2;
				}
			}
		}

		internal virtual Label PrefixLabel
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._PrefixLabel;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._PrefixLabel = value;
			}
		}

		internal virtual GroupBox OutputGroup
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._OutputGroup;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._OutputGroup = value;
			}
		}

		internal virtual TextBox OutputBox
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._OutputBox;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._OutputBox = value;
			}
		}

		internal virtual Button CopyButton
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._CopyButton;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(CopyButton_Click);
				Button button = this._CopyButton;
				if (button != null)
				{
					button.Click -= value2;
				}
				this._CopyButton = value;
				button = this._CopyButton;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		internal virtual RadioButton ThreeDimRadio
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._ThreeDimRadio;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(ThreeDimRadio_CheckedChanged);
				RadioButton radioButton = this._ThreeDimRadio;
				if (radioButton != null)
				{
					radioButton.CheckedChanged -= value2;
				}
				this._ThreeDimRadio = value;
				radioButton = this._ThreeDimRadio;
				if (radioButton != null)
				{
					radioButton.CheckedChanged += value2;
				}
			}
		}

		internal virtual RadioButton TwoDimRadio
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._TwoDimRadio;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(TwoDimRadio_CheckedChanged);
				RadioButton radioButton = this._TwoDimRadio;
				if (radioButton != null)
				{
					radioButton.CheckedChanged -= value2;
				}
				this._TwoDimRadio = value;
				radioButton = this._TwoDimRadio;
				if (radioButton != null)
				{
					radioButton.CheckedChanged += value2;
				}
			}
		}

		internal virtual RadioButton OneDimRadio
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._OneDimRadio;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(OneDimRadio_CheckedChanged);
				RadioButton radioButton = this._OneDimRadio;
				if (radioButton != null)
				{
					radioButton.CheckedChanged -= value2;
				}
				this._OneDimRadio = value;
				radioButton = this._OneDimRadio;
				if (radioButton != null)
				{
					radioButton.CheckedChanged += value2;
				}
			}
		}

		internal virtual Label GetVariableTypeLabel() { return VariableTypeLabel; }

		private void FormArray_FormClosed(object a, FormClosedEventArgs b)
		{
			FormMain form = AppGlobals.GetForms().GetFormMain();
			object obj = this;
			form.UpdateWindowPosition(ref obj);
		}

		private void GenerateDefinition()
		{
			string text = string.Empty;
			this._OutputBox.Text = string.Empty;
			if (Operators.CompareString(this._VariableTypeBox.Text, string.Empty, TextCompare: false) != 0)
			{
				if (Operators.CompareString(this._PrefixBox.Text, string.Empty, TextCompare: false) != 0)
				{
					text = "DECL ";
					if (this._IncludeHeaderCheck.Checked)
					{
						text += "GLOBAL ";
					}
					text = text + this._VariableTypeBox.Text + " ";
					text = text + this._PrefixBox.Text + "[";
					string text2 = text;
					decimal value = this._FirstDimensionCount.Value;
					text = text2 + value.ToString();
					if (this._TwoDimRadio.Checked || this._ThreeDimRadio.Checked)
					{
						string text3 = text;
						string text4 = ",";
						value = this._SecondDimensionCount.Value;
						text = text3 + text4 + value.ToString();
					}
					if (this._ThreeDimRadio.Checked)
					{
						string text5 = text;
						string text6 = ",";
						value = this._ThirdDimensionCount.Value;
						text = text5 + text6 + value.ToString();
					}
					text += "]\r\n";
					string text7 = string.Empty;
					if (this._OneDimRadio.Checked)
					{
						int num = Conversions.ToInteger(this._FirstDimensionCount.Value);
						int num2 = 1;
						while (num2 <= num)
						{
							text7 = text7 + this._PrefixBox.Text + "[" + num2.ToString() + "]=" + this._SuffixBox.Text + "\r\n";
							checked
							{
								num2++;
							}
						}
					}
					if (this._TwoDimRadio.Checked)
					{
						int num3 = Conversions.ToInteger(this._FirstDimensionCount.Value);
						int num4 = 1;
						while (num4 <= num3)
						{
							int num5 = Conversions.ToInteger(this._SecondDimensionCount.Value);
							int num6 = 1;
							while (num6 <= num5)
							{
								text7 = text7 + this._PrefixBox.Text + "[" + num4.ToString() + "," + num6.ToString() + "]=" + this._SuffixBox.Text + "\r\n";
								checked
								{
									num6++;
								}
							}
							checked
							{
								num4++;
							}
						}
					}
					if (this._ThreeDimRadio.Checked)
					{
						int num7 = Conversions.ToInteger(this._FirstDimensionCount.Value);
						int num8 = 1;
						while (num8 <= num7)
						{
							int num9 = Conversions.ToInteger(this._SecondDimensionCount.Value);
							int num10 = 1;
							while (num10 <= num9)
							{
								int num11 = Conversions.ToInteger(this._ThirdDimensionCount.Value);
								int num12 = 1;
								while (num12 <= num11)
								{
									text7 = text7 + this._PrefixBox.Text + "[" + num8.ToString() + "," + num10.ToString() + "," + num12.ToString() + "]=" + this._SuffixBox.Text + "\r\n";
									checked
									{
										num12++;
									}
								}
								checked
								{
									num10++;
								}
							}
							checked
							{
								num8++;
							}
						}
					}
					this._OutputBox.Text = text + text7;
				}
			}
		}

		private void TwoDimRadio_CheckedChanged(object a, EventArgs b)
		{
			if (Conversions.ToBoolean(NewLateBinding.LateGet(a, null, "Checked", new object[0], null, null, null)))
			{
				this._SecondDimensionCount.Enabled = true;
				this._ThirdDimensionCount.Enabled = false;
				this.GenerateDefinition();
			}
		}

		private void ThreeDimRadio_CheckedChanged(object a, EventArgs b)
		{
			if (Conversions.ToBoolean(NewLateBinding.LateGet(a, null, "Checked", new object[0], null, null, null)))
			{
				this._SecondDimensionCount.Enabled = true;
				this._ThirdDimensionCount.Enabled = true;
				this.GenerateDefinition();
			}
		}

		private void OneDimRadio_CheckedChanged(object a, EventArgs b)
		{
			if (Conversions.ToBoolean(NewLateBinding.LateGet(a, null, "Checked", new object[0], null, null, null)))
			{
				this._SecondDimensionCount.Enabled = false;
				this._ThirdDimensionCount.Enabled = false;
				this.GenerateDefinition();
			}
		}

		private void IncludeHeaderCheck_CheckedChanged(object a, EventArgs b)
		{
			this.GenerateDefinition();
		}

		private void VariableTypeBox_TextChanged(object a, EventArgs b)
		{
			this.GenerateDefinition();
		}

		private void PrefixBox_TextChanged(object a, EventArgs b)
		{
			this.GenerateDefinition();
		}

		private void SuffixBox_TextChanged(object a, EventArgs b)
		{
			this.GenerateDefinition();
		}

		private void FirstDimensionCount_ValueChanged(object a, EventArgs b)
		{
			this.GenerateDefinition();
		}

		private void SecondDimensionCount_ValueChanged(object a, EventArgs b)
		{
			this.GenerateDefinition();
		}

		private void ThirdDimensionCount_ValueChanged(object a, EventArgs b)
		{
			this.GenerateDefinition();
		}

		private void FormArray_Shown(object a, EventArgs b)
		{
			this.GenerateDefinition();
			this._VariableTypeBox.Items.Clear();
			FormMain form = AppGlobals.GetForms().GetFormMain();
			int num = form.LastVariableTypeIndex();
			int num2 = 0;
			while (num2 <= num)
			{
				if (Operators.CompareString(AppGlobals.GetForms().GetFormMain().sVarType[num2, 0], string.Empty, TextCompare: false) != 0)
				{
					this._VariableTypeBox.Items.Add(AppGlobals.GetForms().GetFormMain().sVarType[num2, 0]);
				}
				checked
				{
					num2++;
				}
			}
		}

		private void CopyButton_Click(object a, EventArgs b)
		{
			if (!string.IsNullOrEmpty(this._OutputBox.Text))
			{
				Clipboard.SetText(this._OutputBox.Text);
			}
		}

		private void CancelButton_Click(object a, EventArgs b)
		{
			Close();
		}
	}
}
