namespace TorriRen
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class DialogFileAttributes : System.Windows.Forms.Form
    {
        public DialogFileAttributes()
        {
            InitializeComponent();
        }

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            OKButton = new System.Windows.Forms.Button();
            Cancel_Button = new System.Windows.Forms.Button();
            TextBox1 = new System.Windows.Forms.TextBox();
            Label1 = new System.Windows.Forms.Label();
            Label2 = new System.Windows.Forms.Label();
            TextBox2 = new System.Windows.Forms.TextBox();
            CheckBox1 = new System.Windows.Forms.CheckBox();
            Label3 = new System.Windows.Forms.Label();
            TextBox3 = new System.Windows.Forms.TextBox();
            Label4 = new System.Windows.Forms.Label();
            Label5 = new System.Windows.Forms.Label();
            Label6 = new System.Windows.Forms.Label();
            Label7 = new System.Windows.Forms.Label();
            Label8 = new System.Windows.Forms.Label();
            Label9 = new System.Windows.Forms.Label();
            Label10 = new System.Windows.Forms.Label();
            Label11 = new System.Windows.Forms.Label();
            Label12 = new System.Windows.Forms.Label();
            CheckBox2 = new System.Windows.Forms.CheckBox();
            Label13 = new System.Windows.Forms.Label();
            CheckBox3 = new System.Windows.Forms.CheckBox();
            TableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            TableLayoutPanel1.ColumnCount = 2;
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
            TableLayoutPanel1.Controls.Add(OKButton, 0, 0);
            TableLayoutPanel1.Controls.Add(Cancel_Button, 1, 0);
            TableLayoutPanel1.Location = new System.Drawing.Point(58, 260);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 1;
            TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
            TableLayoutPanel1.Size = new System.Drawing.Size(146, 29);
            TableLayoutPanel1.TabIndex = 0;
            // 
            // OKButton
            // 
            OKButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            OKButton.Location = new System.Drawing.Point(3, 3);
            OKButton.Name = "OK_Button";
            OKButton.Size = new System.Drawing.Size(67, 23);
            OKButton.TabIndex = 0;
            OKButton.Text = "OK";
            // 
            // Cancel_Button
            // 
            Cancel_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Cancel_Button.Location = new System.Drawing.Point(76, 3);
            Cancel_Button.Name = "Cancel_Button";
            Cancel_Button.Size = new System.Drawing.Size(67, 23);
            Cancel_Button.TabIndex = 1;
            Cancel_Button.Text = "Cancel";
            // 
            // TextBox1
            // 
            TextBox1.Location = new System.Drawing.Point(12, 77);
            TextBox1.Multiline = true;
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new System.Drawing.Size(191, 47);
            TextBox1.TabIndex = 1;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(9, 61);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(54, 13);
            Label1.TabIndex = 2;
            Label1.Text = "Comments";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(9, 9);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(45, 13);
            Label2.TabIndex = 3;
            Label2.Text = "Revision";
            // 
            // TextBox2
            // 
            TextBox2.Location = new System.Drawing.Point(63, 6);
            TextBox2.Name = "TextBox2";
            TextBox2.Size = new System.Drawing.Size(48, 20);
            TextBox2.TabIndex = 4;
            // 
            // CheckBox1
            // 
            CheckBox1.AutoSize = true;
            CheckBox1.Location = new System.Drawing.Point(104, 142);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Size = new System.Drawing.Size(56, 17);
            CheckBox1.TabIndex = 6;
            CheckBox1.Text = "Hidden";
            CheckBox1.UseVisualStyleBackColor = true;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new System.Drawing.Point(9, 35);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(32, 13);
            Label3.TabIndex = 8;
            Label3.Text = "Name";
            // 
            // TextBox3
            // 
            TextBox3.Location = new System.Drawing.Point(63, 32);
            TextBox3.Name = "TextBox3";
            TextBox3.Size = new System.Drawing.Size(138, 20);
            TextBox3.TabIndex = 9;
            // 
            // Label4
            // 
            Label4.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            Label4.Location = new System.Drawing.Point(9, 132);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(194, 1);
            Label4.TabIndex = 10;
            // 
            // Label5
            // 
            Label5.BackColor = System.Drawing.SystemColors.ButtonShadow;
            Label5.Location = new System.Drawing.Point(9, 131);
            Label5.Name = "Label5";
            Label5.Size = new System.Drawing.Size(194, 1);
            Label5.TabIndex = 11;
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Location = new System.Drawing.Point(9, 142);
            Label6.Name = "Label6";
            Label6.Size = new System.Drawing.Size(86, 13);
            Label6.TabIndex = 12;
            Label6.Text = "File Attributes";
            // 
            // Label7
            // 
            Label7.BackColor = System.Drawing.SystemColors.ButtonShadow;
            Label7.Location = new System.Drawing.Point(9, 163);
            Label7.Name = "Label7";
            Label7.Size = new System.Drawing.Size(194, 1);
            Label7.TabIndex = 14;
            // 
            // Label8
            // 
            Label8.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            Label8.Location = new System.Drawing.Point(9, 164);
            Label8.Name = "Label8";
            Label8.Size = new System.Drawing.Size(194, 1);
            Label8.TabIndex = 13;
            // 
            // Label9
            // 
            Label9.AutoSize = true;
            Label9.Location = new System.Drawing.Point(9, 225);
            Label9.Name = "Label9";
            Label9.Size = new System.Drawing.Size(30, 13);
            Label9.TabIndex = 15;
            Label9.Text = "Page";
            // 
            // Label10
            // 
            Label10.AutoSize = true;
            Label10.Location = new System.Drawing.Point(101, 225);
            Label10.Name = "Label10";
            Label10.Size = new System.Drawing.Size(13, 13);
            Label10.TabIndex = 16;
            Label10.Text = "0";
            // 
            // Label11
            // 
            Label11.BackColor = System.Drawing.SystemColors.ButtonShadow;
            Label11.Location = new System.Drawing.Point(12, 217);
            Label11.Name = "Label11";
            Label11.Size = new System.Drawing.Size(194, 1);
            Label11.TabIndex = 18;
            // 
            // Label12
            // 
            Label12.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            Label12.Location = new System.Drawing.Point(12, 218);
            Label12.Name = "Label12";
            Label12.Size = new System.Drawing.Size(194, 1);
            Label12.TabIndex = 17;
            // 
            // CheckBox2
            // 
            CheckBox2.AutoSize = true;
            CheckBox2.Location = new System.Drawing.Point(104, 173);
            CheckBox2.Name = "CheckBox2";
            CheckBox2.Size = new System.Drawing.Size(108, 17);
            CheckBox2.TabIndex = 20;
            CheckBox2.Text = "Transform Value";
            CheckBox2.UseVisualStyleBackColor = true;
            // 
            // Label13
            // 
            Label13.AutoSize = true;
            Label13.Location = new System.Drawing.Point(9, 173);
            Label13.Name = "Label13";
            Label13.Size = new System.Drawing.Size(73, 13);
            Label13.TabIndex = 21;
            Label13.Text = "Transformers";
            // 
            // CheckBox3
            // 
            CheckBox3.AutoSize = true;
            CheckBox3.Location = new System.Drawing.Point(104, 196);
            CheckBox3.Name = "CheckBox3";
            CheckBox3.Size = new System.Drawing.Size(71, 17);
            CheckBox3.TabIndex = 22;
            CheckBox3.Text = "On Close";
            CheckBox3.UseVisualStyleBackColor = true;
            // 
            // DialogFileAttributes
            // 
            AcceptButton = OKButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = Cancel_Button;
            ClientSize = new System.Drawing.Size(216, 301);
            Controls.Add(CheckBox3);
            Controls.Add(Label13);
            Controls.Add(CheckBox2);
            Controls.Add(Label11);
            Controls.Add(Label12);
            Controls.Add(Label10);
            Controls.Add(Label9);
            Controls.Add(Label7);
            Controls.Add(Label8);
            Controls.Add(Label6);
            Controls.Add(Label5);
            Controls.Add(Label4);
            Controls.Add(TextBox3);
            Controls.Add(Label3);
            Controls.Add(CheckBox1);
            Controls.Add(TextBox2);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Controls.Add(TextBox1);
            Controls.Add(TableLayoutPanel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DialogFileAttributes";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Attributes";
            TableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel1 { get; set; }
        internal virtual System.Windows.Forms.Button OKButton
        {
            get
            {
                return m_OKButton;
            }

            set
            {
                if (m_OKButton != null)
                {
                    m_OKButton.Click -= OK_Button_Click;
                }

                m_OKButton = value;
                if (m_OKButton != null)
                {
                    m_OKButton.Click += OK_Button_Click;
                }
            }
        }

        private System.Windows.Forms.Button m_OKButton;
        internal virtual System.Windows.Forms.Button Cancel_Button
        {
            get
            {
                return m_Cancel_Button;
            }

            set
            {
                if (m_Cancel_Button != null)
                {
                    m_Cancel_Button.Click -= Cancel_Button_Click;
                }

                m_Cancel_Button = value;
                if (m_Cancel_Button != null)
                {
                    m_Cancel_Button.Click += Cancel_Button_Click;
                }
            }
        }

        private System.Windows.Forms.Button m_Cancel_Button;
        internal virtual System.Windows.Forms.TextBox TextBox1
        {
            get
            {
                return m_TextBox1;
            }

            set
            {
                if (m_TextBox1 != null)
                {
                    m_TextBox1.TextChanged -= TextBox1_TextChanged;
                }

                m_TextBox1 = value;
                if (m_TextBox1 != null)
                {
                    m_TextBox1.TextChanged += TextBox1_TextChanged;
                }
            }
        }

        private System.Windows.Forms.TextBox m_TextBox1;
        internal virtual System.Windows.Forms.Label Label1 { get; set; }
        internal virtual System.Windows.Forms.Label Label2 { get; set; }
        internal virtual System.Windows.Forms.TextBox TextBox2 { get; set; }
        internal virtual System.Windows.Forms.CheckBox CheckBox1 { get; set; }
        internal virtual System.Windows.Forms.Label Label3 { get; set; }
        internal virtual System.Windows.Forms.TextBox TextBox3 { get; set; }
        internal virtual System.Windows.Forms.Label Label4 { get; set; }
        internal virtual System.Windows.Forms.Label Label5 { get; set; }
        internal virtual System.Windows.Forms.Label Label6 { get; set; }
        internal virtual System.Windows.Forms.Label Label7 { get; set; }
        internal virtual System.Windows.Forms.Label Label8 { get; set; }
        internal virtual System.Windows.Forms.Label Label9 { get; set; }
        internal virtual System.Windows.Forms.Label Label10 { get; set; }
        internal virtual System.Windows.Forms.Label Label11 { get; set; }
        internal virtual System.Windows.Forms.Label Label12 { get; set; }
        internal virtual System.Windows.Forms.CheckBox CheckBox2 { get; set; }
        internal virtual System.Windows.Forms.Label Label13 { get; set; }
        internal virtual System.Windows.Forms.CheckBox CheckBox3 { get; set; }
        internal virtual System.Windows.Forms.Label GetVersionLabel() { return Label2; }
        internal virtual System.Windows.Forms.Button GetCancelButton() { return Cancel_Button; }

        private void OK_Button_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void Cancel_Button_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void TextBox1_TextChanged(object sender, System.EventArgs e)
        {
        }
    }
}
