namespace TorriRen
{
    partial class FormCrypt
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCrypt));
            this.MainToolStrip = new System.Windows.Forms.ToolStrip();
            this.TrimLinesButton = new System.Windows.Forms.ToolStripButton();
            this.RestoreLinesButton = new System.Windows.Forms.ToolStripButton();
            this.TransformLeftButton = new System.Windows.Forms.ToolStripButton();
            this.EditorSplitter = new System.Windows.Forms.SplitContainer();
            this.LeftEditor = new System.Windows.Forms.RichTextBox();
            this.RightEditor = new System.Windows.Forms.RichTextBox();
            this.SizeLabel = new System.Windows.Forms.ToolStripLabel();
            this.TransformRightButton = new System.Windows.Forms.ToolStripButton();
            this.MainToolStrip.SuspendLayout();
            this.EditorSplitter.Panel1.SuspendLayout();
            this.EditorSplitter.Panel2.SuspendLayout();
            this.EditorSplitter.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainToolStrip
            // 
            this.MainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TrimLinesButton,
            this.RestoreLinesButton,
            this.TransformRightButton,
            this.TransformLeftButton,
            this.SizeLabel});
            this.MainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.MainToolStrip.Name = "ToolStrip1";
            this.MainToolStrip.Size = new System.Drawing.Size(537, 25);
            this.MainToolStrip.TabIndex = 2;
            this.MainToolStrip.Text = "ToolStrip1";
            // 
            // TrimLinesButton
            // 
            this.TrimLinesButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TrimLinesButton.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton1.Image")));
            this.TrimLinesButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TrimLinesButton.Name = "ToolStripButton1";
            this.TrimLinesButton.Size = new System.Drawing.Size(40, 22);
            this.TrimLinesButton.Text = "Regen";
            this.TrimLinesButton.Click += new System.EventHandler(this.TrimLinesButton_Click);
            // 
            // RestoreLinesButton
            // 
            this.RestoreLinesButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.RestoreLinesButton.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton2.Image")));
            this.RestoreLinesButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RestoreLinesButton.Name = "ToolStripButton2";
            this.RestoreLinesButton.Size = new System.Drawing.Size(53, 22);
            this.RestoreLinesButton.Text = "To ICD";
            this.RestoreLinesButton.Click += new System.EventHandler(this.RestoreLinesButton_Click);
            // 
            // TransformLeftButton
            // 
            this.TransformLeftButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TransformLeftButton.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton3.Image")));
            this.TransformLeftButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TransformLeftButton.Name = "ToolStripButton3";
            this.TransformLeftButton.Size = new System.Drawing.Size(51, 22);
            this.TransformLeftButton.Text = "To Ilf";
            this.TransformLeftButton.Click += new System.EventHandler(this.TransformLeftButton_Click);
            // 
            // EditorSplitter
            // 
            this.EditorSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EditorSplitter.Location = new System.Drawing.Point(0, 25);
            this.EditorSplitter.Name = "SplitContainer1";
            this.EditorSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // EditorSplitter.Panel1
            // 
            this.EditorSplitter.Panel1.Controls.Add(this.LeftEditor);
            // 
            // EditorSplitter.Panel2
            // 
            this.EditorSplitter.Panel2.Controls.Add(this.RightEditor);
            this.EditorSplitter.Size = new System.Drawing.Size(537, 349);
            this.EditorSplitter.SplitterDistance = 161;
            this.EditorSplitter.TabIndex = 3;
            // 
            // LeftEditor
            // 
            this.LeftEditor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LeftEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LeftEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LeftEditor.Location = new System.Drawing.Point(0, 0);
            this.LeftEditor.Name = "RichTextBox1";
            this.LeftEditor.Size = new System.Drawing.Size(537, 161);
            this.LeftEditor.TabIndex = 0;
            this.LeftEditor.Text = "";
            this.LeftEditor.WordWrap = false;
            // 
            // RightEditor
            // 
            this.RightEditor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RightEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RightEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RightEditor.Location = new System.Drawing.Point(0, 0);
            this.RightEditor.Name = "RichTextBox2";
            this.RightEditor.Size = new System.Drawing.Size(537, 184);
            this.RightEditor.TabIndex = 1;
            this.RightEditor.Text = "";
            this.RightEditor.WordWrap = false;
            // 
            // SizeLabel
            // 
            this.SizeLabel.Name = "ToolStripLabel1";
            this.SizeLabel.Size = new System.Drawing.Size(30, 22);
            this.SizeLabel.Text = " | ";
            // 
            // TransformRightButton
            // 
            this.TransformRightButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TransformRightButton.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton4.Image")));
            this.TransformRightButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TransformRightButton.Name = "ToolStripButton4";
            this.TransformRightButton.Size = new System.Drawing.Size(36, 22);
            this.TransformRightButton.Text = "Clean";
            this.TransformRightButton.Click += new System.EventHandler(this.TransformRightButton_Click);
            // 
            // FormCrypt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 374);
            this.Controls.Add(this.EditorSplitter);
            this.Controls.Add(this.MainToolStrip);
            this.Name = "FormCrypt";
            this.Text = "FormCrypt";
            this.MainToolStrip.ResumeLayout(false);
            this.MainToolStrip.PerformLayout();
            this.EditorSplitter.Panel1.ResumeLayout(false);
            this.EditorSplitter.Panel2.ResumeLayout(false);
            this.EditorSplitter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.ToolStrip MainToolStrip;
        internal System.Windows.Forms.ToolStripButton TrimLinesButton;
        internal System.Windows.Forms.ToolStripButton RestoreLinesButton;
        internal System.Windows.Forms.SplitContainer EditorSplitter;
        internal System.Windows.Forms.RichTextBox LeftEditor;
        internal System.Windows.Forms.RichTextBox RightEditor;
        internal System.Windows.Forms.ToolStripLabel SizeLabel;
        internal System.Windows.Forms.ToolStripButton TransformLeftButton;
        internal System.Windows.Forms.ToolStripButton TransformRightButton;
    }
}
