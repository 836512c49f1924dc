/*
 * Two fixed-size dialogs are built entirely in code. FormDonate shows a picture next to a message,
 * with OK and Cancel buttons, and FormEmail asks for an e-mail address. Each constructor hooks its
 * Load handler before InitializeComponent creates the controls. At load, those handlers swap the
 * designer's English texts for strings fetched from StringTable and passed through FormTranslator.
 * The buttons carry DialogResult values and are set as the form's AcceptButton and CancelButton,
 * so a click, Enter or Escape closes the dialog with OK or Cancel as its result.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TorriRen
{
	/// <summary>
	/// The outer table has one column and two rows: a stretching content row over a 50-pixel button
	/// row. The inner white table gives the image a fixed 170-pixel column and lets the text fill
	/// the rest.
	/// </summary>
	[DesignerGenerated]
	public class FormDonate : Form
	{
		private IContainer components;

		[AccessedThroughProperty("TableLayoutPanel1")]
		private TableLayoutPanel _TableLayoutPanel1;

		[AccessedThroughProperty("TableLayoutPanel2")]
		private TableLayoutPanel _TableLayoutPanel2;

		[AccessedThroughProperty("lblImage")]
		private Label _lblImage;

		[AccessedThroughProperty("lblText")]
		private Label _lblText;

		[AccessedThroughProperty("FlowLayoutPanel1")]
		private FlowLayoutPanel _FlowLayoutPanel1;

		[AccessedThroughProperty("btnCancel")]
		private Button _btnCancel;

		[AccessedThroughProperty("btnOk")]
		private Button _btnOk;

		internal virtual TableLayoutPanel GetTableLayoutPanel1() => _TableLayoutPanel1;

		/// <summary>
		/// The setters lock on the form instance. InitializeComponent writes the backing fields
		/// directly, so it never goes through these setters.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetTableLayoutPanel1(TableLayoutPanel value)
		{
			_TableLayoutPanel1 = value;
		}

		internal virtual TableLayoutPanel GetTableLayoutPanel2() => _TableLayoutPanel2;

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetTableLayoutPanel2(TableLayoutPanel value)
		{
			_TableLayoutPanel2 = value;
		}

		internal virtual Label GetLblImage() => _lblImage;

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLblImage(Label value)
		{
			_lblImage = value;
		}

		internal virtual Label GetLblText() => _lblText;

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLblText(Label value)
		{
			_lblText = value;
		}

		internal virtual FlowLayoutPanel GetFlowLayoutPanel1() => _FlowLayoutPanel1;

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetFlowLayoutPanel1(FlowLayoutPanel value)
		{
			_FlowLayoutPanel1 = value;
		}

		internal virtual Button GetBtnCancel() => _btnCancel;

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetBtnCancel(Button value)
		{
			_btnCancel = value;
		}

		internal virtual Button GetBtnOk() => _btnOk;

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetBtnOk(Button value)
		{
			_btnOk = value;
		}

		/// <summary>
		/// The container is disposed only on an explicit dispose and only when it exists. Calling
		/// base.Dispose in finally releases the form even if that step throws.
		/// </summary>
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
			ComponentResourceManager resManager = new ComponentResourceManager(typeof(FormDonate));
			_TableLayoutPanel1 = new TableLayoutPanel();
			_TableLayoutPanel2 = new TableLayoutPanel();
			_lblImage = new Label();
			_lblText = new Label();
			_FlowLayoutPanel1 = new FlowLayoutPanel();
			_btnCancel = new Button();
			_btnOk = new Button();
			_TableLayoutPanel1.SuspendLayout();
			_TableLayoutPanel2.SuspendLayout();
			_FlowLayoutPanel1.SuspendLayout();
			SuspendLayout();
			_TableLayoutPanel1.ColumnCount = 1;
			_TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			_TableLayoutPanel1.Controls.Add(_TableLayoutPanel2, 0, 0);
			_TableLayoutPanel1.Controls.Add(_FlowLayoutPanel1, 0, 1);
			_TableLayoutPanel1.Dock = DockStyle.Fill;
			_TableLayoutPanel1.Location = new Point(0, 0);
			_TableLayoutPanel1.Margin = new Padding(0);
			_TableLayoutPanel1.Name = "TableLayoutPanel1";
			_TableLayoutPanel1.RowCount = 2;
			_TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			_TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50f));
			_TableLayoutPanel1.Size = new Size(473, 168);
			_TableLayoutPanel1.TabIndex = 0;
			_TableLayoutPanel2.BackColor = Color.White;
			_TableLayoutPanel2.ColumnCount = 2;
			_TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170f));
			_TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
			_TableLayoutPanel2.Controls.Add(_lblImage, 0, 0);
			_TableLayoutPanel2.Controls.Add(_lblText, 1, 0);
			_TableLayoutPanel2.Dock = DockStyle.Fill;
			_TableLayoutPanel2.Location = new Point(0, 0);
			_TableLayoutPanel2.Margin = new Padding(0);
			_TableLayoutPanel2.Name = "TableLayoutPanel2";
			_TableLayoutPanel2.RowCount = 1;
			_TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			_TableLayoutPanel2.Size = new Size(473, 118);
			_TableLayoutPanel2.TabIndex = 0;
			_lblImage.Dock = DockStyle.Fill;
			_lblImage.Image = LocalizedResources.GetBitmapResource037();
			_lblImage.Location = new Point(0, 0);
			_lblImage.Margin = new Padding(0);
			_lblImage.Name = "lblImage";
			_lblImage.Size = new Size(170, 118);
			_lblImage.TabIndex = 0;
			_lblText.Dock = DockStyle.Fill;
			_lblText.Location = new Point(173, 0);
			_lblText.Name = "lblText";
			_lblText.Padding = new Padding(10, 0, 0, 0);
			_lblText.Size = new Size(297, 118);
			_lblText.TabIndex = 1;
			_lblText.Text = "lblText";
			_lblText.TextAlign = ContentAlignment.MiddleLeft;
			_FlowLayoutPanel1.Controls.Add(_btnCancel);
			_FlowLayoutPanel1.Controls.Add(_btnOk);
			_FlowLayoutPanel1.Dock = DockStyle.Fill;
			_FlowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
			_FlowLayoutPanel1.Location = new Point(3, 121);
			_FlowLayoutPanel1.Name = "FlowLayoutPanel1";
			_FlowLayoutPanel1.Size = new Size(467, 44);
			_FlowLayoutPanel1.TabIndex = 1;
			_btnCancel.AccessibleRole = AccessibleRole.None;
			_btnCancel.DialogResult = DialogResult.Cancel;
			_btnCancel.Location = new Point(374, 10);
			_btnCancel.Margin = new Padding(3, 10, 3, 3);
			_btnCancel.Name = "btnCancel";
			_btnCancel.Size = new Size(90, 23);
			_btnCancel.TabIndex = 0;
			_btnCancel.Text = "Cancel";
			_btnCancel.UseVisualStyleBackColor = true;
			_btnOk.DialogResult = DialogResult.OK;
			_btnOk.Location = new Point(278, 10);
			_btnOk.Margin = new Padding(3, 10, 3, 3);
			_btnOk.Name = "btnOk";
			_btnOk.Size = new Size(90, 23);
			_btnOk.TabIndex = 1;
			_btnOk.Text = "Ok";
			_btnOk.UseVisualStyleBackColor = true;
			AcceptButton = _btnOk;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = _btnCancel;
			ClientSize = new Size(473, 168);
			Controls.Add(_TableLayoutPanel1);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Icon = (Icon)resManager.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FormDonate";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "FormDonate";
			_TableLayoutPanel1.ResumeLayout(false);
			_TableLayoutPanel2.ResumeLayout(false);
			_FlowLayoutPanel1.ResumeLayout(false);
			ResumeLayout(false);
		}

		/// <summary>
		/// Subscribing before InitializeComponent works because Load and Shown fire only once the
		/// form is displayed.
		/// </summary>
		public FormDonate()
		{
			Load += FormAbout_Load;
			Shown += FormAbout_Shown;
			InitializeComponent();
		}

		private void FormAbout_Load(object sender, EventArgs e)
		{
			Text = FormTranslator.Translate(StringTable.GetString(291706566), "", "", "", "");
			// Literal backslash-n pairs in the translated text become real line breaks, so one
			// table entry can hold a multi-line message.
			GetLblText().Text = FormTranslator.Translate(StringTable.GetString(291706579), "", "", "", "").Replace("\\n", Environment.NewLine);
			GetBtnOk().Text = FormTranslator.Translate(StringTable.GetString(291706393), "", "", "", "");
			GetBtnCancel().Text = FormTranslator.Translate(StringTable.GetString(291706408), "", "", "", "");
			// The comparison is case-sensitive, so only exactly "DE" selects bitmap 035. Every
			// other language keeps 037, which matches the designer default.
			if (Operators.CompareString(FormTranslator.CurrentLanguage, "DE", false) == 0)
			{
				GetLblImage().Image = LocalizedResources.GetBitmapResource035();
			}
			else
			{
				GetLblImage().Image = LocalizedResources.GetBitmapResource037();
			}
		}

		private void FormAbout_Shown(object sender, EventArgs e)
		{
			// Focus is set in Shown, once the form is visible, so that OK starts with keyboard
			// focus.
			GetBtnOk().Focus();
		}
	}
	/// <summary>
	/// Controls here are placed at absolute positions. ControlBox is off, which leaves the two
	/// buttons, Enter and Escape as the visible ways to close the dialog.
	/// </summary>
	[DesignerGenerated]
	public class FormEmail : Form
	{
		private IContainer components;

		[AccessedThroughProperty("ButtonOk")]
		private Button _ButtonOk;

		[AccessedThroughProperty("ButtonCancel")]
		private Button _ButtonCancel;

		[AccessedThroughProperty("TextBoxEmail")]
		private TextBox _TextBoxEmail;

		[AccessedThroughProperty("LabelEmail")]
		private Label _LabelEmail;

		internal virtual Button GetButtonOk()
		{
			return _ButtonOk;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetButtonOk(Button value)
		{
			_ButtonOk = value;
		}

		internal virtual Button GetButtonCancel()
		{
			return _ButtonCancel;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetButtonCancel(Button value)
		{
			_ButtonCancel = value;
		}

		internal virtual TextBox GetTextBoxEmail()
		{
			return _TextBoxEmail;
		}
		/// <summary>
		/// This read-only property returns the same text box as GetTextBoxEmail, giving callers the
		/// entered address.
		/// </summary>
		internal virtual TextBox TextBoxEmail => _TextBoxEmail;

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetTextBoxEmail(TextBox value)
		{
			_TextBoxEmail = value;
		}

		internal virtual Label GetLabelEmail()
		{
			return _LabelEmail;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLabelEmail(Label value)
		{
			_LabelEmail = value;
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
			_ButtonOk = new Button();
			_ButtonCancel = new Button();
			_TextBoxEmail = new TextBox();
			_LabelEmail = new Label();
			SuspendLayout();
			_ButtonOk.DialogResult = DialogResult.OK;
			_ButtonOk.Location = new Point(192, 60);
			_ButtonOk.Name = "ButtonOk";
			_ButtonOk.Size = new Size(80, 27);
			_ButtonOk.TabIndex = 2;
			_ButtonOk.Text = "OK";
			_ButtonOk.UseVisualStyleBackColor = true;
			_ButtonCancel.DialogResult = DialogResult.Cancel;
			_ButtonCancel.Location = new Point(106, 60);
			_ButtonCancel.Name = "ButtonCancel";
			_ButtonCancel.Size = new Size(80, 27);
			_ButtonCancel.TabIndex = 1;
			_ButtonCancel.Text = "Cancel";
			_ButtonCancel.UseVisualStyleBackColor = true;
			_TextBoxEmail.Location = new Point(15, 34);
			_TextBoxEmail.Name = "TextBoxEmail";
			_TextBoxEmail.Size = new Size(257, 20);
			_TextBoxEmail.TabIndex = 0;
			_LabelEmail.AutoSize = true;
			_LabelEmail.Location = new Point(12, 9);
			_LabelEmail.Name = "LabelEmail";
			_LabelEmail.Size = new Size(259, 13);
			_LabelEmail.TabIndex = 3;
			_LabelEmail.Text = "To become a supporter please enter e-mail Adress and click OK";
			AcceptButton = _ButtonOk;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = _ButtonCancel;
			ClientSize = new Size(284, 117);
			ControlBox = false;
			Controls.Add(_LabelEmail);
			Controls.Add(_TextBoxEmail);
			Controls.Add(_ButtonCancel);
			Controls.Add(_ButtonOk);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Name = "FormEmail";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Supporters";
			ResumeLayout(false);
			PerformLayout();
		}

		public FormEmail()
		{
			Load += FormEmail_Load;
			InitializeComponent();
		}

		/// <summary>
		/// The label keeps AutoSize, so it resizes to fit whatever length the translated prompt
		/// has.
		/// </summary>
		private void FormEmail_Load(object sender, EventArgs e)
		{
			GetLabelEmail().Text = FormTranslator.Translate(StringTable.GetString(291706703), "", "", "", "");
			GetButtonOk().Text = FormTranslator.Translate(StringTable.GetString(291706821), "", "", "", "");
			GetButtonCancel().Text = FormTranslator.Translate(StringTable.GetString(291721386), "", "", "", "");
		}
	}
}
