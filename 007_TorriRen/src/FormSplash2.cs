/*
 * A borderless, centered splash window whose whole client area is a stretched picture loaded from
 * the form's resources, with text painted over it. When the splash is first shown it shows the
 * main form. Its Paint handler draws a trimmed product version, a line containing the current
 * year, and one more fixed string in white. The picture setter keeps that Paint handler attached
 * to whichever PictureBox is current.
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
    public class FormSplash2 : Form
    {
        private IContainer components;

        [AccessedThroughProperty("PictureBox1")]
        private PictureBox splashPicture;

        public FormSplash2()
            : base()
        {
            // この呼び出しは、Windows フォーム デザイナで必要です。
            Shown += new EventHandler(FormSplash2_Shown);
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
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormSplash2));
            this.SetSplashPicture(new PictureBox());
            ((ISupportInitialize)this.GetSplashPicture()).BeginInit();
            this.SuspendLayout();
            this.GetSplashPicture().Dock = DockStyle.Fill;
            this.GetSplashPicture().Image = (Image)componentResourceManager.GetObject(StringTable.axp(291724449));
            this.GetSplashPicture().Location = new System.Drawing.Point(0, 0);
            this.GetSplashPicture().Name = StringTable.axp(291724473);
            this.GetSplashPicture().Size = new System.Drawing.Size(500, 320);
            this.GetSplashPicture().SizeMode = PictureBoxSizeMode.StretchImage;
            this.GetSplashPicture().TabIndex = 0;
            this.GetSplashPicture().TabStop = false;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 320);
            this.Controls.Add(this.GetSplashPicture());
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = StringTable.axp(291655901);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            ((ISupportInitialize)this.GetSplashPicture()).EndInit();
            this.ResumeLayout(false);
        }

        internal virtual PictureBox GetSplashPicture()
        {
            return this.splashPicture;
        }

        /// <summary>
        /// Detaches SplashPicture_Paint from the old PictureBox before attaching it to the new one,
        /// so painting is hooked to exactly one control.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetSplashPicture(PictureBox WithEventsValue)
        {
            PaintEventHandler value = new PaintEventHandler(SplashPicture_Paint);
            var pictureBox1 = this.GetSplashPicture();
            if (pictureBox1 != null)
            {
                pictureBox1.Paint -= value;
            }
            this.splashPicture = WithEventsValue;
            pictureBox1 = this.GetSplashPicture();
            if (pictureBox1 != null)
            {
                pictureBox1.Paint += value;
            }
        }

        /// <summary>
        /// Shown fires once, on first display, so the main form appears after the splash is
        /// visible; the splash is not closed here.
        /// </summary>
        private void FormSplash2_Shown(object sender, EventArgs e)
        {
            var mainForm = AppGlobals.GetForms().GetFormMain();
            mainForm.Show();
        }

        private void SplashPicture_Paint(object sender, PaintEventArgs e)
        {
            string version = (string)Application.ProductVersion;
            // Keeps everything before the last separator; for example, if it last occurs at index
            // 5, the first five characters remain. If the separator is absent, LastIndexOf returns
            // -1 and Substring throws.
            version = version.Substring(0, version.LastIndexOf(StringTable.axp(291724138)));
            e.Graphics.DrawString(StringTable.axp(291702041) + version, new Font(StringTable.axp(291711101), 11f), Brushes.White, new PointF(260f, 195f));
            // The year is read from DateTime.Now at each repaint, not fixed when the form is
            // built.
            e.Graphics.DrawString(StringTable.axp(291655923) + Conversions.ToString(DateTime.Now.Year) + StringTable.axp(291655928), new Font(StringTable.axp(291711101), 9f), Brushes.White, new PointF(30f, 290f));
            e.Graphics.DrawString(StringTable.axp(291721086), new Font(StringTable.axp(291711101), 9f), Brushes.White, new PointF(380f, 290f));
        }
    }
}
