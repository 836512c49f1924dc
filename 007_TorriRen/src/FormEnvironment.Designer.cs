using TorriRen;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TorriRen
{
	[DesignerGenerated]
	public class FormEnvironment : Form
	{
		public FormEnvironment()
		{
			base.FormClosed += this.FormEnvironment_FormClosed;
			this.Load += new EventHandler(this.FormEnvironment_Load);
			this.InitializeComponent();
		}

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

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormEnvironment));
			this.SetNameLabel(new Label());
			this.SetNameTextBox(new TextBox());
			this.SetDirTextBox(new TextBox());
			this.SetDirLabel(new Label());
			this.SetFolderButton(new Button());
			this.SetLabel3(new Label());
			this.SetLabel4(new Label());
			this.SetLabel5(new Label());
			this.SetCloseButton(new Button());
			this.SetActivateDefaultButton(new Button());
			this.SetActivateButton(new Button());
			this.SetR1PathLabel(new Label());
			this.SetDataPathLabel(new Label());
			this.SetUserTechPathLabel(new Label());
			base.SuspendLayout();
			this.lblName.AutoSize = true;
			this.lblName.Location = new Point(12, 9);
			this.lblName.Name = "lblName";
			this.lblName.Size = new Size(35, 13);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "Name:";
			this.txtName.Enabled = false;
			this.txtName.Location = new Point(77, 6);
			this.txtName.Name = "txtName";
			this.txtName.Size = new Size(142, 20);
			this.txtName.TabIndex = 1;
			this.txtDir.Location = new Point(77, 32);
			this.txtDir.Name = "txtDir";
			this.txtDir.Size = new Size(272, 20);
			this.txtDir.TabIndex = 2;
			this.lblDirectory.AutoSize = true;
			this.lblDirectory.Location = new Point(12, 35);
			this.lblDirectory.Name = "lblDirectory";
			this.lblDirectory.Size = new Size(49, 13);
			this.lblDirectory.TabIndex = 3;
			this.lblDirectory.Text = "Directory";
			this.btnFolder.Location = new Point(355, 30);
			this.btnFolder.Name = "btnFolder";
			this.btnFolder.Size = new Size(29, 23);
			this.btnFolder.TabIndex = 4;
			this.btnFolder.Text = "...";
			this.btnFolder.UseVisualStyleBackColor = true;
			this.Label3.AutoSize = true;
			this.Label3.Location = new Point(12, 70);
			this.Label3.Margin = new Padding(3);
			this.Label3.Name = "Label3";
			this.Label3.Size = new Size(24, 13);
			this.Label3.TabIndex = 6;
			this.Label3.Text = "KRC";
			this.Label4.AutoSize = true;
			this.Label4.Location = new Point(12, 89);
			this.Label4.Margin = new Padding(3);
			this.Label4.Name = "Label4";
			this.Label4.Size = new Size(33, 13);
			this.Label4.TabIndex = 8;
			this.Label4.Text = "Data:";
			this.Label5.AutoSize = true;
			this.Label5.Location = new Point(12, 108);
			this.Label5.Margin = new Padding(3);
			this.Label5.Name = "Label5";
			this.Label5.Size = new Size(57, 13);
			this.Label5.TabIndex = 9;
			this.Label5.Text = "USER\\TP:";
			this.btnClose.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Location = new Point(298, 140);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(84, 25);
			this.btnClose.TabIndex = 11;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnActivateDefault.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnActivateDefault.Location = new Point(15, 140);
			this.btnActivateDefault.Name = "btnActivateDefault";
			this.btnActivateDefault.Size = new Size(164, 25);
			this.btnActivateDefault.TabIndex = 12;
			this.btnActivateDefault.Text = "Activate TestProject";
			this.btnActivateDefault.UseVisualStyleBackColor = true;
			this.btnActivate.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnActivate.Enabled = false;
			this.btnActivate.Location = new Point(208, 140);
			this.btnActivate.Name = "btnActivate";
			this.btnActivate.Size = new Size(84, 25);
			this.btnActivate.TabIndex = 13;
			this.btnActivate.Text = "Activate";
			this.btnActivate.UseVisualStyleBackColor = true;
			this.lblR1Path.AutoSize = true;
			this.lblR1Path.Location = new Point(76, 70);
			this.lblR1Path.Name = "lblR1Path";
			this.lblR1Path.Size = new Size(62, 13);
			this.lblR1Path.TabIndex = 14;
			this.lblR1Path.Text = "PathRobot1";
			this.lblDataPath.AutoSize = true;
			this.lblDataPath.Location = new Point(76, 89);
			this.lblDataPath.Name = "lblDataPath";
			this.lblDataPath.Size = new Size(62, 13);
			this.lblDataPath.TabIndex = 15;
			this.lblDataPath.Text = "PathRobot1";
			this.lblUserTechPath.AutoSize = true;
			this.lblUserTechPath.Location = new Point(76, 108);
			this.lblUserTechPath.Name = "lblUserTechPath";
			this.lblUserTechPath.Size = new Size(62, 13);
			this.lblUserTechPath.TabIndex = 16;
			this.lblUserTechPath.Text = "PathRobot1";
			base.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			base.ClientSize = new Size(394, 177);
			base.Controls.Add(this.lblUserTechPath);
			base.Controls.Add(this.lblDataPath);
			base.Controls.Add(this.lblR1Path);
			base.Controls.Add(this.btnActivate);
			base.Controls.Add(this.btnActivateDefault);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.Label5);
			base.Controls.Add(this.Label4);
			base.Controls.Add(this.Label3);
			base.Controls.Add(this.btnFolder);
			base.Controls.Add(this.lblDirectory);
			base.Controls.Add(this.txtDir);
			base.Controls.Add(this.txtName);
			base.Controls.Add(this.lblName);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FormEnvironment";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.Manual;
			this.Text = "Environment Editor";
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		internal virtual Label GetNameLabel()
		{
			return this.lblName;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetNameLabel(Label control)
		{
			this.lblName = control;
		}

		internal virtual TextBox GetNameTextBox()
		{
			return this.txtName;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetNameTextBox(TextBox control)
		{
			this.txtName = control;
		}

		internal virtual TextBox GetDirTextBox()
		{
			return this.txtDir;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetDirTextBox(TextBox control)
		{
			EventHandler value = new EventHandler(this.txtDir_TextChanged);
			if (this.txtDir != null)
			{
				this.txtDir.TextChanged -= value;
			}
			this.txtDir = control;
			if (this.txtDir != null)
			{
				this.txtDir.TextChanged += value;
			}
		}

		internal virtual Label GetDirLabel()
		{
			return this.lblDirectory;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetDirLabel(Label control)
		{
			this.lblDirectory = control;
		}

		internal virtual Button GetFolderButton()
		{
			return this.btnFolder;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetFolderButton(Button control)
		{
			EventHandler value = new EventHandler(this.btnFolder_Click);
			if (this.btnFolder != null)
			{
				this.btnFolder.Click -= value;
			}
			this.btnFolder = control;
			if (this.btnFolder != null)
			{
				this.btnFolder.Click += value;
			}
		}

		internal virtual Label GetLabel3()
		{
			return this.Label3;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLabel3(Label control)
		{
			this.Label3 = control;
		}

		internal virtual Label GetLabel4()
		{
			return this.Label4;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLabel4(Label control)
		{
			this.Label4 = control;
		}

		internal virtual Label GetLabel5()
		{
			return this.Label5;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLabel5(Label control)
		{
			this.Label5 = control;
		}

		internal virtual Button GetCloseButton()
		{
			return this.btnClose;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetCloseButton(Button control)
		{
			EventHandler value = new EventHandler(this.btnClose_Click);
			if (this.btnClose != null)
			{
				this.btnClose.Click -= value;
			}
			this.btnClose = control;
			if (this.btnClose != null)
			{
				this.btnClose.Click += value;
			}
		}

		internal virtual Button GetActivateDefaultButton()
		{
			return this.btnActivateDefault;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetActivateDefaultButton(Button control)
		{
			EventHandler value = new EventHandler(this.btnActivateDefault_Click);
			if (this.btnActivateDefault != null)
			{
				this.btnActivateDefault.Click -= value;
			}
			this.btnActivateDefault = control;
			if (this.btnActivateDefault != null)
			{
				this.btnActivateDefault.Click += value;
			}
		}

		internal virtual Button GetActivateButton()
		{
			return this.btnActivate;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetActivateButton(Button control)
		{
			EventHandler value = new EventHandler(this.btnActivate_Click);
			if (this.btnActivate != null)
			{
				this.btnActivate.Click -= value;
			}
			this.btnActivate = control;
			if (this.btnActivate != null)
			{
				this.btnActivate.Click += value;
			}
		}

		internal virtual Label GetR1PathLabel()
		{
			return this.lblR1Path;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetR1PathLabel(Label control)
		{
			this.lblR1Path = control;
		}

		internal virtual Label GetDataPathLabel()
		{
			return this.lblDataPath;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetDataPathLabel(Label control)
		{
			this.lblDataPath = control;
		}

		internal virtual Label GetUserTechPathLabel()
		{
			return this.lblUserTechPath;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetUserTechPathLabel(Label control)
		{
			this.lblUserTechPath = control;
		}

		private void FormEnvironment_FormClosed(object sender, FormClosedEventArgs e)
		{
			FormMain formMain = AppGlobals.GetForms().GetFormMain();
			object form = this;
			formMain.UpdateWindowPosition(ref form);
		}

		public void SetControls()
		{
			this.GetNameTextBox().Text = AppGlobals.GetForms().GetFormMain().sEnvName;
			this.GetDirTextBox().Text = AppGlobals.GetForms().GetFormMain().sEnvPath;
			this.GetR1PathLabel().Text = AppGlobals.GetForms().GetFormMain().sEnvPathKrc.Replace(AppGlobals.GetForms().GetFormMain().sEnvPath, string.Empty);
			this.GetDataPathLabel().Text = AppGlobals.GetForms().GetFormMain().sEnvPathData.Replace(AppGlobals.GetForms().GetFormMain().sEnvPath, string.Empty);
			this.GetUserTechPathLabel().Text = AppGlobals.GetForms().GetFormMain().sEnvPathTpUser.Replace(AppGlobals.GetForms().GetFormMain().sEnvPath, string.Empty);
		}

		private void FormEnvironment_Load(object sender, EventArgs e)
		{
			this.SetControls();
			this.GetActivateButton().Enabled = false;
		}

		private void txtDir_TextChanged(object sender, EventArgs e)
		{
			this.GetActivateButton().Enabled = true;
		}

		private void btnActivate_Click(object sender, EventArgs e)
		{
			AppGlobals.GetForms().GetFormMain().SetEnvironment(this.GetDirTextBox().Text, string.Empty, false, string.Empty);
			this.SetControls();
			this.GetActivateButton().Enabled = false;
		}

		private void btnActivateDefault_Click(object sender, EventArgs e)
		{
			AppGlobals.GetForms().GetFormMain().SetEnvironment(string.Empty, string.Empty, false, string.Empty);
			this.SetControls();
			this.GetActivateButton().Enabled = false;
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btnFolder_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog folderDialog = new FolderBrowserDialog();
			folderDialog.SelectedPath = this.GetDirTextBox().Text;
			folderDialog.ShowNewFolderButton = false;
			DialogResult dialogResult = folderDialog.ShowDialog();
			if (dialogResult == DialogResult.OK)
			{
				this.GetDirTextBox().Text = folderDialog.SelectedPath;
			}
		}

		private IContainer components;

		[AccessedThroughProperty("lblName")]
		private Label lblName;

		[AccessedThroughProperty("txtName")]
		private TextBox txtName;

		[AccessedThroughProperty("txtDir")]
		private TextBox txtDir;

		[AccessedThroughProperty("lblDirectory")]
		private Label lblDirectory;

		[AccessedThroughProperty("btnFolder")]
		private Button btnFolder;

		[AccessedThroughProperty("Label3")]
		private Label Label3;

		[AccessedThroughProperty("Label4")]
		private Label Label4;

		[AccessedThroughProperty("Label5")]
		private Label Label5;

		[AccessedThroughProperty("btnClose")]
		private Button btnClose;

		[AccessedThroughProperty("btnActivateDefault")]
		private Button btnActivateDefault;

		[AccessedThroughProperty("btnActivate")]
		private Button btnActivate;

		[AccessedThroughProperty("lblR1Path")]
		private Label lblR1Path;

		[AccessedThroughProperty("lblDataPath")]
		private Label lblDataPath;

		[AccessedThroughProperty("lblUserTechPath")]
		private Label lblUserTechPath;
	}
}
