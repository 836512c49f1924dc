using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;

namespace TorriRen
{
	[DesignerGenerated()]
	public class FormChangedFilesDialog : Form
	{
		private IContainer components;

		private TableLayoutPanel _dialogLayoutPanel;

		private Label _messageLabel;

		private Button _btnSaveFiles;

		private Button _btnSaveArchive;

		private Button _btnSaveNothing;

		public int iAnswer;

		public FormChangedFilesDialog()
		{
			this.Shown += new EventHandler(this.FormChangedFilesDialog_Shown);
			this.iAnswer = 0;
			this.InitializeComponent();
		}

		[DebuggerNonUserCode()]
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

		[DebuggerStepThrough()]
		private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormChangedFilesDialog));
            this.SetDialogLayoutPanel(new System.Windows.Forms.TableLayoutPanel());
            this.SetMessageLabel(new System.Windows.Forms.Label());
            this.SetSaveFilesButton(new System.Windows.Forms.Button());
            this.SetSaveArchiveButton(new System.Windows.Forms.Button());
            this.SetSaveNothingButton(new System.Windows.Forms.Button());
            this.DialogLayoutPanel().SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayoutPanel1
            // 
            this.DialogLayoutPanel().ColumnCount = 3;
            this.DialogLayoutPanel().ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.0F));
            this.DialogLayoutPanel().ColumnStyles.Add(new ColumnStyle());
            this.DialogLayoutPanel().ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.0F));
            this.DialogLayoutPanel().Controls.Add(this.MessageLabel(), 0, 0);
            this.DialogLayoutPanel().Controls.Add(this.SaveFilesButton(), 1, 1);
            this.DialogLayoutPanel().Controls.Add(this.SaveArchiveButton(), 0, 1);
            this.DialogLayoutPanel().Controls.Add(this.SaveNothingButton(), 2, 1);
            this.DialogLayoutPanel().Dock = System.Windows.Forms.DockStyle.Fill;
            this.DialogLayoutPanel().Location = new System.Drawing.Point(0, 0);
            this.DialogLayoutPanel().Name = "TableLayoutPanel1";
            this.DialogLayoutPanel().RowCount = 2;
            this.DialogLayoutPanel().RowStyles.Add(new RowStyle(SizeType.Percent, 100.0F));
            this.DialogLayoutPanel().RowStyles.Add(new RowStyle());
            this.DialogLayoutPanel().Size = new System.Drawing.Size(459, 125);
            this.DialogLayoutPanel().TabIndex = 0;
            // 
            // lblText
            // 
            this.MessageLabel().AutoSize = true;
            this.DialogLayoutPanel().SetColumnSpan(this.MessageLabel(), 3);
            this.MessageLabel().Dock = System.Windows.Forms.DockStyle.Fill;
            this.MessageLabel().Location = new System.Drawing.Point(3, 0);
            this.MessageLabel().Name = "lblText";
            this.MessageLabel().Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.MessageLabel().Size = new System.Drawing.Size(453, 82);
            this.MessageLabel().TabIndex = 0;
            this.MessageLabel().Text = componentResourceManager.GetString("lblText.Text");
            this.MessageLabel().TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSaveFiles
            // 
            this.SaveFilesButton().Location = new System.Drawing.Point(167, 92);
            this.SaveFilesButton().Margin = new System.Windows.Forms.Padding(5, 10, 5, 10);
            this.SaveFilesButton().Name = "btnSaveFiles";
            this.SaveFilesButton().Size = new System.Drawing.Size(125, 23);
            this.SaveFilesButton().TabIndex = 1;
            this.SaveFilesButton().Text = "Individual Files";
            this.SaveFilesButton().UseVisualStyleBackColor = true;
            // 
            // btnSaveArchive
            // 
            this.SaveArchiveButton().Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SaveArchiveButton().Location = new System.Drawing.Point(32, 92);
            this.SaveArchiveButton().Margin = new System.Windows.Forms.Padding(5, 10, 5, 10);
            this.SaveArchiveButton().Name = "btnSaveArchive";
            this.SaveArchiveButton().Size = new System.Drawing.Size(125, 23);
            this.SaveArchiveButton().TabIndex = 0;
            this.SaveArchiveButton().Text = "Save .zip archive";
            this.SaveArchiveButton().UseVisualStyleBackColor = true;
            // 
            // btnSaveNothing
            // 
            this.SaveNothingButton().Location = new System.Drawing.Point(302, 92);
            this.SaveNothingButton().Margin = new System.Windows.Forms.Padding(5, 10, 5, 10);
            this.SaveNothingButton().Name = "btnSaveNothing";
            this.SaveNothingButton().Size = new System.Drawing.Size(125, 23);
            this.SaveNothingButton().TabIndex = 2;
            this.SaveNothingButton().Text = "Save Nothing";
            this.SaveNothingButton().UseVisualStyleBackColor = true;
            // 
            // FormChangedFilesDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 125);
            this.ControlBox = false;
            this.Controls.Add(this.DialogLayoutPanel());
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormChangedFilesDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormChangedFilesDialog";
            this.DialogLayoutPanel().ResumeLayout(false);
            this.DialogLayoutPanel().PerformLayout();
            this.ResumeLayout(false);

		}

		internal virtual TableLayoutPanel DialogLayoutPanel()
		{
			return this._dialogLayoutPanel;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetDialogLayoutPanel(TableLayoutPanel value)
		{
			this._dialogLayoutPanel = value;
		}

		internal virtual Label MessageLabel()
		{
			return this._messageLabel;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetMessageLabel(Label value)
		{
			this._messageLabel = value;
		}

		internal virtual Button SaveFilesButton()
		{
			return this._btnSaveFiles;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetSaveFilesButton(Button value)
		{
			EventHandler value2 = new EventHandler(this.btnSaveFiles_Click);
			Button button = this._btnSaveFiles;
			if (button != null)
			{
				button.Click -= value2;
			}
			this._btnSaveFiles = value;
			button = this._btnSaveFiles;
			if (button != null)
			{
				button.Click += value2;
			}
		}

		internal virtual Button SaveArchiveButton()
		{
			return this._btnSaveArchive;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetSaveArchiveButton(Button value)
		{
			EventHandler value2 = new EventHandler(this.btnSaveArchive_Click);
			Button button = this._btnSaveArchive;
			if (button != null)
			{
				button.Click -= value2;
			}
			this._btnSaveArchive = value;
			button = this._btnSaveArchive;
			if (button != null)
			{
				button.Click += value2;
			}
		}

		internal virtual Button SaveNothingButton()
		{
			return this._btnSaveNothing;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetSaveNothingButton(Button value)
		{
			EventHandler value2 = new EventHandler(this.btnSaveNothing_Click);
			Button button = this._btnSaveNothing;
			if (button != null)
			{
				button.Click -= value2;
			}
			this._btnSaveNothing = value;
			button = this._btnSaveNothing;
			if (button != null)
			{
				button.Click += value2;
			}
		}

		private void btnSaveFiles_Click(object sender, EventArgs e)
		{
			this.iAnswer = 2;
			base.Close();
		}

		private void btnSaveArchive_Click(object sender, EventArgs e)
		{
			this.iAnswer = 1;
			base.Close();
		}

		private void btnSaveNothing_Click(object sender, EventArgs e)
		{
			this.iAnswer = 3;
			base.Close();
		}

		private void FormChangedFilesDialog_Shown(object sender, EventArgs e)
		{
			FormTranslator.TranslateChangedFilesDialog(FormTranslator.CurrentLanguage);
		}
	}
}
