#pragma warning disable 1591

namespace TorriRen
{
    partial class FormToolBaseOverview
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl _TabControl1;
        private System.Windows.Forms.TabPage _TabPage1;
        private System.Windows.Forms.TabPage _TabPage2;
        private global::StyledListView _lvwTools;
        private System.Windows.Forms.TableLayoutPanel _TableLayoutPanel1;
        private System.Windows.Forms.CheckBox _chkFilterTools;
        private System.Windows.Forms.TableLayoutPanel _TableLayoutPanel2;
        private global::StyledListView _lvwBases;
        private System.Windows.Forms.CheckBox _chkFilterBases;
        private System.Windows.Forms.Button _btnExportTools;
        private System.Windows.Forms.Button _btnExportBases;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Diagnostics.DebuggerNonUserCode()]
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FormToolBaseOverview));
            this.SetTabControl(new System.Windows.Forms.TabControl());
            this.SetToolsTab(new System.Windows.Forms.TabPage());
            this.SetToolsLayout(new System.Windows.Forms.TableLayoutPanel());
            this.SetToolsList(new global::StyledListView());
            this.SetFilterToolsCheck(new System.Windows.Forms.CheckBox());
            this.SetExportToolsButton(new System.Windows.Forms.Button());
            this.SetBasesTab(new System.Windows.Forms.TabPage());
            this.SetBasesLayout(new System.Windows.Forms.TableLayoutPanel());
            this.SetExportBasesButton(new System.Windows.Forms.Button());
            this.SetBasesList(new global::StyledListView());
            this.SetFilterBasesCheck(new System.Windows.Forms.CheckBox());
            this.GetTabControl().SuspendLayout();
            this.GetToolsTab().SuspendLayout();
            this.GetToolsLayout().SuspendLayout();
            this.GetBasesTab().SuspendLayout();
            this.GetBasesLayout().SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl1
            // 
            this.GetTabControl().Controls.Add(this.GetToolsTab());
            this.GetTabControl().Controls.Add(this.GetBasesTab());
            this.GetTabControl().Dock = System.Windows.Forms.DockStyle.Fill;
            this.GetTabControl().Location = new System.Drawing.Point(2, 2);
            this.GetTabControl().Name = global::StringTable.axp(291717556);
            this.GetTabControl().SelectedIndex = 0;
            this.GetTabControl().Size = new System.Drawing.Size(589, 409);
            this.GetTabControl().TabIndex = 0;
            // 
            // TabPage1
            // 
            this.GetToolsTab().Controls.Add(this.GetToolsLayout());
            this.GetToolsTab().Location = new System.Drawing.Point(4, 22);
            this.GetToolsTab().Name = global::StringTable.axp(291717656);
            this.GetToolsTab().Padding = new System.Windows.Forms.Padding(3);
            this.GetToolsTab().Size = new System.Drawing.Size(581, 383);
            this.GetToolsTab().TabIndex = 0;
            this.GetToolsTab().Text = global::StringTable.axp(291717656);
            this.GetToolsTab().UseVisualStyleBackColor = true;
            // 
            // TableLayoutPanel1
            // 
            this.GetToolsLayout().ColumnCount = 2;
            this.GetToolsLayout().ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.GetToolsLayout().ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.GetToolsLayout().Controls.Add(this.GetToolsList(), 0, 0);
            this.GetToolsLayout().Controls.Add(this.GetFilterToolsCheck(), 0, 1);
            this.GetToolsLayout().Controls.Add(this.GetExportToolsButton(), 1, 1);
            this.GetToolsLayout().Dock = System.Windows.Forms.DockStyle.Fill;
            this.GetToolsLayout().Location = new System.Drawing.Point(3, 3);
            this.GetToolsLayout().Margin = new System.Windows.Forms.Padding(0);
            this.GetToolsLayout().Name = global::StringTable.axp(291723515);
            this.GetToolsLayout().RowCount = 2;
            this.GetToolsLayout().RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.GetToolsLayout().RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.GetToolsLayout().Size = new System.Drawing.Size(575, 377);
            this.GetToolsLayout().TabIndex = 1;
            // 
            // lvwTools
            // 
            this.GetToolsLayout().SetColumnSpan(this.GetToolsList(), 2);
            this.GetToolsList().Dock = System.Windows.Forms.DockStyle.Fill;
            this.GetToolsList().FullRowSelect = true;
            this.GetToolsList().HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.GetToolsList().Location = new System.Drawing.Point(0, 0);
            this.GetToolsList().Margin = new System.Windows.Forms.Padding(0);
            this.GetToolsList().Name = global::StringTable.axp(291655769);
            this.GetToolsList().OwnerDraw = true;
            this.GetToolsList().ShowGroups = false;
            this.GetToolsList().Size = new System.Drawing.Size(575, 348);
            this.GetToolsList().TabIndex = 0;
            this.GetToolsList().UseCompatibleStateImageBehavior = false;
            this.GetToolsList().View = System.Windows.Forms.View.Details;
            // 
            // chkFilterTools
            // 
            this.GetFilterToolsCheck().AutoSize = true;
            this.GetFilterToolsCheck().Location = new System.Drawing.Point(3, 351);
            this.GetFilterToolsCheck().Name = global::StringTable.axp(291655784);
            this.GetFilterToolsCheck().Size = new System.Drawing.Size(81, 17);
            this.GetFilterToolsCheck().TabIndex = 1;
            this.GetFilterToolsCheck().Text = global::StringTable.axp(291723651);
            this.GetFilterToolsCheck().UseVisualStyleBackColor = true;
            // 
            // btnExportTools
            // 
            this.GetExportToolsButton().Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.GetExportToolsButton().Location = new System.Drawing.Point(475, 351);
            this.GetExportToolsButton().Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.GetExportToolsButton().Name = global::StringTable.axp(291655805);
            this.GetExportToolsButton().Size = new System.Drawing.Size(100, 23);
            this.GetExportToolsButton().TabIndex = 2;
            this.GetExportToolsButton().Text = global::StringTable.axp(291655702);
            this.GetExportToolsButton().UseVisualStyleBackColor = true;
            // 
            // TabPage2
            // 
            this.GetBasesTab().Controls.Add(this.GetBasesLayout());
            this.GetBasesTab().Location = new System.Drawing.Point(4, 22);
            this.GetBasesTab().Name = global::StringTable.axp(291718561);
            this.GetBasesTab().Padding = new System.Windows.Forms.Padding(3);
            this.GetBasesTab().Size = new System.Drawing.Size(581, 383);
            this.GetBasesTab().TabIndex = 1;
            this.GetBasesTab().Text = global::StringTable.axp(291718561);
            this.GetBasesTab().UseVisualStyleBackColor = true;
            // 
            // TableLayoutPanel2
            // 
            this.GetBasesLayout().ColumnCount = 2;
            this.GetBasesLayout().ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.GetBasesLayout().ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.GetBasesLayout().Controls.Add(this.GetExportBasesButton(), 0, 1);
            this.GetBasesLayout().Controls.Add(this.GetBasesList(), 0, 0);
            this.GetBasesLayout().Controls.Add(this.GetFilterBasesCheck(), 0, 1);
            this.GetBasesLayout().Dock = System.Windows.Forms.DockStyle.Fill;
            this.GetBasesLayout().Location = new System.Drawing.Point(3, 3);
            this.GetBasesLayout().Margin = new System.Windows.Forms.Padding(0);
            this.GetBasesLayout().Name = global::StringTable.axp(291727727);
            this.GetBasesLayout().RowCount = 2;
            this.GetBasesLayout().RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.GetBasesLayout().RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.GetBasesLayout().Size = new System.Drawing.Size(575, 377);
            this.GetBasesLayout().TabIndex = 2;
            // 
            // btnExportBases
            // 
            this.GetExportBasesButton().Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.GetExportBasesButton().Location = new System.Drawing.Point(475, 351);
            this.GetExportBasesButton().Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.GetExportBasesButton().Name = global::StringTable.axp(291655715);
            this.GetExportBasesButton().Size = new System.Drawing.Size(100, 23);
            this.GetExportBasesButton().TabIndex = 3;
            this.GetExportBasesButton().Text = global::StringTable.axp(291655702);
            this.GetExportBasesButton().UseVisualStyleBackColor = true;
            // 
            // lvwBases
            // 
            this.GetBasesLayout().SetColumnSpan(this.GetBasesList(), 2);
            this.GetBasesList().Dock = System.Windows.Forms.DockStyle.Fill;
            this.GetBasesList().FullRowSelect = true;
            this.GetBasesList().HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.GetBasesList().Location = new System.Drawing.Point(0, 0);
            this.GetBasesList().Margin = new System.Windows.Forms.Padding(0);
            this.GetBasesList().Name = global::StringTable.axp(291655732);
            this.GetBasesList().OwnerDraw = true;
            this.GetBasesList().ShowGroups = false;
            this.GetBasesList().Size = new System.Drawing.Size(575, 348);
            this.GetBasesList().TabIndex = 0;
            this.GetBasesList().UseCompatibleStateImageBehavior = false;
            this.GetBasesList().View = System.Windows.Forms.View.Details;
            // 
            // chkFilterBases
            // 
            this.GetFilterBasesCheck().AutoSize = true;
            this.GetFilterBasesCheck().Location = new System.Drawing.Point(3, 351);
            this.GetFilterBasesCheck().Name = global::StringTable.axp(291656135);
            this.GetFilterBasesCheck().Size = new System.Drawing.Size(81, 17);
            this.GetFilterBasesCheck().TabIndex = 1;
            this.GetFilterBasesCheck().Text = global::StringTable.axp(291723651);
            this.GetFilterBasesCheck().UseVisualStyleBackColor = true;
            // 
            // FormToolBaseOverview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 413);
            this.Controls.Add(this.GetTabControl());
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(global::StringTable.axp(291720694))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = global::StringTable.axp(291656152);
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = global::StringTable.axp(291656152);
            this.GetTabControl().ResumeLayout(false);
            this.GetToolsTab().ResumeLayout(false);
            this.GetToolsLayout().ResumeLayout(false);
            this.GetToolsLayout().PerformLayout();
            this.GetBasesTab().ResumeLayout(false);
            this.GetBasesLayout().ResumeLayout(false);
            this.GetBasesLayout().PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        internal virtual System.Windows.Forms.TabControl GetTabControl()
        {
            return _TabControl1;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetTabControl(System.Windows.Forms.TabControl value)
        {
            _TabControl1 = value;
        }

        internal virtual System.Windows.Forms.TabPage GetToolsTab()
        {
            return _TabPage1;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetToolsTab(System.Windows.Forms.TabPage value)
        {
            _TabPage1 = value;
        }

        internal virtual System.Windows.Forms.TabPage GetBasesTab()
        {
            return _TabPage2;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetBasesTab(System.Windows.Forms.TabPage value)
        {
            _TabPage2 = value;
        }

        internal virtual global::StyledListView GetToolsList()
        {
            return _lvwTools;
        }

        // Handle key presses on the list
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetToolsList(global::StyledListView value)
        {
            System.Windows.Forms.KeyEventHandler handler = new System.Windows.Forms.KeyEventHandler(this.ListViewForToolTip_KeyUp);
            if (_lvwTools != null)
            {
                _lvwTools.KeyUp -= handler;
            }
            _lvwTools = value;
            if (_lvwTools != null)
            {
                _lvwTools.KeyUp += handler;
            }
        }

        internal virtual System.Windows.Forms.TableLayoutPanel GetToolsLayout()
        {
            return _TableLayoutPanel1;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetToolsLayout(System.Windows.Forms.TableLayoutPanel value)
        {
            _TableLayoutPanel1 = value;
        }

        internal virtual System.Windows.Forms.CheckBox GetFilterToolsCheck()
        {
            return _chkFilterTools;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetFilterToolsCheck(System.Windows.Forms.CheckBox value)
        {
            System.EventHandler handler = new System.EventHandler(this.chkFilter_CheckedChanged);
            if (_chkFilterTools != null)
            {
                _chkFilterTools.CheckedChanged -= handler;
            }
            _chkFilterTools = value;
            if (_chkFilterTools != null)
            {
                _chkFilterTools.CheckedChanged += handler;
            }
        }

        internal virtual System.Windows.Forms.TableLayoutPanel GetBasesLayout()
        {
            return _TableLayoutPanel2;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetBasesLayout(System.Windows.Forms.TableLayoutPanel value)
        {
            _TableLayoutPanel2 = value;
        }

        internal virtual global::StyledListView GetBasesList()
        {
            return _lvwBases;
        }

        // Handle key presses on the list
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetBasesList(global::StyledListView value)
        {
            System.Windows.Forms.KeyEventHandler handler = new System.Windows.Forms.KeyEventHandler(this.ListViewForToolTip_KeyUp);
            if (_lvwBases != null)
            {
                _lvwBases.KeyUp -= handler;
            }
            _lvwBases = value;
            if (_lvwBases != null)
            {
                _lvwBases.KeyUp += handler;
            }
        }

        internal virtual System.Windows.Forms.CheckBox GetFilterBasesCheck()
        {
            return _chkFilterBases;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetFilterBasesCheck(System.Windows.Forms.CheckBox value)
        {
            System.EventHandler handler = new System.EventHandler(this.chkFilter_CheckedChanged);
            if (_chkFilterBases != null)
            {
                _chkFilterBases.CheckedChanged -= handler;
            }
            _chkFilterBases = value;
            if (_chkFilterBases != null)
            {
                _chkFilterBases.CheckedChanged += handler;
            }
        }

        internal virtual System.Windows.Forms.Button GetExportToolsButton()
        {
            return _btnExportTools;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetExportToolsButton(System.Windows.Forms.Button value)
        {
            System.EventHandler handler = new System.EventHandler(this.btnExportTools_Click);
            if (_btnExportTools != null)
            {
                _btnExportTools.Click -= handler;
            }
            _btnExportTools = value;
            if (_btnExportTools != null)
            {
                _btnExportTools.Click += handler;
            }
        }

        internal virtual System.Windows.Forms.Button GetExportBasesButton()
        {
            return _btnExportBases;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetExportBasesButton(System.Windows.Forms.Button value)
        {
            System.EventHandler handler = new System.EventHandler(this.btnExportBases_Click);
            if (_btnExportBases != null)
            {
                _btnExportBases.Click -= handler;
            }
            _btnExportBases = value;
            if (_btnExportBases != null)
            {
                _btnExportBases.Click += handler;
            }
        }
    }
}
#pragma warning restore 1591
