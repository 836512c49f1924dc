namespace TorriRen
{
    using Microsoft.VisualBasic.CompilerServices;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    [DesignerGenerated]
    public class FormBusy : Form
    {
        private IContainer components;
        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        public FormBusy()
        {
            this.InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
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
            this.SetLabel1(new Label());
            this.SuspendLayout();
            this.GetLabel1().BackColor = Color.FromArgb(230, 230, 230);
            this.GetLabel1().Dock = DockStyle.Fill;
            this.GetLabel1().Location = new Point(1, 1);
            this.GetLabel1().Name = StringTable.axp(291723320);
            this.GetLabel1().Size = new Size(0x105, 0x4D);
            this.GetLabel1().TabIndex = 0;
            this.GetLabel1().TextAlign = ContentAlignment.MiddleCenter;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.BackColor = Color.FromArgb(0x21, 0xba, 0xfc);
            this.ClientSize = new Size(0x107, 0x4F);
            base.Controls.Add(this.GetLabel1());
            base.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = StringTable.axp(291726288);
            base.Padding = new Padding(1);
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = StringTable.axp(291726288);
            this.ResumeLayout(false);
        }

        internal virtual Label GetLabel1()
        {
            return this._Label1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetLabel1(Label value)
        {
            this._Label1 = value;
        }
    }
}
