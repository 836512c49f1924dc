/*
 * Shows a fixed tool window with ten parameter slots, each a hidden group box holding a combo box,
 * a text box, a progress bar and a label. Slot controls live in parallel arrays indexed 1 to 10,
 * and each text box change updates its own slot's progress bar. When the form closes, the main
 * form records its position and clears its active flag.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace TorriRen
{
    [DesignerGenerated()]
    public class FormParamList : Form
    {

        // The form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private IContainer components;
        internal GroupBox[] groupBoxes;
        internal ComboBox[] comboBoxes;
        internal TextBox[] textBoxes;
        internal ProgressBar[] progressBars;
        internal Label[] labels;
        private void SavePositionOnClose(object sender, FormClosedEventArgs e)
        {
            FormMain mainForm = global::AppGlobals.GetForms().GetFormMain();
            // UpdateWindowPosition takes its argument by reference as an object, so the form is
            // first held in an object local.
            object form = this;
            mainForm.UpdateWindowPosition(ref form);
        }
        private void ClearActiveFlagOnClose(object sender, FormClosedEventArgs e)
        {
            global::AppGlobals.GetForms().GetFormMain().bFormParamListActive = false;
        }
        public FormParamList()
        {
            FormClosed += SavePositionOnClose;
            FormClosed += ClearActiveFlagOnClose;
            // The arrays have 11 entries so slots 1 to 10 index directly; entry 0 stays null, and
            // a loop starting at 0 would hit it.
            groupBoxes = new GroupBox[11];
            comboBoxes = new ComboBox[11];
            textBoxes = new TextBox[11];
            progressBars = new ProgressBar[11];
            labels = new Label[11];
            // InitializeComponent fills the arrays, so they must be allocated before this call.
            InitializeComponent();
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            int i = 1;
            do
            {
                groupBoxes[i] = new GroupBox();
                comboBoxes[i] = new ComboBox();
                progressBars[i] = new ProgressBar();
                textBoxes[i] = new TextBox();
                labels[i] = new Label();
                groupBoxes[i].SuspendLayout();
                i += 1;
            }
            while (i <= 10);
            SuspendLayout();
            i = 1;
            do
            {
                groupBoxes[i].Controls.Add(labels[i]);
                groupBoxes[i].Controls.Add(textBoxes[i]);
                groupBoxes[i].Controls.Add(progressBars[i]);
                groupBoxes[i].Controls.Add(comboBoxes[i]);
                groupBoxes[i].Location = new Point(3, (i - 1) * 70);
                groupBoxes[i].Name = "GroupBox" + Conversions.ToString(i);
                groupBoxes[i].Size = new Size(155, 65);
                groupBoxes[i].TabIndex = 0;
                groupBoxes[i].TabStop = false;
                groupBoxes[i].Text = "GroupBox";
                groupBoxes[i].Visible = false;
                comboBoxes[i].FormattingEnabled = true;
                comboBoxes[i].Location = new Point(9, 19);
                comboBoxes[i].Name = "ComboBox" + Conversions.ToString(i);
                comboBoxes[i].Size = new Size(137, 21);
                comboBoxes[i].TabIndex = 0;
                comboBoxes[i].DropDownStyle = ComboBoxStyle.DropDownList;
                comboBoxes[i].Visible = false;
                progressBars[i].Location = new Point(9, 46);
                progressBars[i].Name = "ProgressBar" + Conversions.ToString(i);
                progressBars[i].Size = new Size(137, 13);
                progressBars[i].TabIndex = 1;
                progressBars[i].Visible = false;
                textBoxes[i].Location = new Point(9, 20);
                textBoxes[i].Name = "TextBox" + Conversions.ToString(i);
                textBoxes[i].Size = new Size(110, 20);
                textBoxes[i].TabIndex = 2;
                textBoxes[i].Visible = false;
                textBoxes[i].TextChanged += ValueTextBox_TextChanged;
                labels[i].AutoSize = true;
                labels[i].Location = new Point(120, 24);
                labels[i].Name = "Label" + Conversions.ToString(i);
                labels[i].Size = new Size(0, 13);
                labels[i].TabIndex = 3;
                i += 1;
            }
            while (i <= 10);
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            ClientSize = new Size(178, 300);
            ControlBox = false;
            i = 1;
            do
            {
                Controls.Add(groupBoxes[i]);
                i += 1;
            }
            while (i <= 10);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormParamList";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "ParamList";
            TopMost = false;
            i = 1;
            do
            {
                groupBoxes[i].ResumeLayout(false);
                groupBoxes[i].PerformLayout();
                i += 1;
            }
            while (i <= 10);
            ResumeLayout(false);
        }

        private void ValueTextBox_TextChanged(object sender, EventArgs e)
        {
            // The slot index comes from the parent group box's name, so "GroupBox7" gives 7; this
            // depends on the names set in InitializeComponent.
            int index = Conversions.ToInteger(Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(sender, null, "Parent", new object[] { }, null, null, null), null, "Name", new object[] { }, null, null, null)).Replace("GroupBox", string.Empty));
            if (progressBars[index].Visible)
            {
                try
                {
                    // Dots become the decimal separator before parsing, then the main form's
                    // offset for this slot is added; for example "12.6" with offset 3 gives 15.6,
                    // shown as 16.
                    double value = Conversions.ToDouble(textBoxes[index].Text.Replace(".", global::PoseMath.DecimalSeparator)) + global::AppGlobals.GetForms().GetFormMain().dParamListOffset[index];
                    // Out of range values switch to marquee and reset Value to Minimum rather than
                    // clamping.
                    if (value > progressBars[index].Maximum | value < progressBars[index].Minimum)
                    {
                        progressBars[index].Style = ProgressBarStyle.Marquee;
                        progressBars[index].Value = progressBars[index].Minimum;
                    }
                    else
                    {
                        progressBars[index].Style = ProgressBarStyle.Blocks;
                        progressBars[index].Value = Convert.ToInt32(Math.Round(value));
                    }
                }
                catch (Exception ex)
                {
                    // Text that fails to parse gets the same marquee display as an out of range
                    // value.
                    ProjectData.SetProjectError(ex);
                    progressBars[index].Style = ProgressBarStyle.Marquee;
                    progressBars[index].Value = progressBars[index].Minimum;
                    ProjectData.ClearProjectError();
                }
            }
        }
    }
}
