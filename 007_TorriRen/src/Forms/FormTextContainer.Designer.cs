namespace TorriRen
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FormTextContainer
        : global::System.Windows.Forms.Form
    {
        // Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private global::System.ComponentModel.IContainer components;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("FlowLayoutPanel1")]
        private global::System.Windows.Forms.FlowLayoutPanel _FlowLayoutPanel1;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
        private global::System.Windows.Forms.Button _Button1;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button2")]
        private global::System.Windows.Forms.Button _Button2;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button3")]
        private global::System.Windows.Forms.Button _Button3;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button4")]
        private global::System.Windows.Forms.Button _Button4;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Panel1")]
        private global::System.Windows.Forms.Panel _Panel1;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            FlowLayoutPanel1 = new global::System.Windows.Forms.FlowLayoutPanel();
            Button1 = new global::System.Windows.Forms.Button();
            Button2 = new global::System.Windows.Forms.Button();
            Button3 = new global::System.Windows.Forms.Button();
            Button4 = new global::System.Windows.Forms.Button();
            Panel1 = new global::System.Windows.Forms.Panel();
            Panel1.SuspendLayout();
            SuspendLayout();
            FlowLayoutPanel1.Anchor = (global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
            FlowLayoutPanel1.AutoSize = true;
            FlowLayoutPanel1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            FlowLayoutPanel1.Location = new global::System.Drawing.Point(12, 56);
            FlowLayoutPanel1.Name = global::StringTable.axp(291729006);
            FlowLayoutPanel1.Size = new global::System.Drawing.Size(420, 28);
            FlowLayoutPanel1.TabIndex = 0;

            Button1.Location = new global::System.Drawing.Point(12, 12);
            Button1.Name = global::StringTable.axp(291721097);
            Button1.Size = new global::System.Drawing.Size(67, 29);
            Button1.TabIndex = 1;
            Button1.Text = global::StringTable.axp(291721097);
            Button1.UseVisualStyleBackColor = true;

            Button2.Location = new global::System.Drawing.Point(0, 0);
            Button2.Margin = new global::System.Windows.Forms.Padding(0);
            Button2.Name = global::StringTable.axp(291702709);
            Button2.Size = new global::System.Drawing.Size(22, 22);
            Button2.TabIndex = 2;
            Button2.Text = global::StringTable.axp(291655827);
            Button2.UseVisualStyleBackColor = true;

            Button3.Location = new global::System.Drawing.Point(22, 0);
            Button3.Margin = new global::System.Windows.Forms.Padding(0);
            Button3.Name = global::StringTable.axp(291702599);
            Button3.Size = new global::System.Drawing.Size(22, 22);
            Button3.TabIndex = 3;
            Button3.Text = global::StringTable.axp(291655835);
            Button3.UseVisualStyleBackColor = true;

            Button4.Location = new global::System.Drawing.Point(44, 0);
            Button4.Margin = new global::System.Windows.Forms.Padding(0);
            Button4.Name = global::StringTable.axp(291730728);
            Button4.Size = new global::System.Drawing.Size(22, 22);
            Button4.TabIndex = 4;
            Button4.Text = global::StringTable.axp(291712894);
            Button4.UseVisualStyleBackColor = true;

            Panel1.Controls.Add(Button2);
            Panel1.Controls.Add(Button4);
            Panel1.Controls.Add(Button3);
            Panel1.Location = new global::System.Drawing.Point(58, 127);
            Panel1.Name = global::StringTable.axp(291718386);
            Panel1.Size = new global::System.Drawing.Size(79, 25);
            Panel1.TabIndex = 5;
            AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new global::System.Drawing.Size(444, 218);
            Controls.Add(Panel1);
            Controls.Add(Button1);
            Controls.Add(FlowLayoutPanel1);
            Name = global::StringTable.axp(291655843);
            Text = global::StringTable.axp(291655843);
            Panel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual global::System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel1
        {
            get => _FlowLayoutPanel1;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _FlowLayoutPanel1 = value;
        }

        internal virtual global::System.Windows.Forms.Button Button1
        {
            get => _Button1;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = new(Button1_Click);
                if (_Button1 is not null)
                {
                    _Button1.Click -= handler;
                }

                _Button1 = value;
                if (_Button1 is not null)
                {
                    _Button1.Click += handler;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button Button2
        {
            get => _Button2;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _Button2 = value;
        }

        internal virtual global::System.Windows.Forms.Button Button3
        {
            get => _Button3;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _Button3 = value;
        }

        internal virtual global::System.Windows.Forms.Button Button4
        {
            get => _Button4;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _Button4 = value;
        }

        internal virtual global::System.Windows.Forms.Panel Panel1
        {
            get => _Panel1;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _Panel1 = value;
        }
    }
}
