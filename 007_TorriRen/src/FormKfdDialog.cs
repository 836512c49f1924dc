/*
 * Shows a fixed-size form centred on its parent, with one label and up to seven buttons in a row,
 * and records the pressed button as a number from 1 to 7 in iAnswer before closing.
 * InitializeComponent builds the controls through the Set accessors, which also attach each
 * button's Click handler. On load, buttons with empty text are hidden and buttons whose text
 * matches one table string are disabled. Hiding any of the three leftmost buttons also narrows the
 * form.
 */
using Microsoft.VisualBasic;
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
	public class FormKfdDialog : Form
	{
		private IContainer components;
		[AccessedThroughProperty("Label1")]
		private Label _Label1;
		[AccessedThroughProperty("Button1")]
		private Button _Button1;
		[AccessedThroughProperty("Button2")]
		private Button _Button2;
		[AccessedThroughProperty("Button3")]
		private Button _Button3;
		[AccessedThroughProperty("Button4")]
		private Button _Button4;
		[AccessedThroughProperty("Button5")]
		private Button _Button5;
		[AccessedThroughProperty("Button6")]
		private Button _Button6;
		[AccessedThroughProperty("Button7")]
		private Button _Button7;
		/// <summary>
		/// Number of the button that closed the form, from 1 for Button1 to 7 for Button7. It stays
		/// 0 if the form closes any other way, because after construction only the click handlers
		/// write it.
		/// </summary>
		public int iAnswer;
		public FormKfdDialog()
		{
			// FormKfdDialog_Load runs when the form is first shown. Button texts set between
			// construction and showing are what it acts on.
			Load += new EventHandler(this.FormKfdDialog_Load);
			this.iAnswer = 0;
			this.InitializeComponent();
		}
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// The finally block makes sure the base Form is disposed even if disposing
				// components throws.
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
		/// <summary>
		/// Buttons are 75 pixels wide and 81 pixels apart, from x=499 for Button1 down to x=13 for
		/// Button7. All are anchored bottom-right, so they keep their distance from the right edge
		/// when the form width changes.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.SetLabel1(new Label());
			this.SetButton1(new Button());
			this.SetButton2(new Button());
			this.SetButton3(new Button());
			this.SetButton4(new Button());
			this.SetButton5(new Button());
			this.SetButton6(new Button());
			this.SetButton7(new Button());
			base.SuspendLayout();
			this.GetLabel1().Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.GetLabel1().Location = new Point(12, 9);
			this.GetLabel1().Name = global::StringTable.axp(291723320);
			this.GetLabel1().Size = new Size(562, 46);
			this.GetLabel1().TabIndex = 0;
			this.GetLabel1().Text = global::StringTable.axp(291723320);
			this.GetButton1().Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.GetButton1().Location = new Point(499, 58);
			this.GetButton1().Name = global::StringTable.axp(291721097);
			this.GetButton1().Size = new Size(75, 23);
			this.GetButton1().TabIndex = 1;
			this.GetButton1().Text = global::StringTable.axp(291721097);
			this.GetButton1().UseVisualStyleBackColor = true;
			this.GetButton2().Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.GetButton2().Location = new Point(418, 58);
			this.GetButton2().Name = global::StringTable.axp(291702709);
			this.GetButton2().Size = new Size(75, 23);
			this.GetButton2().TabIndex = 2;
			this.GetButton2().Text = global::StringTable.axp(291702709);
			this.GetButton2().UseVisualStyleBackColor = true;
			this.GetButton3().Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.GetButton3().Location = new Point(337, 58);
			this.GetButton3().Name = global::StringTable.axp(291702599);
			this.GetButton3().Size = new Size(75, 23);
			this.GetButton3().TabIndex = 3;
			this.GetButton3().Text = global::StringTable.axp(291702599);
			this.GetButton3().UseVisualStyleBackColor = true;
			this.GetButton4().Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.GetButton4().Location = new Point(256, 58);
			this.GetButton4().Name = global::StringTable.axp(291730728);
			this.GetButton4().Size = new Size(75, 23);
			this.GetButton4().TabIndex = 4;
			this.GetButton4().Text = global::StringTable.axp(291730728);
			this.GetButton4().UseVisualStyleBackColor = true;
			this.GetButton5().Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.GetButton5().Location = new Point(175, 58);
			this.GetButton5().Name = global::StringTable.axp(291730631);
			this.GetButton5().Size = new Size(75, 23);
			this.GetButton5().TabIndex = 5;
			this.GetButton5().Text = global::StringTable.axp(291730631);
			this.GetButton5().UseVisualStyleBackColor = true;
			this.GetButton6().Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.GetButton6().Location = new Point(94, 58);
			this.GetButton6().Name = global::StringTable.axp(291702609);
			this.GetButton6().Size = new Size(75, 23);
			this.GetButton6().TabIndex = 6;
			this.GetButton6().Text = global::StringTable.axp(291702609);
			this.GetButton6().UseVisualStyleBackColor = true;
			this.GetButton7().Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.GetButton7().Location = new Point(13, 58);
			this.GetButton7().Name = global::StringTable.axp(291702627);
			this.GetButton7().Size = new Size(75, 23);
			this.GetButton7().TabIndex = 7;
			this.GetButton7().Text = global::StringTable.axp(291702627);
			this.GetButton7().UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(586, 90);
			base.ControlBox = false;
			base.Controls.Add(this.GetButton7());
			base.Controls.Add(this.GetButton6());
			base.Controls.Add(this.GetButton5());
			base.Controls.Add(this.GetButton4());
			base.Controls.Add(this.GetButton3());
			base.Controls.Add(this.GetButton2());
			base.Controls.Add(this.GetButton1());
			base.Controls.Add(this.GetLabel1());
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = global::StringTable.axp(291702637);
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = global::StringTable.axp(291702637);
			base.ResumeLayout(false);
		}
		internal virtual Label GetLabel1()
		{
			return this._Label1;
		}
		/// <summary>
		/// Synchronized locks on the form instance, so two threads cannot replace the field at the
		/// same time.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLabel1(Label value)
		{
			this._Label1 = value;
		}
		internal virtual Button GetButton1()
		{
			return this._Button1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetButton1(Button value)
		{
			// A new delegate to the same method and target compares equal to the earlier one, so
			// -= detaches the old button. Without this, a replaced button would still set iAnswer
			// and close the form.
			EventHandler value2 = new EventHandler(this.Button1_Click);
			if (!ReferenceEquals(this._Button1, null))
			{
				this._Button1.Click -= value2;
			}
			this._Button1 = value;
			if (!ReferenceEquals(this._Button1, null))
			{
				this._Button1.Click += value2;
			}
		}
		internal virtual Button GetButton2()
		{
			return this._Button2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetButton2(Button value)
		{
			// Uses the same detach-then-attach pattern as SetButton1. The local copy makes the
			// null check and the event change act on one reference.
			EventHandler value2 = new EventHandler(this.Button2_Click);
			Button button = this._Button2;
			if (button != null)
			{
				button.Click -= value2;
			}
			this._Button2 = value;
			button = this._Button2;
			if (button != null)
			{
				button.Click += value2;
			}
		}
		internal virtual Button GetButton3()
		{
			return this._Button3;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetButton3(Button value)
		{
			EventHandler value2 = new EventHandler(this.Button3_Click);
			Button button = this._Button3;
			if (button != null)
			{
				button.Click -= value2;
			}
			this._Button3 = value;
			button = this._Button3;
			if (button != null)
			{
				button.Click += value2;
			}
		}
		internal virtual Button GetButton4()
		{
			return this._Button4;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetButton4(Button value)
		{
			EventHandler value2 = new EventHandler(this.Button4_Click);
			Button button = this._Button4;
			if (button != null)
			{
				button.Click -= value2;
			}
			this._Button4 = value;
			button = this._Button4;
			if (button != null)
			{
				button.Click += value2;
			}
		}
		internal virtual Button GetButton5()
		{
			return this._Button5;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetButton5(Button value)
		{
			EventHandler value2 = new EventHandler(this.Button5_Click);
			Button button = this._Button5;
			if (button != null)
			{
				button.Click -= value2;
			}
			this._Button5 = value;
			button = this._Button5;
			if (button != null)
			{
				button.Click += value2;
			}
		}
		internal virtual Button GetButton6()
		{
			return this._Button6;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetButton6(Button value)
		{
			EventHandler value2 = new EventHandler(this.Button6_Click);
			Button button = this._Button6;
			if (button != null)
			{
				button.Click -= value2;
			}
			this._Button6 = value;
			button = this._Button6;
			if (button != null)
			{
				button.Click += value2;
			}
		}
		internal virtual Button GetButton7()
		{
			return this._Button7;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetButton7(Button value)
		{
			EventHandler value2 = new EventHandler(this.Button7_Click);
			Button button = this._Button7;
			if (button != null)
			{
				button.Click -= value2;
			}
			this._Button7 = value;
			button = this._Button7;
			if (button != null)
			{
				button.Click += value2;
			}
		}
		/// <summary>
		/// Each handler stores its own button number and closes the form.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			this.iAnswer = 1;
			this.Close();
		}
		private void Button2_Click(object sender, EventArgs e)
		{
			this.iAnswer = 2;
			this.Close();
		}
		private void Button3_Click(object sender, EventArgs e)
		{
			this.iAnswer = 3;
			this.Close();
		}
		private void Button4_Click(object sender, EventArgs e)
		{
			this.iAnswer = 4;
			this.Close();
		}
		private void Button5_Click(object sender, EventArgs e)
		{
			this.iAnswer = 5;
			this.Close();
		}
		private void Button6_Click(object sender, EventArgs e)
		{
			this.iAnswer = 6;
			this.Close();
		}
		private void Button7_Click(object sender, EventArgs e)
		{
			this.iAnswer = 7;
			this.Close();
		}
		private void FormKfdDialog_Load(object sender, EventArgs e)
		{
			// Each load restores the full width and re-enables and re-shows every button, so state
			// from an earlier load does not carry over.
			base.Width = 592;
			this.GetButton1().Enabled = true;
			this.GetButton2().Enabled = true;
			this.GetButton3().Enabled = true;
			this.GetButton4().Enabled = true;
			this.GetButton5().Enabled = true;
			this.GetButton6().Enabled = true;
			this.GetButton7().Enabled = true;
			this.GetButton1().Visible = true;
			this.GetButton2().Visible = true;
			this.GetButton3().Visible = true;
			this.GetButton4().Visible = true;
			this.GetButton5().Visible = true;
			this.GetButton6().Visible = true;
			this.GetButton7().Visible = true;
			// Only an empty Button7, Button6 or Button5 shrinks the form, by one 81-pixel slot
			// each. Example: with Button7 and Button6 blank, the width is 592 − 162 = 430. Because
			// the buttons are anchored right, Button1 moves from 499 to 337 and Button5 from 175
			// to 13.
			if (Operators.CompareString(this.GetButton7().Text, string.Empty, false) == 0)
			{
				checked
				{
					base.Width -= 81;
				}
				this.GetButton7().Visible = false;
			}
			if (Operators.CompareString(this.GetButton6().Text, string.Empty, false) == 0)
			{
				checked
				{
					base.Width -= 81;
				}
				this.GetButton6().Visible = false;
			}
			if (Operators.CompareString(this.GetButton5().Text, string.Empty, false) == 0)
			{
				checked
				{
					base.Width -= 81;
				}
				this.GetButton5().Visible = false;
			}
			// An empty Button4 through Button1 is only hidden and the width is kept, so a gap
			// remains where it was.
			if (Operators.CompareString(this.GetButton4().Text, string.Empty, false) == 0)
			{
				this.GetButton4().Visible = false;
			}
			if (Operators.CompareString(this.GetButton3().Text, string.Empty, false) == 0)
			{
				this.GetButton3().Visible = false;
			}
			if (Operators.CompareString(this.GetButton2().Text, string.Empty, false) == 0)
			{
				this.GetButton2().Visible = false;
			}
			if (Operators.CompareString(this.GetButton1().Text, string.Empty, false) == 0)
			{
				this.GetButton1().Visible = false;
			}
			// A button whose text equals this entry stays visible but cannot be clicked. These
			// checks run after the hiding steps and leave the width unchanged.
			if (Operators.CompareString(this.GetButton7().Text, global::StringTable.axp(291724062), false) == 0)
			{
				this.GetButton7().Enabled = false;
			}
			if (Operators.CompareString(this.GetButton6().Text, global::StringTable.axp(291724062), false) == 0)
			{
				this.GetButton6().Enabled = false;
			}
			if (Operators.CompareString(this.GetButton5().Text, global::StringTable.axp(291724062), false) == 0)
			{
				this.GetButton5().Enabled = false;
			}
			if (Operators.CompareString(this.GetButton4().Text, global::StringTable.axp(291724062), false) == 0)
			{
				this.GetButton4().Enabled = false;
			}
			if (Operators.CompareString(this.GetButton3().Text, global::StringTable.axp(291724062), false) == 0)
			{
				this.GetButton3().Enabled = false;
			}
			if (Operators.CompareString(this.GetButton2().Text, global::StringTable.axp(291724062), false) == 0)
			{
				this.GetButton2().Enabled = false;
			}
			if (Operators.CompareString(this.GetButton1().Text, global::StringTable.axp(291724062), false) == 0)
			{
				this.GetButton1().Enabled = false;
			}
		}
	}
}
