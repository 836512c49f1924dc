using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class FormActivation : global::System.Windows.Forms.Form
	{
		private global::System.ComponentModel.IContainer components;
		internal global::System.Windows.Forms.TextBox TextBoxProductId;
		internal global::System.Windows.Forms.TextBox TextBoxActivationId;
		internal global::System.Windows.Forms.Button ButtonActivate;
		internal global::System.Windows.Forms.Button ButtonCancel;
		internal global::System.Windows.Forms.Label LabelWelcome;
		internal global::System.Windows.Forms.PictureBox LogoPictureBox;
		internal global::System.Windows.Forms.Label LabelProductId;
		internal global::System.Windows.Forms.Label LabelActivationId;
		internal global::System.Windows.Forms.Button ButtonGetOnline;
		internal global::System.Windows.Forms.WebBrowser ActivationBrowser;
		internal global::System.Windows.Forms.ProgressBar WaitProgressBar;
		internal global::System.Windows.Forms.GroupBox OnlineActivationGroupBox;
		internal global::System.Windows.Forms.Label GetOnlineLabel;
		internal global::System.Windows.Forms.GroupBox ActivationIdGroupBox;
		internal global::System.Windows.Forms.Label ActivationIdHintLabel;
		internal global::System.Windows.Forms.GroupBox ProductIdGroupBox;
		internal global::System.Windows.Forms.Label ProductIdHintLabel;
		internal global::System.Windows.Forms.TableLayoutPanel ButtonsTableLayoutPanel;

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
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.TextBoxProductId = new global::System.Windows.Forms.TextBox();
			this.TextBoxActivationId = new global::System.Windows.Forms.TextBox();
			this.ButtonActivate = new global::System.Windows.Forms.Button();
			this.ButtonCancel = new global::System.Windows.Forms.Button();
			this.LabelWelcome = new global::System.Windows.Forms.Label();
			this.LogoPictureBox = new global::System.Windows.Forms.PictureBox();
			this.LabelProductId = new global::System.Windows.Forms.Label();
			this.LabelActivationId = new global::System.Windows.Forms.Label();
			this.ButtonGetOnline = new global::System.Windows.Forms.Button();
			this.ActivationBrowser = new global::System.Windows.Forms.WebBrowser();
			this.WaitProgressBar = new global::System.Windows.Forms.ProgressBar();
			this.OnlineActivationGroupBox = new global::System.Windows.Forms.GroupBox();
			this.GetOnlineLabel = new global::System.Windows.Forms.Label();
			this.ActivationIdGroupBox = new global::System.Windows.Forms.GroupBox();
			this.ActivationIdHintLabel = new global::System.Windows.Forms.Label();
			this.ProductIdGroupBox = new global::System.Windows.Forms.GroupBox();
			this.ProductIdHintLabel = new global::System.Windows.Forms.Label();
			this.ButtonsTableLayoutPanel = new global::System.Windows.Forms.TableLayoutPanel();
			this.TextBoxActivationId.TextChanged += this.TextBoxActivationId_TextChanged;
			this.ButtonActivate.Click += this.ButtonActivate_Click;
			this.ButtonCancel.Click += this.ButtonCancel_Click;
			this.ButtonGetOnline.Click += this.ButtonGetOnline_Click;
			this.ActivationBrowser.DocumentCompleted += this.WebBrowser1_DocumentCompleted;
			((global::System.ComponentModel.ISupportInitialize)this.LogoPictureBox).BeginInit();
			this.OnlineActivationGroupBox.SuspendLayout();
			this.ActivationIdGroupBox.SuspendLayout();
			this.ProductIdGroupBox.SuspendLayout();
			this.ButtonsTableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			//
			//TextBoxProductId
			//
			this.TextBoxProductId.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.TextBoxProductId.Location = new global::System.Drawing.Point(236, 199);
			this.TextBoxProductId.Name = "TextBoxProductId";
			this.TextBoxProductId.ReadOnly = true;
			this.TextBoxProductId.Size = new global::System.Drawing.Size(284, 22);
			this.TextBoxProductId.TabIndex = 0;
			this.TextBoxProductId.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			//
			//TextBoxActivationId
			//
			this.TextBoxActivationId.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.TextBoxActivationId.Location = new global::System.Drawing.Point(236, 227);
			this.TextBoxActivationId.Name = "TextBoxActivationId";
			this.TextBoxActivationId.Size = new global::System.Drawing.Size(284, 22);
			this.TextBoxActivationId.TabIndex = 1;
			this.TextBoxActivationId.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			//
			//ButtonActivate
			//
			this.ButtonActivate.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
			this.ButtonActivate.DialogResult = global::System.Windows.Forms.DialogResult.OK;
			this.ButtonActivate.Location = new global::System.Drawing.Point(3, 3);
			this.ButtonActivate.Name = "ButtonActivate";
			this.ButtonActivate.Size = new global::System.Drawing.Size(88, 27);
			this.ButtonActivate.TabIndex = 5;
			this.ButtonActivate.Text = "Activate";
			this.ButtonActivate.UseVisualStyleBackColor = true;
			//
			//ButtonCancel
			//
			this.ButtonCancel.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
			this.ButtonCancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			this.ButtonCancel.Location = new global::System.Drawing.Point(97, 3);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new global::System.Drawing.Size(88, 27);
			this.ButtonCancel.TabIndex = 4;
			this.ButtonCancel.Text = "Cancel & Exit";
			this.ButtonCancel.UseVisualStyleBackColor = true;
			//
			//LabelWelcome
			//
			this.LabelWelcome.AutoSize = true;
			this.LabelWelcome.Location = new global::System.Drawing.Point(139, 9);
			this.LabelWelcome.Name = "LabelWelcome";
			this.LabelWelcome.Size = new global::System.Drawing.Size(296, 13);
			this.LabelWelcome.TabIndex = 4;
			this.LabelWelcome.Text = "This computer must be activated to use this application";
			//
			//LogoPictureBox
			//
			this.LogoPictureBox.Anchor = (global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
			this.LogoPictureBox.BackColor = global::System.Drawing.Color.White;
			this.LogoPictureBox.Image = (global::System.Drawing.Image)global::LocalizedResources.GetBitmapResource090();
			this.LogoPictureBox.Location = new global::System.Drawing.Point(0, 0);
			this.LogoPictureBox.Margin = new global::System.Windows.Forms.Padding(0);
			this.LogoPictureBox.Name = "PictureBox1";
			this.LogoPictureBox.Size = new global::System.Drawing.Size(120, 334);
			this.LogoPictureBox.TabIndex = 6;
			this.LogoPictureBox.TabStop = false;
			//
			//LabelProductId
			//
			this.LabelProductId.AutoSize = true;
			this.LabelProductId.Location = new global::System.Drawing.Point(148, 204);
			this.LabelProductId.Name = "LabelProductId";
			this.LabelProductId.Size = new global::System.Drawing.Size(58, 13);
			this.LabelProductId.TabIndex = 7;
			this.LabelProductId.Text = "Product Id:";
			//
			//LabelActivationId
			//
			this.LabelActivationId.AutoSize = true;
			this.LabelActivationId.Location = new global::System.Drawing.Point(148, 232);
			this.LabelActivationId.Name = "LabelActivationId";
			this.LabelActivationId.Size = new global::System.Drawing.Size(79, 13);
			this.LabelActivationId.TabIndex = 8;
			this.LabelActivationId.Text = "Activation Id:";
			//
			//ButtonGetOnline
			//
			this.ButtonGetOnline.Location = new global::System.Drawing.Point(352, 13);
			this.ButtonGetOnline.Name = "ButtonGetOnline";
			this.ButtonGetOnline.Size = new global::System.Drawing.Size(95, 27);
			this.ButtonGetOnline.TabIndex = 3;
			this.ButtonGetOnline.Text = "Get Online";
			this.ButtonGetOnline.UseVisualStyleBackColor = true;
			//
			//ActivationBrowser
			//
			this.ActivationBrowser.Location = new global::System.Drawing.Point(169, 255);
			this.ActivationBrowser.MinimumSize = new global::System.Drawing.Size(20, 20);
			this.ActivationBrowser.Name = "WebBrowser1";
			this.ActivationBrowser.Size = new global::System.Drawing.Size(115, 46);
			this.ActivationBrowser.TabIndex = 10;
			this.ActivationBrowser.TabStop = false;
			this.ActivationBrowser.Visible = false;
			//
			//WaitProgressBar
			//
			this.WaitProgressBar.Location = new global::System.Drawing.Point(236, 227);
			this.WaitProgressBar.Name = "ProgressBar1";
			this.WaitProgressBar.Size = new global::System.Drawing.Size(284, 22);
			this.WaitProgressBar.Style = global::System.Windows.Forms.ProgressBarStyle.Marquee;
			this.WaitProgressBar.TabIndex = 11;
			this.WaitProgressBar.Visible = false;
			//
			//OnlineActivationGroupBox
			//
			this.OnlineActivationGroupBox.Controls.Add(this.GetOnlineLabel);
			this.OnlineActivationGroupBox.Controls.Add(this.ButtonGetOnline);
			this.OnlineActivationGroupBox.Location = new global::System.Drawing.Point(142, 34);
			this.OnlineActivationGroupBox.Name = "GroupBox1";
			this.OnlineActivationGroupBox.Size = new global::System.Drawing.Size(453, 49);
			this.OnlineActivationGroupBox.TabIndex = 12;
			this.OnlineActivationGroupBox.TabStop = false;
			this.OnlineActivationGroupBox.Text = "1.  Contact the TorriRen Website";
			//
			//GetOnlineLabel
			//
			this.GetOnlineLabel.AutoSize = true;
			this.GetOnlineLabel.Location = new global::System.Drawing.Point(6, 20);
			this.GetOnlineLabel.Name = "Label1";
			this.GetOnlineLabel.Size = new global::System.Drawing.Size(252, 13);
			this.GetOnlineLabel.TabIndex = 0;
			this.GetOnlineLabel.Text = "using the \"Get Online\" button to this side of the page ->";
			//
			//ActivationIdGroupBox
			//
			this.ActivationIdGroupBox.Controls.Add(this.ActivationIdHintLabel);
			this.ActivationIdGroupBox.Location = new global::System.Drawing.Point(142, 89);
			this.ActivationIdGroupBox.Name = "GroupBox2";
			this.ActivationIdGroupBox.Size = new global::System.Drawing.Size(453, 49);
			this.ActivationIdGroupBox.TabIndex = 13;
			this.ActivationIdGroupBox.TabStop = false;
			this.ActivationIdGroupBox.Text = "2.  Fill in the Product Id and Activation Id from the TorriRen Web Site";
			//
			//ActivationIdHintLabel
			//
			this.ActivationIdHintLabel.AutoSize = true;
			this.ActivationIdHintLabel.Location = new global::System.Drawing.Point(6, 20);
			this.ActivationIdHintLabel.Name = "Label2";
			this.ActivationIdHintLabel.Size = new global::System.Drawing.Size(314, 13);
			this.ActivationIdHintLabel.TabIndex = 0;
			this.ActivationIdHintLabel.Text = "into the fields on the right and then click on the Activate button.\r\n";
			//
			//ProductIdGroupBox
			//
			this.ProductIdGroupBox.Controls.Add(this.ProductIdHintLabel);
			this.ProductIdGroupBox.Location = new global::System.Drawing.Point(142, 144);
			this.ProductIdGroupBox.Name = "GroupBox3";
			this.ProductIdGroupBox.Size = new global::System.Drawing.Size(453, 49);
			this.ProductIdGroupBox.TabIndex = 14;
			this.ProductIdGroupBox.TabStop = false;
			this.ProductIdGroupBox.Text = "3.  Email the TorriRen Web Site for Product Id and Activation Id";
			//
			//ProductIdHintLabel
			//
			this.ProductIdHintLabel.AutoSize = true;
			this.ProductIdHintLabel.Location = new global::System.Drawing.Point(6, 20);
			this.ProductIdHintLabel.Name = "Label3";
			this.ProductIdHintLabel.Size = new global::System.Drawing.Size(284, 13);
			this.ProductIdHintLabel.TabIndex = 0;
			this.ProductIdHintLabel.Text = "Enter your email address and click on the Activate button.\r\n";
			//
			//ButtonsTableLayoutPanel
			//
			this.ButtonsTableLayoutPanel.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
			this.ButtonsTableLayoutPanel.ColumnCount = 2;
			this.ButtonsTableLayoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50.0f));
			this.ButtonsTableLayoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50.0f));
			this.ButtonsTableLayoutPanel.Controls.Add(this.ButtonCancel, 1, 0);
			this.ButtonsTableLayoutPanel.Controls.Add(this.ButtonActivate, 0, 0);
			this.ButtonsTableLayoutPanel.Location = new global::System.Drawing.Point(407, 268);
			this.ButtonsTableLayoutPanel.Name = "TableLayoutPanel1";
			this.ButtonsTableLayoutPanel.RowCount = 1;
			this.ButtonsTableLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50.0f));
			this.ButtonsTableLayoutPanel.Size = new global::System.Drawing.Size(188, 33);
			this.ButtonsTableLayoutPanel.TabIndex = 15;
			//
			//FormActivation
			//
			this.AcceptButton = this.ButtonActivate;
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ButtonCancel;
			this.ClientSize = new global::System.Drawing.Size(607, 331);
			this.ControlBox = false;
			this.Controls.Add(this.ButtonsTableLayoutPanel);
			this.Controls.Add(this.ProductIdGroupBox);
			this.Controls.Add(this.OnlineActivationGroupBox);
			this.Controls.Add(this.WaitProgressBar);
			this.Controls.Add(this.ActivationBrowser);
			this.Controls.Add(this.LabelActivationId);
			this.Controls.Add(this.LabelProductId);
			this.Controls.Add(this.LogoPictureBox);
			this.Controls.Add(this.LabelWelcome);
			this.Controls.Add(this.TextBoxActivationId);
			this.Controls.Add(this.TextBoxProductId);
			this.Controls.Add(this.ActivationIdGroupBox);
			this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormActivation";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Activation";
			((global::System.ComponentModel.ISupportInitialize)this.LogoPictureBox).EndInit();
			this.OnlineActivationGroupBox.ResumeLayout(false);
			this.OnlineActivationGroupBox.PerformLayout();
			this.ActivationIdGroupBox.ResumeLayout(false);
			this.ActivationIdGroupBox.PerformLayout();
			this.ProductIdGroupBox.ResumeLayout(false);
			this.ProductIdGroupBox.PerformLayout();
			this.ButtonsTableLayoutPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}

}
