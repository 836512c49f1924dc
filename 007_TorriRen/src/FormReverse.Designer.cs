using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
using System.Windows.Forms;

namespace TorriRen
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class FormReverse : System.Windows.Forms.Form
	{

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			}
			finally {
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FormReverse));
			TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			OkButton = new System.Windows.Forms.Button();
			CancelButton = new System.Windows.Forms.Button();
			OptionsGroup = new System.Windows.Forms.GroupBox();
			ReverseOption7 = new System.Windows.Forms.CheckBox();
			ReverseOption6 = new System.Windows.Forms.CheckBox();
			ReverseOption5 = new System.Windows.Forms.CheckBox();
			ReverseOption4 = new System.Windows.Forms.CheckBox();
			ReverseOption3 = new System.Windows.Forms.CheckBox();
			ReverseOption2 = new System.Windows.Forms.CheckBox();
			ReverseOption1 = new System.Windows.Forms.CheckBox();
			TableLayoutPanel.SuspendLayout();
			OptionsGroup.SuspendLayout();
			SuspendLayout();
			//
			//TableLayoutPanel
			//
			TableLayoutPanel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			TableLayoutPanel.ColumnCount = 2;
			TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			TableLayoutPanel.Controls.Add(OkButton, 0, 0);
			TableLayoutPanel.Controls.Add(CancelButton, 1, 0);
			TableLayoutPanel.Location = new System.Drawing.Point(38, 200);
			TableLayoutPanel.Name = "TableLayoutPanel";
			TableLayoutPanel.RowCount = 1;
			TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			TableLayoutPanel.Size = new System.Drawing.Size(146, 29);
			TableLayoutPanel.TabIndex = 2;
			//
			//OkButton
			//
			OkButton.Anchor = System.Windows.Forms.AnchorStyles.None;
			OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			OkButton.Location = new System.Drawing.Point(3, 3);
			OkButton.Name = "OK_Button";
			OkButton.Size = new System.Drawing.Size(67, 23);
			OkButton.TabIndex = 0;
			OkButton.Text = "确定";
			//
			//CancelButton
			//
			CancelButton.Anchor = System.Windows.Forms.AnchorStyles.None;
			CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			CancelButton.Location = new System.Drawing.Point(76, 3);
			CancelButton.Name = "Cancel_Button";
			CancelButton.Size = new System.Drawing.Size(67, 23);
			CancelButton.TabIndex = 1;
			CancelButton.Text = "取消";
			//
			//OptionsGroup
			//
			OptionsGroup.Controls.Add(ReverseOption7);
			OptionsGroup.Controls.Add(ReverseOption6);
			OptionsGroup.Controls.Add(ReverseOption5);
			OptionsGroup.Controls.Add(ReverseOption4);
			OptionsGroup.Controls.Add(ReverseOption3);
			OptionsGroup.Controls.Add(ReverseOption2);
			OptionsGroup.Controls.Add(ReverseOption1);
			OptionsGroup.Location = new System.Drawing.Point(12, 12);
			OptionsGroup.Name = "GroupBox1";
			OptionsGroup.Size = new System.Drawing.Size(172, 181);
			OptionsGroup.TabIndex = 3;
			OptionsGroup.TabStop = false;
			OptionsGroup.Text = "模板配置";
			//
			//ReverseOption7
			//
			ReverseOption7.AutoSize = true;
			ReverseOption7.Checked = true;
			ReverseOption7.CheckState = System.Windows.Forms.CheckState.Checked;
			ReverseOption7.Location = new System.Drawing.Point(6, 157);
			ReverseOption7.Name = "CheckBox3";
			ReverseOption7.Size = new System.Drawing.Size(92, 17);
			ReverseOption7.TabIndex = 6;
			ReverseOption7.Text = "Others";
			ReverseOption7.UseVisualStyleBackColor = true;
			//
			//ReverseOption6
			//
			ReverseOption6.AutoSize = true;
			ReverseOption6.Checked = true;
			ReverseOption6.CheckState = System.Windows.Forms.CheckState.Checked;
			ReverseOption6.Location = new System.Drawing.Point(6, 134);
			ReverseOption6.Name = "CheckBox2";
			ReverseOption6.Size = new System.Drawing.Size(75, 17);
			ReverseOption6.TabIndex = 5;
			ReverseOption6.Text = "CIRC";
			ReverseOption6.UseVisualStyleBackColor = true;
			//
			//ReverseOption5
			//
			ReverseOption5.AutoSize = true;
			ReverseOption5.Checked = true;
			ReverseOption5.CheckState = System.Windows.Forms.CheckState.Checked;
			ReverseOption5.Location = new System.Drawing.Point(6, 111);
			ReverseOption5.Name = "CheckBox1";
			ReverseOption5.Size = new System.Drawing.Size(95, 17);
			ReverseOption5.TabIndex = 4;
			ReverseOption5.Text = "Comments";
			ReverseOption5.UseVisualStyleBackColor = true;
			//
			//ReverseOption4
			//
			ReverseOption4.AutoSize = true;
			ReverseOption4.Checked = true;
			ReverseOption4.CheckState = System.Windows.Forms.CheckState.Checked;
			ReverseOption4.Location = new System.Drawing.Point(6, 88);
			ReverseOption4.Name = "CheckBox7";
			ReverseOption4.Size = new System.Drawing.Size(87, 17);
			ReverseOption4.TabIndex = 3;
			ReverseOption4.Text = "Logic";
			ReverseOption4.UseVisualStyleBackColor = true;
			//
			//ReverseOption3
			//
			ReverseOption3.AutoSize = true;
			ReverseOption3.Checked = true;
			ReverseOption3.CheckState = System.Windows.Forms.CheckState.Checked;
			ReverseOption3.Location = new System.Drawing.Point(6, 65);
			ReverseOption3.Name = "CheckBox6";
			ReverseOption3.Size = new System.Drawing.Size(84, 17);
			ReverseOption3.TabIndex = 2;
			ReverseOption3.Text = "SPTP/SLIN/SCIRC";
			ReverseOption3.UseVisualStyleBackColor = true;
			//
			//ReverseOption2
			//
			ReverseOption2.AutoSize = true;
			ReverseOption2.Checked = true;
			ReverseOption2.CheckState = System.Windows.Forms.CheckState.Checked;
			ReverseOption2.Location = new System.Drawing.Point(6, 42);
			ReverseOption2.Name = "CheckBox5";
			ReverseOption2.Size = new System.Drawing.Size(66, 17);
			ReverseOption2.TabIndex = 1;
			ReverseOption2.Text = "LIN";
			ReverseOption2.UseVisualStyleBackColor = true;
			//
			//ReverseOption1
			//
			ReverseOption1.AutoSize = true;
			ReverseOption1.Checked = true;
			ReverseOption1.CheckState = System.Windows.Forms.CheckState.Checked;
			ReverseOption1.Location = new System.Drawing.Point(6, 19);
			ReverseOption1.Name = "CheckBox4";
			ReverseOption1.Size = new System.Drawing.Size(51, 17);
			ReverseOption1.TabIndex = 0;
			ReverseOption1.Text = "PTP";
			ReverseOption1.UseVisualStyleBackColor = true;
			//
			//FormReverse
			//
			this.AcceptButton = this.OkButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.CancelButton;
			this.ClientSize = new System.Drawing.Size(196, 241);
			this.Controls.Add(OptionsGroup);
			this.Controls.Add(TableLayoutPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)resources.GetObject("$this.Icon"));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormReverse";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "文件还原";
			TableLayoutPanel.ResumeLayout(false);
			OptionsGroup.ResumeLayout(false);
			OptionsGroup.PerformLayout();
			ResumeLayout(false);

		}

		internal virtual TableLayoutPanel TableLayoutPanel { get; set; }
		internal virtual Button OkButton { get; set; }

		private Button _cancelButton;
		internal new virtual Button CancelButton
		{
			get { return _cancelButton; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_cancelButton != null) {
					_cancelButton.Click -= Cancel_Button_Click;
				}
				_cancelButton = value;
				if (_cancelButton != null) {
					_cancelButton.Click += Cancel_Button_Click;
				}
			}
		}

		internal virtual GroupBox OptionsGroup { get; set; }
		internal virtual CheckBox ReverseOption7 { get; set; }
		internal virtual CheckBox ReverseOption6 { get; set; }
		internal virtual CheckBox ReverseOption5 { get; set; }
		internal virtual CheckBox ReverseOption4 { get; set; }
		internal virtual CheckBox ReverseOption3 { get; set; }
		internal virtual CheckBox ReverseOption2 { get; set; }
		internal virtual CheckBox ReverseOption1 { get; set; }
	}
}
