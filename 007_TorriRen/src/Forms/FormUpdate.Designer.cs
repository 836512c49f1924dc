using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TorriRen
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	
	public partial class FormUpdate : Form
	{
		private System.ComponentModel.IContainer components;
		private Panel _Panel1;
		private Label _lblText;
		private PictureBox _PictureBox1;
		private Button _btnNo;
		private Button _btnYes;
		private CheckBox _chkDontAsk;
		private TableLayoutPanel _TableLayoutPanel1;
		private FlowLayoutPanel _FlowLayoutPanel1;

		//Form overrides dispose to clean up the component list.
		[global::System.Diagnostics.DebuggerNonUserCode()]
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
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUpdate));
			this.SetHeaderPanel(new System.Windows.Forms.Panel());
			this.SetIconBox(new System.Windows.Forms.PictureBox());
			this.SetMessageLabel(new System.Windows.Forms.Label());
			this.SetNoButton(new System.Windows.Forms.Button());
			this.SetYesButton(new System.Windows.Forms.Button());
			this.SetDontAskCheckBox(new System.Windows.Forms.CheckBox());
			this.SetButtonLayout(new System.Windows.Forms.TableLayoutPanel());
			this.SetButtonFlow(new System.Windows.Forms.FlowLayoutPanel());
			this.GetHeaderPanel().SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.GetIconBox()).BeginInit();
			this.GetButtonLayout().SuspendLayout();
			this.GetButtonFlow().SuspendLayout();
			this.SuspendLayout();
			// 
			// Panel1
			// 
			this.GetHeaderPanel().BackColor = System.Drawing.Color.White;
			this.GetButtonLayout().SetColumnSpan(this.GetHeaderPanel(), 2);
			this.GetHeaderPanel().Controls.Add(this.GetIconBox());
			this.GetHeaderPanel().Controls.Add(this.GetMessageLabel());
			this.GetHeaderPanel().Dock = System.Windows.Forms.DockStyle.Fill;
			this.GetHeaderPanel().Location = new System.Drawing.Point(0, 0);
			this.GetHeaderPanel().Margin = new System.Windows.Forms.Padding(0);
			this.GetHeaderPanel().Name = "Panel1";
			this.GetHeaderPanel().Size = new System.Drawing.Size(468, 100);
			this.GetHeaderPanel().TabIndex = 0;
			// 
			// PictureBox1
			// 
			this.GetIconBox().Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
			this.GetIconBox().Location = new System.Drawing.Point(28, 28);
			this.GetIconBox().Name = "PictureBox1";
			this.GetIconBox().Size = new System.Drawing.Size(32, 32);
			this.GetIconBox().TabIndex = 1;
			this.GetIconBox().TabStop = false;
			// 
			// lblText
			// 
			this.GetMessageLabel().Location = new System.Drawing.Point(66, 28);
			this.GetMessageLabel().Name = "lblText";
			this.GetMessageLabel().Size = new System.Drawing.Size(356, 32);
			this.GetMessageLabel().TabIndex = 0;
			this.GetMessageLabel().Text = "A new version is available to download.\n\nWould you like to download it now?";
			// 
			// btnNo
			// 
			this.GetNoButton().DialogResult = System.Windows.Forms.DialogResult.No;
			this.GetNoButton().Location = new System.Drawing.Point(149, 10);
			this.GetNoButton().Margin = new System.Windows.Forms.Padding(3, 10, 10, 3);
			this.GetNoButton().Name = "btnNo";
			this.GetNoButton().Size = new System.Drawing.Size(75, 23);
			this.GetNoButton().TabIndex = 1;
			this.GetNoButton().Text = "&No";
			this.GetNoButton().UseVisualStyleBackColor = true;
			// 
			// btnYes
			// 
			this.GetYesButton().DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.GetYesButton().Location = new System.Drawing.Point(68, 10);
			this.GetYesButton().Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.GetYesButton().Name = "btnYes";
			this.GetYesButton().Size = new System.Drawing.Size(75, 23);
			this.GetYesButton().TabIndex = 2;
			this.GetYesButton().Text = "&Yes";
			this.GetYesButton().UseVisualStyleBackColor = true;
			// 
			// chkDontAsk
			// 
			this.GetDontAskCheckBox().AutoSize = true;
			this.GetDontAskCheckBox().Location = new System.Drawing.Point(15, 110);
			this.GetDontAskCheckBox().Margin = new System.Windows.Forms.Padding(15, 10, 3, 3);
			this.GetDontAskCheckBox().Name = "chkDontAsk";
			this.GetDontAskCheckBox().Size = new System.Drawing.Size(98, 17);
			this.GetDontAskCheckBox().TabIndex = 3;
			this.GetDontAskCheckBox().Text = "Don\'t ask again";
			this.GetDontAskCheckBox().UseVisualStyleBackColor = true;
			// 
			// TableLayoutPanel1
			// 
			this.GetButtonLayout().ColumnCount = 2;
			this.GetButtonLayout().ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.GetButtonLayout().ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.GetButtonLayout().Controls.Add(this.GetHeaderPanel(), 0, 0);
			this.GetButtonLayout().Controls.Add(this.GetButtonFlow(), 1, 1);
			this.GetButtonLayout().Controls.Add(this.GetDontAskCheckBox(), 0, 1);
			this.GetButtonLayout().Dock = System.Windows.Forms.DockStyle.Fill;
			this.GetButtonLayout().Location = new System.Drawing.Point(0, 0);
			this.GetButtonLayout().Name = "TableLayoutPanel1";
			this.GetButtonLayout().RowCount = 2;
			this.GetButtonLayout().RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.GetButtonLayout().RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
			this.GetButtonLayout().Size = new System.Drawing.Size(468, 143);
			this.GetButtonLayout().TabIndex = 4;
			// 
			// FlowLayoutPanel1
			// 
			this.GetButtonFlow().Controls.Add(this.GetNoButton());
			this.GetButtonFlow().Controls.Add(this.GetYesButton());
			this.GetButtonFlow().Dock = System.Windows.Forms.DockStyle.Fill;
			this.GetButtonFlow().FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.GetButtonFlow().Location = new System.Drawing.Point(234, 100);
			this.GetButtonFlow().Margin = new System.Windows.Forms.Padding(0);
			this.GetButtonFlow().Name = "FlowLayoutPanel1";
			this.GetButtonFlow().Size = new System.Drawing.Size(234, 43);
			this.GetButtonFlow().TabIndex = 4;
			// 
			// FormUpdate
			// 
			this.AcceptButton = this.GetYesButton();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.GetNoButton();
			this.ClientSize = new System.Drawing.Size(468, 143);
			this.ControlBox = false;
			this.Controls.Add(this.GetButtonLayout());
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormUpdate";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "New version available";
			this.GetHeaderPanel().ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.GetIconBox()).EndInit();
			this.GetButtonLayout().ResumeLayout(false);
			this.GetButtonLayout().PerformLayout();
			this.GetButtonFlow().ResumeLayout(false);
			this.ResumeLayout(false);

		}

		internal virtual Panel GetHeaderPanel() {
			return _Panel1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetHeaderPanel(Panel value) {
			_Panel1 = value;
		}
		internal virtual Label GetMessageLabel() {
			return _lblText;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetMessageLabel(Label value) {
			_lblText = value;
		}
		internal virtual PictureBox GetIconBox() {
			return _PictureBox1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetIconBox(PictureBox value) {
			_PictureBox1 = value;
		}
		internal virtual Button GetNoButton() {
			return _btnNo;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetNoButton(Button value) {
			_btnNo = value;
		}
		internal virtual Button GetYesButton() {
			return _btnYes;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetYesButton(Button value) {
			_btnYes = value;
		}
		internal virtual CheckBox GetDontAskCheckBox() {
			return _chkDontAsk;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetDontAskCheckBox(CheckBox value) {
			_chkDontAsk = value;
		}
		internal virtual TableLayoutPanel GetButtonLayout() {
			return _TableLayoutPanel1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetButtonLayout(TableLayoutPanel value) {
			_TableLayoutPanel1 = value;
		}
		internal virtual FlowLayoutPanel GetButtonFlow() {
			return _FlowLayoutPanel1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetButtonFlow(FlowLayoutPanel value) {
			_FlowLayoutPanel1 = value;
		}
	}
}
