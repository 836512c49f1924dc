// TorriRen.FormCalculator
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TorriRen
{
	/// <summary>
	/// A fixed-size dialog with two pose calculations, one per tab: the first tab multiplies two
	/// chosen poses and the second inverts one. On load it builds frmLst from the main form's
	/// variable table, base and tip arrays and a World entry. It fills all three combo boxes from
	/// that list in the same order, so a box's SelectedIndex is also an index into frmLst. Picking
	/// an entry stores its coordinate text and starts a 400 ms timer, whose tick writes that text
	/// into the box that fired. Generate parses the boxes' current text with PoseMath and shows the
	/// result; closing reports the window position to the main form.
	/// </summary>
	[DesignerGenerated]
	public class FormCalculator : Form
	{
		/// <summary>
		/// Owns the delay timer, which is created with this container, so disposing the form also
		/// disposes the timer.
		/// </summary>
		private IContainer components;

		private Button _CalculateButton;

		private TabControl _ModeTabs;

		private TabPage _InverseTab;

		private TextBox _InverseResultBox;

		private Panel _InverseDivider;

		private Label _InverseOutputLabel;

		private Label _InverseHint;

		private Label _InverseDescription;

		private TabPage _TransformTab;

		private TextBox _TransformResultBox;

		private Label _TransformDescription;

		private Label _TransformOutputLabel;

		private Label _TransformInputLabel;

		private Panel _TransformDivider;

		private ComboBox _TransformInput1Box;

		private Timer _DelayTimer;

		private ComboBox _TransformInput2Box;

		private ComboBox _InverseInputBox;

		/// <summary>
		/// Built in Load; its order must match the items of all three combo boxes, because
		/// selection handling indexes it by SelectedIndex.
		/// </summary>
		private List<FrameStruc> frmLst;

		/// <summary>
		/// Written by the selection handler and read by the timer tick, so it names the box that
		/// will receive sText.
		/// </summary>
		private ComboBox cbxCurrentlySelected;

		/// <summary>
		/// Coordinate text waiting for the next timer tick; it holds the frame data with its point
		/// prefix and semicolon removed.
		/// </summary>
		private string sText;

		public FormCalculator()
		{
			// Handlers are attached before InitializeComponent, but Load and KeyDown only fire
			// later, once the controls exist.
			base.FormClosed += this.FormCalculator_FormClosed;
			base.KeyDown += this.FormCalculator_KeyDown;
			base.Load += this.FormCalculator_Load;
			InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit dispose; the base form is disposed in
			// every case through the finally block.
			try
			{
				if (disposing && (components != null))
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Controls are created through the Set methods so the setters can wire their events.
		/// KeyPreview lets the form see Escape even when a child control has focus.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCalculator));
			this.SetCalculateButton(new System.Windows.Forms.Button());
			this.SetModeTabs(new System.Windows.Forms.TabControl());
			this.SetTransformTab(new System.Windows.Forms.TabPage());
			this.SetTransformInput2Box(new System.Windows.Forms.ComboBox());
			this.SetTransformInput1Box(new System.Windows.Forms.ComboBox());
			this.SetTransformResultBox(new System.Windows.Forms.TextBox());
			this.SetTransformDescription(new System.Windows.Forms.Label());
			this.SetTransformOutputLabel(new System.Windows.Forms.Label());
			this.SetTransformInputLabel(new System.Windows.Forms.Label());
			this.SetTransformDivider(new System.Windows.Forms.Panel());
			this.SetInverseTab(new System.Windows.Forms.TabPage());
			this.SetInverseDescription(new System.Windows.Forms.Label());
			this.SetInverseResultBox(new System.Windows.Forms.TextBox());
			this.SetInverseOutputLabel(new System.Windows.Forms.Label());
			this.SetInverseDivider(new System.Windows.Forms.Panel());
			this.SetInverseHint(new System.Windows.Forms.Label());
			this.SetDelayTimer(new System.Windows.Forms.Timer(this.components));
			this.SetInverseInputBox(new System.Windows.Forms.ComboBox());
			this.ModeTabs().SuspendLayout();
			this.TransformTab().SuspendLayout();
			this.InverseTab().SuspendLayout();
			this.SuspendLayout();
			this.CalculateButton().Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.CalculateButton().Location = new System.Drawing.Point(369, 206);
			this.CalculateButton().Name = "Button1";
			this.CalculateButton().Size = new System.Drawing.Size(84, 25);
			this.CalculateButton().TabIndex = 7;
			this.CalculateButton().Text = "&Generate";
			this.CalculateButton().UseVisualStyleBackColor = true;
			this.ModeTabs().Controls.Add(this.TransformTab());
			this.ModeTabs().Controls.Add(this.InverseTab());
			this.ModeTabs().Location = new System.Drawing.Point(9, 9);
			this.ModeTabs().Margin = new System.Windows.Forms.Padding(0);
			this.ModeTabs().Name = "TabControl1";
			this.ModeTabs().SelectedIndex = 0;
			this.ModeTabs().Size = new System.Drawing.Size(444, 187);
			this.ModeTabs().TabIndex = 14;
			this.TransformTab().Controls.Add(this.TransformInput2Box());
			this.TransformTab().Controls.Add(this.TransformInput1Box());
			this.TransformTab().Controls.Add(this.TransformResultBox());
			this.TransformTab().Controls.Add(this.TransformDescription());
			this.TransformTab().Controls.Add(this.TransformOutputLabel());
			this.TransformTab().Controls.Add(this.TransformInputLabel());
			this.TransformTab().Controls.Add(this.TransformDivider());
			this.TransformTab().Location = new System.Drawing.Point(4, 22);
			this.TransformTab().Name = "TabPage1";
			this.TransformTab().Padding = new System.Windows.Forms.Padding(3);
			this.TransformTab().Size = new System.Drawing.Size(436, 161);
			this.TransformTab().TabIndex = 2;
			this.TransformTab().Text = "Match 3D base to 3D frame";
			this.TransformTab().UseVisualStyleBackColor = true;
			this.TransformInput2Box().FormattingEnabled = true;
			this.TransformInput2Box().Location = new System.Drawing.Point(40, 79);
			this.TransformInput2Box().Name = "cbxV2";
			this.TransformInput2Box().Size = new System.Drawing.Size(390, 21);
			this.TransformInput2Box().TabIndex = 26;
			this.TransformInput2Box().Text = "";
			this.TransformInput1Box().FormattingEnabled = true;
			this.TransformInput1Box().Location = new System.Drawing.Point(40, 53);
			this.TransformInput1Box().Name = "cbxV1";
			this.TransformInput1Box().Size = new System.Drawing.Size(390, 21);
			this.TransformInput1Box().TabIndex = 25;
			this.TransformInput1Box().Text = "";
			this.TransformResultBox().Location = new System.Drawing.Point(40, 113);
			this.TransformResultBox().Name = "txtResultTranform";
			this.TransformResultBox().Size = new System.Drawing.Size(390, 20);
			this.TransformResultBox().TabIndex = 21;
			this.TransformResultBox().Text = "";
			this.TransformDescription().Location = new System.Drawing.Point(3, 3);
			this.TransformDescription().Name = "Label1";
			this.TransformDescription().Size = new System.Drawing.Size(427, 48);
			this.TransformDescription().TabIndex = 24;
			this.TransformDescription().Text = "Select the same point on your 3d chart base and the base of your robot in 3d fram" +
"e.";
			this.TransformOutputLabel().AutoSize = true;
			this.TransformOutputLabel().Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.TransformOutputLabel().Location = new System.Drawing.Point(20, 116);
			this.TransformOutputLabel().Name = "Label20";
			this.TransformOutputLabel().Size = new System.Drawing.Size(14, 13);
			this.TransformOutputLabel().TabIndex = 23;
			this.TransformOutputLabel().Text = "$";
			this.TransformInputLabel().AutoSize = true;
			this.TransformInputLabel().Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.TransformInputLabel().Location = new System.Drawing.Point(20, 83);
			this.TransformInputLabel().Name = "Label19";
			this.TransformInputLabel().Size = new System.Drawing.Size(11, 13);
			this.TransformInputLabel().TabIndex = 20;
			this.TransformInputLabel().Text = "v";
			this.TransformDivider().BackColor = System.Drawing.SystemColors.ControlDark;
			this.TransformDivider().Location = new System.Drawing.Point(5, 106);
			this.TransformDivider().Name = "Panel3";
			this.TransformDivider().Size = new System.Drawing.Size(425, 1);
			this.TransformDivider().TabIndex = 22;
			this.InverseTab().Controls.Add(this.InverseInputBox());
			this.InverseTab().Controls.Add(this.InverseDescription());
			this.InverseTab().Controls.Add(this.InverseResultBox());
			this.InverseTab().Controls.Add(this.InverseOutputLabel());
			this.InverseTab().Controls.Add(this.InverseDivider());
			this.InverseTab().Controls.Add(this.InverseHint());
			this.InverseTab().Location = new System.Drawing.Point(4, 22);
			this.InverseTab().Name = "TabPage2";
			this.InverseTab().Padding = new System.Windows.Forms.Padding(3);
			this.InverseTab().Size = new System.Drawing.Size(436, 161);
			this.InverseTab().TabIndex = 1;
			this.InverseTab().Text = "Match robot to 3D chart";
			this.InverseTab().UseVisualStyleBackColor = true;
			this.InverseDescription().Location = new System.Drawing.Point(3, 3);
			this.InverseDescription().Name = "Label2";
			this.InverseDescription().Size = new System.Drawing.Size(427, 48);
			this.InverseDescription().TabIndex = 20;
			this.InverseDescription().Text = "Select the same point on your robot base and tooth frame which can be selected in" +
" your chart. ";
			this.InverseResultBox().Location = new System.Drawing.Point(40, 87);
			this.InverseResultBox().Name = "vi2";
			this.InverseResultBox().Size = new System.Drawing.Size(390, 20);
			this.InverseResultBox().TabIndex = 13;
			this.InverseResultBox().Text = "";
			this.InverseOutputLabel().AutoSize = true;
			this.InverseOutputLabel().Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.InverseOutputLabel().Location = new System.Drawing.Point(20, 90);
			this.InverseOutputLabel().Name = "Label28";
			this.InverseOutputLabel().Size = new System.Drawing.Size(14, 13);
			this.InverseOutputLabel().TabIndex = 19;
			this.InverseOutputLabel().Text = "$";
			this.InverseDivider().BackColor = System.Drawing.SystemColors.ControlDark;
			this.InverseDivider().Location = new System.Drawing.Point(5, 80);
			this.InverseDivider().Name = "Panel9";
			this.InverseDivider().Size = new System.Drawing.Size(425, 1);
			this.InverseDivider().TabIndex = 16;
			this.InverseHint().AutoSize = true;
			this.InverseHint().Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.InverseHint().Location = new System.Drawing.Point(18, 62);
			this.InverseHint().Name = "Label27";
			this.InverseHint().Size = new System.Drawing.Size(16, 13);
			this.InverseHint().TabIndex = 18;
			this.InverseHint().Text = "v1";
			this.DelayTimer().Interval = 400;
			this.InverseInputBox().FormattingEnabled = true;
			this.InverseInputBox().Location = new System.Drawing.Point(40, 54);
			this.InverseInputBox().Name = "cbxVi1";
			this.InverseInputBox().Size = new System.Drawing.Size(390, 21);
			this.InverseInputBox().TabIndex = 26;
			this.InverseInputBox().Text = "";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(460, 239);
			base.Controls.Add(this.ModeTabs());
			base.Controls.Add(this.CalculateButton());
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FormCalculator";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Calculator";
			this.ModeTabs().ResumeLayout(false);
			this.TransformTab().ResumeLayout(false);
			this.TransformTab().PerformLayout();
			this.InverseTab().ResumeLayout(false);
			this.InverseTab().PerformLayout();
			this.ResumeLayout(false);
		}

		internal virtual Button CalculateButton()
		{
			return this._CalculateButton;
		}

		/// <summary>
		/// Every event-bearing setter follows this pattern: detach the handler from the old
		/// control, store the new one, then attach. Replacing a control therefore never leaves a
		/// handler on the old instance or adds it twice.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetCalculateButton(Button value)
		{
			EventHandler value2 = this.Button1_Click;
			Button button = this._CalculateButton;
			if (button != null)
			{
				button.Click -= value2;
			}
			this._CalculateButton = value;
			button = this._CalculateButton;
			if (button != null)
			{
				button.Click += value2;
			}
		}

		internal virtual TabControl ModeTabs()
		{
			return this._ModeTabs;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetModeTabs(TabControl value)
		{
			this._ModeTabs = value;
		}

		internal virtual TabPage InverseTab()
		{
			return this._InverseTab;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetInverseTab(TabPage value)
		{
			this._InverseTab = value;
		}

		internal virtual TextBox InverseResultBox()
		{
			return this._InverseResultBox;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetInverseResultBox(TextBox value)
		{
			this._InverseResultBox = value;
		}

		internal virtual Panel InverseDivider()
		{
			return this._InverseDivider;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetInverseDivider(Panel value)
		{
			this._InverseDivider = value;
		}

		internal virtual Label InverseOutputLabel()
		{
			return this._InverseOutputLabel;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetInverseOutputLabel(Label value)
		{
			this._InverseOutputLabel = value;
		}

		internal virtual Label InverseHint()
		{
			return this._InverseHint;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetInverseHint(Label value)
		{
			this._InverseHint = value;
		}

		internal virtual Label InverseDescription()
		{
			return this._InverseDescription;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetInverseDescription(Label value)
		{
			this._InverseDescription = value;
		}

		internal virtual TabPage TransformTab()
		{
			return this._TransformTab;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetTransformTab(TabPage value)
		{
			this._TransformTab = value;
		}

		internal virtual TextBox TransformResultBox()
		{
			return this._TransformResultBox;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetTransformResultBox(TextBox value)
		{
			this._TransformResultBox = value;
		}

		internal virtual Label TransformDescription()
		{
			return this._TransformDescription;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetTransformDescription(Label value)
		{
			this._TransformDescription = value;
		}

		internal virtual Label TransformOutputLabel()
		{
			return this._TransformOutputLabel;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetTransformOutputLabel(Label value)
		{
			this._TransformOutputLabel = value;
		}

		internal virtual Label TransformInputLabel()
		{
			return this._TransformInputLabel;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetTransformInputLabel(Label value)
		{
			this._TransformInputLabel = value;
		}

		internal virtual Panel TransformDivider()
		{
			return this._TransformDivider;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetTransformDivider(Panel value)
		{
			this._TransformDivider = value;
		}

		internal virtual ComboBox TransformInput1Box()
		{
			return this._TransformInput1Box;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetTransformInput1Box(ComboBox value)
		{
			// All three combo boxes share cbxCalc_SelectedIndexChanged, which tells them apart by
			// its sender.
			EventHandler value2 = this.cbxCalc_SelectedIndexChanged;
			ComboBox comboBox = this._TransformInput1Box;
			if (comboBox != null)
			{
				comboBox.SelectedIndexChanged -= value2;
			}
			this._TransformInput1Box = value;
			comboBox = this._TransformInput1Box;
			if (comboBox != null)
			{
				comboBox.SelectedIndexChanged += value2;
			}
		}

		internal virtual Timer DelayTimer()
		{
			return this._DelayTimer;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetDelayTimer(Timer value)
		{
			// The tick handler applies the pending text; the 400 ms interval is set in
			// InitializeComponent.
			EventHandler value2 = this.timDelay_Tick;
			Timer timer = this._DelayTimer;
			if (timer != null)
			{
				timer.Tick -= value2;
			}
			this._DelayTimer = value;
			timer = this._DelayTimer;
			if (timer != null)
			{
				timer.Tick += value2;
			}
		}

		internal virtual ComboBox TransformInput2Box()
		{
			return this._TransformInput2Box;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetTransformInput2Box(ComboBox value)
		{
			EventHandler value2 = this.cbxCalc_SelectedIndexChanged;
			ComboBox comboBox = this._TransformInput2Box;
			if (comboBox != null)
			{
				comboBox.SelectedIndexChanged -= value2;
			}
			this._TransformInput2Box = value;
			comboBox = this._TransformInput2Box;
			if (comboBox != null)
			{
				comboBox.SelectedIndexChanged += value2;
			}
		}

		internal virtual ComboBox InverseInputBox()
		{
			return this._InverseInputBox;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetInverseInputBox(ComboBox value)
		{
			EventHandler value2 = this.cbxCalc_SelectedIndexChanged;
			ComboBox comboBox = this._InverseInputBox;
			if (comboBox != null)
			{
				comboBox.SelectedIndexChanged -= value2;
			}
			this._InverseInputBox = value;
			comboBox = this._InverseInputBox;
			if (comboBox != null)
			{
				comboBox.SelectedIndexChanged += value2;
			}
		}

		private void FormCalculator_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Passes the form by reference as an object so the main form can record where this
			// window was when it closed.
			FormMain mainForm = AppGlobals.GetForms().GetFormMain();
			object thisForm = this;
			mainForm.UpdateWindowPosition(ref thisForm);
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			PoseMath.Pose6 pose;
			// Tab 0 multiplies the first box's pose by the second in that order; tab 1 inverts a
			// single pose. Both read the box text, which after a selection holds coordinates
			// rather than the display name.
			if (this.ModeTabs().SelectedIndex == 0)
			{
				pose = PoseMath.ParsePose(this.TransformInput1Box().Text);
				PoseMath.Pose6 pose2 = PoseMath.ParsePose(this.TransformInput2Box().Text);
				this.TransformResultBox().Text = PoseMath.PoseToString(PoseMath.MultiplyPoses(pose, pose2));
			}
			else if (this.ModeTabs().SelectedIndex == 1)
			{
				pose = PoseMath.ParsePose(this.InverseInputBox().Text);
				this.InverseResultBox().Text = PoseMath.PoseToString(PoseMath.InvertPose(pose));
			}
		}

		private void FormCalculator_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}
		}

		private void FormCalculator_Load(object sender, EventArgs e)
		{
			// Translation runs first, so the labels are already localized when the form is shown.
			FormTranslator.TranslateCalculatorForm(FormTranslator.CurrentLanguage);
			// Pressing Enter triggers Generate.
			this.AcceptButton = this.CalculateButton();
			this.frmLst = new List<FrameStruc>();
			// UBound of dimension 1 is the last row index, so the loop below includes that row.
			int num = Information.UBound(AppGlobals.GetForms().GetFormMain().sVar, 1);
			for (int I = 0; I <= num; I++)
			{
				// A row is kept when column 0 is non-empty and has no "User Frame: ", column 7 is
				// empty, column 3 is non-empty, and column 1 is Local, Remote or External Tool.
				if (Operators.CompareString(AppGlobals.GetForms().GetFormMain().sVar[I, 0], "", false) != 0 && (Operators.CompareString(AppGlobals.GetForms().GetFormMain().sVar[I, 7], "", false) == 0 && (Operators.CompareString(AppGlobals.GetForms().GetFormMain().sVar[I, 3], "", false) != 0 && !AppGlobals.GetForms().GetFormMain().sVar[I, 0].Contains("User Frame: "))) && (Operators.CompareString(AppGlobals.GetForms().GetFormMain().sVar[I, 1], "Local", false) == 0 || Operators.CompareString(AppGlobals.GetForms().GetFormMain().sVar[I, 1], "Remote", false) == 0 || Operators.CompareString(AppGlobals.GetForms().GetFormMain().sVar[I, 1], "External Tool", false) == 0))
				{
					// The display name is column 0 plus the file name of column 3's path; the pose
					// data is taken from column 2.
					this.frmLst.Add(new FrameStruc(AppGlobals.GetForms().GetFormMain().sVar[I, 0] + " - " + Path.GetFileName(AppGlobals.GetForms().GetFormMain().sVar[I, 3]), AppGlobals.GetForms().GetFormMain().sVar[I, 2]));
				}
			}
			// Only the variable entries are sorted; the bases, tips and World are inserted in
			// front of them afterwards and stay in their fixed order.
			this.frmLst.Sort((x, y) => x.DisplayName.CompareTo(y.DisplayName));
			// Counting down while inserting at 0 leaves the bases ascending; with a count of 2,
			// Base 2 goes in first and then Base 1 in front of it.
			for (int I = AppGlobals.GetForms().GetFormMain().iBaseCount; I >= 1; I += -1)
			{
				if (Operators.CompareString(AppGlobals.GetForms().GetFormMain().sBaseToolName[I, 0], "", false) == 0)
				{
					this.frmLst.Insert(0, new FrameStruc("Base " + I.ToString() + " - No Name", AppGlobals.GetForms().GetFormMain().sBaseToolData[I, 0]));
				}
				else
				{
					this.frmLst.Insert(0, new FrameStruc("Base " + I.ToString() + " - " + AppGlobals.GetForms().GetFormMain().sBaseToolName[I, 0], AppGlobals.GetForms().GetFormMain().sBaseToolData[I, 0]));
				}
			}
			// Tips are inserted after the bases, so they end up ahead of them, and World goes in
			// front of everything. The final order is World, Tip 1..n, Base 1..n, then the sorted
			// variables.
			for (int I = AppGlobals.GetForms().GetFormMain().iToolCount; I >= 1; I += -1)
			{
				if (Operators.CompareString(AppGlobals.GetForms().GetFormMain().sBaseToolName[I, 1], "", false) == 0)
				{
					this.frmLst.Insert(0, new FrameStruc("Tip " + I.ToString() + " - No Name", AppGlobals.GetForms().GetFormMain().sBaseToolData[I, 1]));
				}
				else
				{
					this.frmLst.Insert(0, new FrameStruc("Tip " + I.ToString() + " - " + AppGlobals.GetForms().GetFormMain().sBaseToolName[I, 1], AppGlobals.GetForms().GetFormMain().sBaseToolData[I, 1]));
				}
			}
			// Its data carries the same point prefix and trailing semicolon that the selection
			// handler strips, leaving "X 0.0,Y 0.0,Z 0.0,A 0.0,B 0.0,C 0.0".
			this.frmLst.Insert(0, new FrameStruc("World", "P[0,0,0,0,0,0]1:X 0.0,Y 0.0,Z 0.0,A 0.0,B 0.0,C 0.0;"));
			// The same list fills all three boxes in the same order, keeping index and frmLst
			// aligned.
			foreach (FrameStruc s in this.frmLst)
			{
				this.TransformInput1Box().Items.Add(s.DisplayName);
				this.TransformInput2Box().Items.Add(s.DisplayName);
				this.InverseInputBox().Items.Add(s.DisplayName);
			}
		}

		private void cbxCalc_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Remembers the sender so the timer tick writes into the box that was just changed.
			this.cbxCurrentlySelected = (ComboBox)sender;
			// SelectedIndex is read through late binding on the sender. VB string comparison
			// treats null as empty, so an entry with null or empty data falls back to World's data
			// at index 0.
			if (Operators.CompareString(this.frmLst[Conversions.ToInteger(NewLateBinding.LateGet(sender, null, "SelectedIndex", new object[0], null, null, null))].Data, null, false) == 0)
			{
				// Removing the prefix and the semicolon leaves the bare coordinate list that is
				// written into the box.
				this.sText = this.frmLst[0].Data.Replace("P[0,0,0,0,0,0]1:", "").Replace(";", "").Trim();
			}
			else
			{
				this.sText = this.frmLst[Conversions.ToInteger(NewLateBinding.LateGet(sender, null, "SelectedIndex", new object[0], null, null, null))].Data.Replace("P[0,0,0,0,0,0]1:", "").Replace(";", "").Trim();
			}
			// The text is written on the tick rather than here. If a second selection arrives
			// before the tick, it overwrites both fields, so only the latest one is written.
			this.DelayTimer().Start();
		}

		private void timDelay_Tick(object sender, EventArgs e)
		{
			// Stopping first makes each selection produce exactly one write.
			this.DelayTimer().Stop();
			// This replaces the box's displayed name with the coordinates, which Generate then
			// parses.
			this.cbxCurrentlySelected.Text = this.sText;
		}

		/// <summary>
		/// Pairs a display name with its pose data; the constructor sets only DisplayName and Data,
		/// so Group and Hint stay null here.
		/// </summary>
		private sealed class FrameStruc
		{
			public string DisplayName;

			public string Group;

			public string Hint;

			public string Data;

			public FrameStruc(string sWord, string sPosition)
			{
				this.DisplayName = sWord;
				this.Data = sPosition;
			}
		}
	}
}
