namespace TorriRen
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FormKop : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerNonUserCode()]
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

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            SetMainTabControl(new System.Windows.Forms.TabControl());
            SetKopTab(new System.Windows.Forms.TabPage());
            SetKopPanel(new System.Windows.Forms.FlowLayoutPanel());
            SetSrcTab(new System.Windows.Forms.TabPage());
            SetAddPathButton(new System.Windows.Forms.Button());
            SetRemoveAllButton(new System.Windows.Forms.Button());
            SetRemovePathButton(new System.Windows.Forms.Button());
            SetPathList(new System.Windows.Forms.ListBox());
            _tbcMain.SuspendLayout();
            _tbpKop.SuspendLayout();
            _tbpSrc.SuspendLayout();
            SuspendLayout();
            // 
            // tbcMain
            // 
            _tbcMain.Controls.Add(_tbpKop);
            _tbcMain.Controls.Add(_tbpSrc);
            _tbcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            _tbcMain.Location = new System.Drawing.Point(5, 5);
            _tbcMain.Name = "tbcMain";
            _tbcMain.SelectedIndex = 0;
            _tbcMain.Size = new System.Drawing.Size(354, 402);
            _tbcMain.TabIndex = 0;
            // 
            // tbpKop
            // 
            _tbpKop.Controls.Add(_flpKop);
            _tbpKop.Location = new System.Drawing.Point(4, 22);
            _tbpKop.Name = "tbpKop";
            _tbpKop.Padding = new System.Windows.Forms.Padding(3);
            _tbpKop.Size = new System.Drawing.Size(346, 376);
            _tbpKop.TabIndex = 0;
            _tbpKop.Text = "TabPage1";
            _tbpKop.UseVisualStyleBackColor = true;
            // 
            // flpKop
            // 
            _flpKop.AutoScroll = true;
            _flpKop.BackColor = System.Drawing.SystemColors.Control;
            _flpKop.Dock = System.Windows.Forms.DockStyle.Fill;
            _flpKop.Location = new System.Drawing.Point(3, 3);
            _flpKop.Name = "flpKop";
            _flpKop.Padding = new System.Windows.Forms.Padding(1);
            _flpKop.Size = new System.Drawing.Size(340, 370);
            _flpKop.TabIndex = 0;
            // 
            // tbpSrc
            // 
            _tbpSrc.Controls.Add(_btnRemoveAllPathes);
            _tbpSrc.Controls.Add(_btnRemovePath);
            _tbpSrc.Controls.Add(_btnAddPath);
            _tbpSrc.Controls.Add(_ListBox1);
            _tbpSrc.Location = new System.Drawing.Point(4, 22);
            _tbpSrc.Name = "tbpSrc";
            _tbpSrc.Padding = new System.Windows.Forms.Padding(3);
            _tbpSrc.Size = new System.Drawing.Size(346, 376);
            _tbpSrc.TabIndex = 1;
            _tbpSrc.Text = "TabPage2";
            _tbpSrc.UseVisualStyleBackColor = true;
            // 
            // btnAddPath
            // 
            _btnAddPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            _btnAddPath.Location = new System.Drawing.Point(240, 172);
            _btnAddPath.Name = "btnAddPath";
            _btnAddPath.Size = new System.Drawing.Size(100, 37);
            _btnAddPath.TabIndex = 1;
            _btnAddPath.Text = "Add path";
            _btnAddPath.UseVisualStyleBackColor = true;
            // 
            // btnRemoveAllPathes
            // 
            _btnRemoveAllPathes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            _btnRemoveAllPathes.Location = new System.Drawing.Point(28, 172);
            _btnRemoveAllPathes.Name = "btnRemoveAllPathes";
            _btnRemoveAllPathes.Size = new System.Drawing.Size(100, 37);
            _btnRemoveAllPathes.TabIndex = 3;
            _btnRemoveAllPathes.Text = "Remove all pathes";
            _btnRemoveAllPathes.UseVisualStyleBackColor = true;
            // 
            // btnRemovePath
            // 
            _btnRemovePath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            _btnRemovePath.Location = new System.Drawing.Point(134, 172);
            _btnRemovePath.Name = "btnRemovePath";
            _btnRemovePath.Size = new System.Drawing.Size(100, 37);
            _btnRemovePath.TabIndex = 2;
            _btnRemovePath.Text = "Remove path";
            _btnRemovePath.UseVisualStyleBackColor = true;
            // 
            // ListBox1
            // 
            _ListBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            _ListBox1.FormattingEnabled = true;
            _ListBox1.Location = new System.Drawing.Point(6, 6);
            _ListBox1.Name = "ListBox1";
            _ListBox1.Size = new System.Drawing.Size(334, 160);
            _ListBox1.TabIndex = 0;
            // 
            // FormKop
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(364, 412);
            Controls.Add(_tbcMain);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormKop";
            Padding = new System.Windows.Forms.Padding(5);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "FormKop";
            _tbcMain.ResumeLayout(false);
            _tbpKop.ResumeLayout(false);
            _tbpSrc.ResumeLayout(false);
            ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl _tbcMain;

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.TabControl GetMainTabControl()
        {
            return _tbcMain;
        }

        [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetMainTabControl(System.Windows.Forms.TabControl value)
        {
            _tbcMain = value;
        }

        private System.Windows.Forms.TabPage _tbpKop;

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.TabPage GetKopTab()
        {
            return _tbpKop;
        }

        [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetKopTab(System.Windows.Forms.TabPage value)
        {
            _tbpKop = value;
        }

        private System.Windows.Forms.TabPage _tbpSrc;

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.TabPage GetSrcTab()
        {
            return _tbpSrc;
        }

        [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetSrcTab(System.Windows.Forms.TabPage value)
        {
            _tbpSrc = value;
        }

        private System.Windows.Forms.FlowLayoutPanel _flpKop;

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.FlowLayoutPanel GetKopPanel()
        {
            return _flpKop;
        }

        [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetKopPanel(System.Windows.Forms.FlowLayoutPanel value)
        {
            if (_flpKop is not null)
            {
                _flpKop.Resize -= FlpKop_Resize;
            }

            _flpKop = value;
            if (_flpKop is not null)
            {
                _flpKop.Resize += FlpKop_Resize;
            }
        }

        private System.Windows.Forms.Button _btnAddPath;

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.Button GetAddPathButton()
        {
            return _btnAddPath;
        }

        [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetAddPathButton(System.Windows.Forms.Button value)
        {
            if (_btnAddPath is not null)
            {
                _btnAddPath.Click -= BtnAddPath_Click;
            }

            _btnAddPath = value;
            if (_btnAddPath is not null)
            {
                _btnAddPath.Click += BtnAddPath_Click;
            }
        }

        private System.Windows.Forms.ListBox _ListBox1;

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.ListBox GetPathList()
        {
            return _ListBox1;
        }

        [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetPathList(System.Windows.Forms.ListBox value)
        {
            _ListBox1 = value;
        }

        private System.Windows.Forms.Button _btnRemoveAllPathes;

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.Button GetRemoveAllButton()
        {
            return _btnRemoveAllPathes;
        }

        [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetRemoveAllButton(System.Windows.Forms.Button value)
        {
            if (_btnRemoveAllPathes is not null)
            {
                _btnRemoveAllPathes.Click -= BtnRemoveAllPathes_Click;
            }

            _btnRemoveAllPathes = value;
            if (_btnRemoveAllPathes is not null)
            {
                _btnRemoveAllPathes.Click += BtnRemoveAllPathes_Click;
            }
        }

        private System.Windows.Forms.Button _btnRemovePath;

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.Button GetRemovePathButton()
        {
            return _btnRemovePath;
        }

        [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetRemovePathButton(System.Windows.Forms.Button value)
        {
            if (_btnRemovePath is not null)
            {
                _btnRemovePath.Click -= BtnRemovePath_Click;
            }

            _btnRemovePath = value;
            if (_btnRemovePath is not null)
            {
                _btnRemovePath.Click += BtnRemovePath_Click;
            }
        }
    }
}
