using System.Runtime.CompilerServices;

namespace TorriRen
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FormDatClean : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;

        [global::System.Diagnostics.DebuggerNonUserCode()]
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

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            SetLayoutPanel(new global::System.Windows.Forms.TableLayoutPanel());
            __n2227000a5882fc7df3f0724a(new global::System.Windows.Forms.Button());
            __n0cbeeef9d27de2663116a78d(new global::System.Windows.Forms.Button());
            __n60df66bc3f8396dfcee1a860(new global::System.Windows.Forms.GroupBox());
            __naf92f4fc975bfaeb17e788ec(new global::System.Windows.Forms.Label());
            __n8aeb4759949563753dfa5fd7(new global::System.Windows.Forms.ComboBox());
            __n7d870bbcb09b8e3119be8944(new global::System.Windows.Forms.ListView());
            SetNameHeader(new global::System.Windows.Forms.ColumnHeader());
            SetTypeHeader(new global::System.Windows.Forms.ColumnHeader());
            SetFileHeader(new global::System.Windows.Forms.ColumnHeader());
            SetPathHeader(new global::System.Windows.Forms.ColumnHeader());
            SetLineHeader(new global::System.Windows.Forms.ColumnHeader());
            SetTextHeader(new global::System.Windows.Forms.ColumnHeader());
            __n4540a41c6c579ebea7df67ac(new global::System.Windows.Forms.Button());
            __n72fecfabb25fd92056467b05(new global::System.Windows.Forms.Button());
            __n877a633909653f3768d79f9b(new global::System.Windows.Forms.Label());
            __n6571ac5050e5ef750fe35534(new global::System.Windows.Forms.GroupBox());
            __n0e303a8a247c3b51f04475b6(new global::System.Windows.Forms.Label());
            __n5d83f570bda74fe6458f966b(new global::System.Windows.Forms.ListBox());
            __n3b8255e3a7038d49e77315ec(new global::System.Windows.Forms.Button());
            __n66b153e90886a909aff949d4(new global::System.Windows.Forms.Button());
            __n9330bb5ae276a0988f54eec8(new global::System.Windows.Forms.Button());
            __n25ef4588e228070b6e1817d1(new global::System.Windows.Forms.CheckBox());
            __nfa73b58e30f875a1634973d4(new global::System.Windows.Forms.CheckBox());
            __nf79de073dc575036917a174d(new global::System.Windows.Forms.RadioButton());
            __nd89529b5a20a023a0172b2ab(new global::System.Windows.Forms.RadioButton());
            LayoutPanel().SuspendLayout();
            __n60df66bc3f8396dfcee1a860().SuspendLayout();
            __n6571ac5050e5ef750fe35534().SuspendLayout();
            this.SuspendLayout();
            //
            // TableLayoutPanel1
            //
            LayoutPanel().Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
            LayoutPanel().ColumnCount = 2;
            LayoutPanel().ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
            LayoutPanel().ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
            LayoutPanel().Controls.Add(__n2227000a5882fc7df3f0724a(), 0, 0);
            LayoutPanel().Controls.Add(__n0cbeeef9d27de2663116a78d(), 1, 0);
            LayoutPanel().Location = new global::System.Drawing.Point(452, 274);
            LayoutPanel().Name = "TableLayoutPanel1";
            LayoutPanel().RowCount = 1;
            LayoutPanel().RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
            LayoutPanel().Size = new global::System.Drawing.Size(146, 29);
            LayoutPanel().TabIndex = 2;
            //
            // OK_Button
            //
            __n2227000a5882fc7df3f0724a().Anchor = global::System.Windows.Forms.AnchorStyles.None;
            __n2227000a5882fc7df3f0724a().Location = new global::System.Drawing.Point(3, 3);
            __n2227000a5882fc7df3f0724a().Name = "OK_Button";
            __n2227000a5882fc7df3f0724a().Size = new global::System.Drawing.Size(67, 23);
            __n2227000a5882fc7df3f0724a().TabIndex = 0;
            __n2227000a5882fc7df3f0724a().Text = "OK";
            //
            // Cancel_Button
            //
            __n0cbeeef9d27de2663116a78d().Anchor = global::System.Windows.Forms.AnchorStyles.None;
            __n0cbeeef9d27de2663116a78d().DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            __n0cbeeef9d27de2663116a78d().Location = new global::System.Drawing.Point(76, 3);
            __n0cbeeef9d27de2663116a78d().Name = "Cancel_Button";
            __n0cbeeef9d27de2663116a78d().Size = new global::System.Drawing.Size(67, 23);
            __n0cbeeef9d27de2663116a78d().TabIndex = 1;
            __n0cbeeef9d27de2663116a78d().Text = "Cancel";
            //
            // GroupBoxVariables
            //
            __n60df66bc3f8396dfcee1a860().Controls.Add(__n877a633909653f3768d79f9b());
            __n60df66bc3f8396dfcee1a860().Controls.Add(__n72fecfabb25fd92056467b05());
            __n60df66bc3f8396dfcee1a860().Controls.Add(__n4540a41c6c579ebea7df67ac());
            __n60df66bc3f8396dfcee1a860().Controls.Add(__n7d870bbcb09b8e3119be8944());
            __n60df66bc3f8396dfcee1a860().Controls.Add(__n8aeb4759949563753dfa5fd7());
            __n60df66bc3f8396dfcee1a860().Controls.Add(__naf92f4fc975bfaeb17e788ec());
            __n60df66bc3f8396dfcee1a860().Location = new global::System.Drawing.Point(12, 12);
            __n60df66bc3f8396dfcee1a860().Name = "GroupBoxVariables";
            __n60df66bc3f8396dfcee1a860().Size = new global::System.Drawing.Size(398, 256);
            __n60df66bc3f8396dfcee1a860().TabIndex = 0;
            __n60df66bc3f8396dfcee1a860().TabStop = false;
            __n60df66bc3f8396dfcee1a860().Text = "Variables";
            //
            // LabelVarList
            //
            __naf92f4fc975bfaeb17e788ec().AutoSize = true;
            __naf92f4fc975bfaeb17e788ec().Location = new global::System.Drawing.Point(6, 22);
            __naf92f4fc975bfaeb17e788ec().Name = "LabelVarList";
            __naf92f4fc975bfaeb17e788ec().Size = new global::System.Drawing.Size(150, 13);
            __naf92f4fc975bfaeb17e788ec().TabIndex = 0;
            __naf92f4fc975bfaeb17e788ec().Text = "Unused declarations:";
            //
            // ComboBoxVarList
            //
            __n8aeb4759949563753dfa5fd7().DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            __n8aeb4759949563753dfa5fd7().FormattingEnabled = true;
            __n8aeb4759949563753dfa5fd7().Items.AddRange(new object[] { "Positions", "All", "Variables", "" });
            __n8aeb4759949563753dfa5fd7().Location = new global::System.Drawing.Point(243, 19);
            __n8aeb4759949563753dfa5fd7().Name = "ComboBoxVarList";
            __n8aeb4759949563753dfa5fd7().Size = new global::System.Drawing.Size(149, 21);
            __n8aeb4759949563753dfa5fd7().TabIndex = 1;
            //
            // ListViewVar
            //
            __n7d870bbcb09b8e3119be8944().CheckBoxes = true;
            __n7d870bbcb09b8e3119be8944().Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] { NameHeader(), TypeHeader(), FileHeader(), PathHeader(), LineHeader(), TextHeader() });
            __n7d870bbcb09b8e3119be8944().FullRowSelect = true;
            __n7d870bbcb09b8e3119be8944().GridLines = true;
            __n7d870bbcb09b8e3119be8944().Location = new global::System.Drawing.Point(9, 46);
            __n7d870bbcb09b8e3119be8944().Name = "ListViewVar";
            __n7d870bbcb09b8e3119be8944().ShowItemToolTips = true;
            __n7d870bbcb09b8e3119be8944().Size = new global::System.Drawing.Size(383, 173);
            __n7d870bbcb09b8e3119be8944().TabIndex = 2;
            __n7d870bbcb09b8e3119be8944().UseCompatibleStateImageBehavior = false;
            __n7d870bbcb09b8e3119be8944().View = global::System.Windows.Forms.View.Details;
            NameHeader().Text = "Name";
            NameHeader().Width = 110;
            TypeHeader().Text = "Type";
            TypeHeader().Width = 70;
            FileHeader().Text = "File";
            FileHeader().Width = 90;
            PathHeader().Text = "Path";
            PathHeader().Width = 90;
            LineHeader().Text = "Line";
            LineHeader().Width = 0;
            TextHeader().Text = "x";
            TextHeader().Width = 0;
            //
            // ButtonSelectAll
            //
            __n4540a41c6c579ebea7df67ac().Location = new global::System.Drawing.Point(9, 225);
            __n4540a41c6c579ebea7df67ac().Name = "ButtonSelectAll";
            __n4540a41c6c579ebea7df67ac().Size = new global::System.Drawing.Size(110, 25);
            __n4540a41c6c579ebea7df67ac().TabIndex = 3;
            __n4540a41c6c579ebea7df67ac().Text = "Select all";
            __n4540a41c6c579ebea7df67ac().UseVisualStyleBackColor = true;
            //
            // ButtonSelectInv
            //
            __n72fecfabb25fd92056467b05().Location = new global::System.Drawing.Point(125, 225);
            __n72fecfabb25fd92056467b05().Name = "ButtonSelectInv";
            __n72fecfabb25fd92056467b05().Size = new global::System.Drawing.Size(110, 25);
            __n72fecfabb25fd92056467b05().TabIndex = 4;
            __n72fecfabb25fd92056467b05().Text = "Invert selection";
            __n72fecfabb25fd92056467b05().UseVisualStyleBackColor = true;
            //
            // LabelSelected
            //
            __n877a633909653f3768d79f9b().AutoSize = true;
            __n877a633909653f3768d79f9b().Location = new global::System.Drawing.Point(241, 231);
            __n877a633909653f3768d79f9b().Name = "LabelSelected";
            __n877a633909653f3768d79f9b().Size = new global::System.Drawing.Size(87, 13);
            __n877a633909653f3768d79f9b().TabIndex = 5;
            __n877a633909653f3768d79f9b().Text = "0/0";
            //
            // GroupBoxSearch
            //
            __n6571ac5050e5ef750fe35534().Controls.Add(__nd89529b5a20a023a0172b2ab());
            __n6571ac5050e5ef750fe35534().Controls.Add(__nf79de073dc575036917a174d());
            __n6571ac5050e5ef750fe35534().Controls.Add(__nfa73b58e30f875a1634973d4());
            __n6571ac5050e5ef750fe35534().Controls.Add(__n25ef4588e228070b6e1817d1());
            __n6571ac5050e5ef750fe35534().Controls.Add(__n9330bb5ae276a0988f54eec8());
            __n6571ac5050e5ef750fe35534().Controls.Add(__n66b153e90886a909aff949d4());
            __n6571ac5050e5ef750fe35534().Controls.Add(__n3b8255e3a7038d49e77315ec());
            __n6571ac5050e5ef750fe35534().Controls.Add(__n5d83f570bda74fe6458f966b());
            __n6571ac5050e5ef750fe35534().Controls.Add(__n0e303a8a247c3b51f04475b6());
            __n6571ac5050e5ef750fe35534().Location = new global::System.Drawing.Point(416, 12);
            __n6571ac5050e5ef750fe35534().Name = "GroupBoxSearch";
            __n6571ac5050e5ef750fe35534().Size = new global::System.Drawing.Size(182, 256);
            __n6571ac5050e5ef750fe35534().TabIndex = 1;
            __n6571ac5050e5ef750fe35534().TabStop = false;
            __n6571ac5050e5ef750fe35534().Text = "Search";
            //
            // LabelFiles
            //
            __n0e303a8a247c3b51f04475b6().AutoSize = true;
            __n0e303a8a247c3b51f04475b6().Location = new global::System.Drawing.Point(6, 22);
            __n0e303a8a247c3b51f04475b6().Name = "LabelFiles";
            __n0e303a8a247c3b51f04475b6().Size = new global::System.Drawing.Size(120, 13);
            __n0e303a8a247c3b51f04475b6().TabIndex = 0;
            __n0e303a8a247c3b51f04475b6().Text = "Used in files:";
            //
            // ListBoxFiles
            //
            __n5d83f570bda74fe6458f966b().FormattingEnabled = true;
            __n5d83f570bda74fe6458f966b().Items.AddRange(new object[] { "*.src" });
            __n5d83f570bda74fe6458f966b().Location = new global::System.Drawing.Point(9, 40);
            __n5d83f570bda74fe6458f966b().Name = "ListBoxFiles";
            __n5d83f570bda74fe6458f966b().Size = new global::System.Drawing.Size(167, 69);
            __n5d83f570bda74fe6458f966b().TabIndex = 1;
            //
            // ButtonAdd
            //
            __n3b8255e3a7038d49e77315ec().Location = new global::System.Drawing.Point(9, 115);
            __n3b8255e3a7038d49e77315ec().Name = "ButtonAdd";
            __n3b8255e3a7038d49e77315ec().Size = new global::System.Drawing.Size(53, 23);
            __n3b8255e3a7038d49e77315ec().TabIndex = 2;
            __n3b8255e3a7038d49e77315ec().Text = "Add";
            __n3b8255e3a7038d49e77315ec().UseVisualStyleBackColor = true;
            //
            // ButtonRemove
            //
            __n66b153e90886a909aff949d4().Location = new global::System.Drawing.Point(66, 115);
            __n66b153e90886a909aff949d4().Name = "ButtonRemove";
            __n66b153e90886a909aff949d4().Size = new global::System.Drawing.Size(53, 23);
            __n66b153e90886a909aff949d4().TabIndex = 3;
            __n66b153e90886a909aff949d4().Text = "Remove";
            __n66b153e90886a909aff949d4().UseVisualStyleBackColor = true;
            //
            // ButtonDefault
            //
            __n9330bb5ae276a0988f54eec8().Location = new global::System.Drawing.Point(123, 115);
            __n9330bb5ae276a0988f54eec8().Name = "ButtonDefault";
            __n9330bb5ae276a0988f54eec8().Size = new global::System.Drawing.Size(53, 23);
            __n9330bb5ae276a0988f54eec8().TabIndex = 4;
            __n9330bb5ae276a0988f54eec8().Text = "Default";
            __n9330bb5ae276a0988f54eec8().UseVisualStyleBackColor = true;
            //
            // CheckBoxSubFolders
            //
            __n25ef4588e228070b6e1817d1().AutoSize = true;
            __n25ef4588e228070b6e1817d1().Location = new global::System.Drawing.Point(9, 146);
            __n25ef4588e228070b6e1817d1().Name = "CheckBoxSubFolders";
            __n25ef4588e228070b6e1817d1().Size = new global::System.Drawing.Size(110, 17);
            __n25ef4588e228070b6e1817d1().TabIndex = 5;
            __n25ef4588e228070b6e1817d1().Text = "Include subfolders";
            __n25ef4588e228070b6e1817d1().UseVisualStyleBackColor = true;
            //
            // CheckBoxGlobal
            //
            __nfa73b58e30f875a1634973d4().AutoSize = true;
            __nfa73b58e30f875a1634973d4().Checked = true;
            __nfa73b58e30f875a1634973d4().CheckState = global::System.Windows.Forms.CheckState.Checked;
            __nfa73b58e30f875a1634973d4().Location = new global::System.Drawing.Point(9, 169);
            __nfa73b58e30f875a1634973d4().Name = "CheckBoxGlobal";
            __nfa73b58e30f875a1634973d4().Size = new global::System.Drawing.Size(150, 17);
            __nfa73b58e30f875a1634973d4().TabIndex = 6;
            __nfa73b58e30f875a1634973d4().Text = "Keep GLOBAL declarations";
            __nfa73b58e30f875a1634973d4().UseVisualStyleBackColor = true;
            //
            // RadioDelete
            //
            __nf79de073dc575036917a174d().AutoSize = true;
            __nf79de073dc575036917a174d().Checked = true;
            __nf79de073dc575036917a174d().Location = new global::System.Drawing.Point(9, 202);
            __nf79de073dc575036917a174d().Name = "RadioDelete";
            __nf79de073dc575036917a174d().Size = new global::System.Drawing.Size(120, 17);
            __nf79de073dc575036917a174d().TabIndex = 7;
            __nf79de073dc575036917a174d().TabStop = true;
            __nf79de073dc575036917a174d().Text = "Delete declarations";
            __nf79de073dc575036917a174d().UseVisualStyleBackColor = true;
            //
            // RadioComment
            //
            __nd89529b5a20a023a0172b2ab().AutoSize = true;
            __nd89529b5a20a023a0172b2ab().Location = new global::System.Drawing.Point(9, 225);
            __nd89529b5a20a023a0172b2ab().Name = "RadioComment";
            __nd89529b5a20a023a0172b2ab().Size = new global::System.Drawing.Size(120, 17);
            __nd89529b5a20a023a0172b2ab().TabIndex = 8;
            __nd89529b5a20a023a0172b2ab().Text = "Comment out";
            __nd89529b5a20a023a0172b2ab().UseVisualStyleBackColor = true;
            //
            // FormDatClean
            //
            this.AcceptButton = __n2227000a5882fc7df3f0724a();
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = __n0cbeeef9d27de2663116a78d();
            this.ClientSize = new global::System.Drawing.Size(610, 315);
            this.Controls.Add(__n6571ac5050e5ef750fe35534());
            this.Controls.Add(__n60df66bc3f8396dfcee1a860());
            this.Controls.Add(LayoutPanel());
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDatClean";
            this.ShowInTaskbar = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormDatClean";
            LayoutPanel().ResumeLayout(false);
            __n60df66bc3f8396dfcee1a860().ResumeLayout(false);
            __n60df66bc3f8396dfcee1a860().PerformLayout();
            __n6571ac5050e5ef750fe35534().ResumeLayout(false);
            __n6571ac5050e5ef750fe35534().PerformLayout();
            this.ResumeLayout(false);
        }

        private global::System.Windows.Forms.TableLayoutPanel _LayoutPanel;

        internal virtual global::System.Windows.Forms.TableLayoutPanel LayoutPanel()
        {
            return _LayoutPanel;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetLayoutPanel(global::System.Windows.Forms.TableLayoutPanel value)
        {
            _LayoutPanel = value;
        }

        private global::System.Windows.Forms.Button _n2227000a5882fc7df3f0724a;

        internal virtual global::System.Windows.Forms.Button __n2227000a5882fc7df3f0724a()
        {
            return _n2227000a5882fc7df3f0724a;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void __n2227000a5882fc7df3f0724a(global::System.Windows.Forms.Button value)
        {
            global::System.EventHandler handler = new global::System.EventHandler(OkButton_Click);
            global::System.Windows.Forms.Button current = _n2227000a5882fc7df3f0724a;
            if (current != null)
            {
                current.Click -= handler;
            }
            _n2227000a5882fc7df3f0724a = value;
            current = _n2227000a5882fc7df3f0724a;
            if (current != null)
            {
                current.Click += handler;
            }
        }

        private global::System.Windows.Forms.Button _n0cbeeef9d27de2663116a78d;

        internal virtual global::System.Windows.Forms.Button __n0cbeeef9d27de2663116a78d()
        {
            return _n0cbeeef9d27de2663116a78d;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void __n0cbeeef9d27de2663116a78d(global::System.Windows.Forms.Button value)
        {
            global::System.EventHandler handler = new global::System.EventHandler(DismissButton_Click);
            global::System.Windows.Forms.Button current = _n0cbeeef9d27de2663116a78d;
            if (current != null)
            {
                current.Click -= handler;
            }
            _n0cbeeef9d27de2663116a78d = value;
            current = _n0cbeeef9d27de2663116a78d;
            if (current != null)
            {
                current.Click += handler;
            }
        }

        private global::System.Windows.Forms.GroupBox _n60df66bc3f8396dfcee1a860;

        internal virtual global::System.Windows.Forms.GroupBox __n60df66bc3f8396dfcee1a860()
        {
            return _n60df66bc3f8396dfcee1a860;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void __n60df66bc3f8396dfcee1a860(global::System.Windows.Forms.GroupBox value)
        {
            _n60df66bc3f8396dfcee1a860 = value;
        }

        private global::System.Windows.Forms.Label _naf92f4fc975bfaeb17e788ec;

        internal virtual global::System.Windows.Forms.Label __naf92f4fc975bfaeb17e788ec()
        {
            return _naf92f4fc975bfaeb17e788ec;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void __naf92f4fc975bfaeb17e788ec(global::System.Windows.Forms.Label value)
        {
            _naf92f4fc975bfaeb17e788ec = value;
        }

        private global::System.Windows.Forms.ComboBox _n8aeb4759949563753dfa5fd7;

        internal virtual global::System.Windows.Forms.ComboBox __n8aeb4759949563753dfa5fd7()
        {
            return _n8aeb4759949563753dfa5fd7;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void __n8aeb4759949563753dfa5fd7(global::System.Windows.Forms.ComboBox value)
        {
            global::System.EventHandler handler = new global::System.EventHandler(FilterCombo_SelectedIndexChanged);
            global::System.Windows.Forms.ComboBox current = _n8aeb4759949563753dfa5fd7;
            if (current != null)
            {
                current.SelectedIndexChanged -= handler;
            }
            _n8aeb4759949563753dfa5fd7 = value;
            current = _n8aeb4759949563753dfa5fd7;
            if (current != null)
            {
                current.SelectedIndexChanged += handler;
            }
        }

        private global::System.Windows.Forms.ListView _n7d870bbcb09b8e3119be8944;

        internal virtual global::System.Windows.Forms.ListView __n7d870bbcb09b8e3119be8944()
        {
            return _n7d870bbcb09b8e3119be8944;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void __n7d870bbcb09b8e3119be8944(global::System.Windows.Forms.ListView value)
        {
            global::System.Windows.Forms.ItemCheckedEventHandler handler = new global::System.Windows.Forms.ItemCheckedEventHandler(DeclarationList_ItemChecked);
            global::System.Windows.Forms.ListView current = _n7d870bbcb09b8e3119be8944;
            if (current != null)
            {
                current.ItemChecked -= handler;
            }
            _n7d870bbcb09b8e3119be8944 = value;
            current = _n7d870bbcb09b8e3119be8944;
            if (current != null)
            {
                current.ItemChecked += handler;
            }
        }

        private global::System.Windows.Forms.ColumnHeader _NameHeader;

        internal virtual global::System.Windows.Forms.ColumnHeader NameHeader()
        {
            return _NameHeader;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetNameHeader(global::System.Windows.Forms.ColumnHeader value)
        {
            _NameHeader = value;
        }

        private global::System.Windows.Forms.ColumnHeader _TypeHeader;

        internal virtual global::System.Windows.Forms.ColumnHeader TypeHeader()
        {
            return _TypeHeader;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetTypeHeader(global::System.Windows.Forms.ColumnHeader value)
        {
            _TypeHeader = value;
        }

        private global::System.Windows.Forms.ColumnHeader _FileHeader;

        internal virtual global::System.Windows.Forms.ColumnHeader FileHeader()
        {
            return _FileHeader;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetFileHeader(global::System.Windows.Forms.ColumnHeader value)
        {
            _FileHeader = value;
        }

        private global::System.Windows.Forms.ColumnHeader _PathHeader;

        internal virtual global::System.Windows.Forms.ColumnHeader PathHeader()
        {
            return _PathHeader;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetPathHeader(global::System.Windows.Forms.ColumnHeader value)
        {
            _PathHeader = value;
        }

        private global::System.Windows.Forms.ColumnHeader _LineHeader;

        internal virtual global::System.Windows.Forms.ColumnHeader LineHeader()
        {
            return _LineHeader;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetLineHeader(global::System.Windows.Forms.ColumnHeader value)
        {
            _LineHeader = value;
        }

        private global::System.Windows.Forms.ColumnHeader _TextHeader;

        internal virtual global::System.Windows.Forms.ColumnHeader TextHeader()
        {
            return _TextHeader;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetTextHeader(global::System.Windows.Forms.ColumnHeader value)
        {
            _TextHeader = value;
        }

        private global::System.Windows.Forms.Button _n4540a41c6c579ebea7df67ac;

        internal virtual global::System.Windows.Forms.Button __n4540a41c6c579ebea7df67ac()
        {
            return _n4540a41c6c579ebea7df67ac;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void __n4540a41c6c579ebea7df67ac(global::System.Windows.Forms.Button value)
        {
            global::System.EventHandler handler = new global::System.EventHandler(SelectAllButton_Click);
            global::System.Windows.Forms.Button current = _n4540a41c6c579ebea7df67ac;
            if (current != null)
            {
                current.Click -= handler;
            }
            _n4540a41c6c579ebea7df67ac = value;
            current = _n4540a41c6c579ebea7df67ac;
            if (current != null)
            {
                current.Click += handler;
            }
        }

        private global::System.Windows.Forms.Button _n72fecfabb25fd92056467b05;

        internal virtual global::System.Windows.Forms.Button __n72fecfabb25fd92056467b05()
        {
            return _n72fecfabb25fd92056467b05;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void __n72fecfabb25fd92056467b05(global::System.Windows.Forms.Button value)
        {
            global::System.EventHandler handler = new global::System.EventHandler(SelectInvertButton_Click);
            global::System.Windows.Forms.Button current = _n72fecfabb25fd92056467b05;
            if (current != null)
            {
                current.Click -= handler;
            }
            _n72fecfabb25fd92056467b05 = value;
            current = _n72fecfabb25fd92056467b05;
            if (current != null)
            {
                current.Click += handler;
            }
        }

        private global::System.Windows.Forms.Label _n877a633909653f3768d79f9b;

        internal virtual global::System.Windows.Forms.Label __n877a633909653f3768d79f9b()
        {
            return _n877a633909653f3768d79f9b;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void __n877a633909653f3768d79f9b(global::System.Windows.Forms.Label value)
        {
            _n877a633909653f3768d79f9b = value;
        }

        private global::System.Windows.Forms.GroupBox _n6571ac5050e5ef750fe35534;

        internal virtual global::System.Windows.Forms.GroupBox __n6571ac5050e5ef750fe35534()
        {
            return _n6571ac5050e5ef750fe35534;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void __n6571ac5050e5ef750fe35534(global::System.Windows.Forms.GroupBox value)
        {
            _n6571ac5050e5ef750fe35534 = value;
        }

        private global::System.Windows.Forms.Label _n0e303a8a247c3b51f04475b6;

        internal virtual global::System.Windows.Forms.Label __n0e303a8a247c3b51f04475b6()
        {
            return _n0e303a8a247c3b51f04475b6;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void __n0e303a8a247c3b51f04475b6(global::System.Windows.Forms.Label value)
        {
            _n0e303a8a247c3b51f04475b6 = value;
        }

        private global::System.Windows.Forms.ListBox _n5d83f570bda74fe6458f966b;

        internal virtual global::System.Windows.Forms.ListBox __n5d83f570bda74fe6458f966b()
        {
            return _n5d83f570bda74fe6458f966b;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void __n5d83f570bda74fe6458f966b(global::System.Windows.Forms.ListBox value)
        {
            _n5d83f570bda74fe6458f966b = value;
        }

        private global::System.Windows.Forms.Button _n3b8255e3a7038d49e77315ec;

        internal virtual global::System.Windows.Forms.Button __n3b8255e3a7038d49e77315ec()
        {
            return _n3b8255e3a7038d49e77315ec;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void __n3b8255e3a7038d49e77315ec(global::System.Windows.Forms.Button value)
        {
            global::System.EventHandler handler = new global::System.EventHandler(AddMaskButton_Click);
            global::System.Windows.Forms.Button current = _n3b8255e3a7038d49e77315ec;
            if (current != null)
            {
                current.Click -= handler;
            }
            _n3b8255e3a7038d49e77315ec = value;
            current = _n3b8255e3a7038d49e77315ec;
            if (current != null)
            {
                current.Click += handler;
            }
        }

        private global::System.Windows.Forms.Button _n66b153e90886a909aff949d4;

        internal virtual global::System.Windows.Forms.Button __n66b153e90886a909aff949d4()
        {
            return _n66b153e90886a909aff949d4;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void __n66b153e90886a909aff949d4(global::System.Windows.Forms.Button value)
        {
            global::System.EventHandler handler = new global::System.EventHandler(RemoveMaskButton_Click);
            global::System.Windows.Forms.Button current = _n66b153e90886a909aff949d4;
            if (current != null)
            {
                current.Click -= handler;
            }
            _n66b153e90886a909aff949d4 = value;
            current = _n66b153e90886a909aff949d4;
            if (current != null)
            {
                current.Click += handler;
            }
        }

        private global::System.Windows.Forms.Button _n9330bb5ae276a0988f54eec8;

        internal virtual global::System.Windows.Forms.Button __n9330bb5ae276a0988f54eec8()
        {
            return _n9330bb5ae276a0988f54eec8;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void __n9330bb5ae276a0988f54eec8(global::System.Windows.Forms.Button value)
        {
            global::System.EventHandler handler = new global::System.EventHandler(DefaultMaskButton_Click);
            global::System.Windows.Forms.Button current = _n9330bb5ae276a0988f54eec8;
            if (current != null)
            {
                current.Click -= handler;
            }
            _n9330bb5ae276a0988f54eec8 = value;
            current = _n9330bb5ae276a0988f54eec8;
            if (current != null)
            {
                current.Click += handler;
            }
        }

        private global::System.Windows.Forms.CheckBox _n25ef4588e228070b6e1817d1;

        internal virtual global::System.Windows.Forms.CheckBox __n25ef4588e228070b6e1817d1()
        {
            return _n25ef4588e228070b6e1817d1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void __n25ef4588e228070b6e1817d1(global::System.Windows.Forms.CheckBox value)
        {
            global::System.EventHandler handler = new global::System.EventHandler(Option_CheckedChanged);
            global::System.Windows.Forms.CheckBox current = _n25ef4588e228070b6e1817d1;
            if (current != null)
            {
                current.CheckedChanged -= handler;
            }
            _n25ef4588e228070b6e1817d1 = value;
            current = _n25ef4588e228070b6e1817d1;
            if (current != null)
            {
                current.CheckedChanged += handler;
            }
        }

        private global::System.Windows.Forms.CheckBox _nfa73b58e30f875a1634973d4;

        internal virtual global::System.Windows.Forms.CheckBox __nfa73b58e30f875a1634973d4()
        {
            return _nfa73b58e30f875a1634973d4;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void __nfa73b58e30f875a1634973d4(global::System.Windows.Forms.CheckBox value)
        {
            global::System.EventHandler handler = new global::System.EventHandler(Option_CheckedChanged);
            global::System.Windows.Forms.CheckBox current = _nfa73b58e30f875a1634973d4;
            if (current != null)
            {
                current.CheckedChanged -= handler;
            }
            _nfa73b58e30f875a1634973d4 = value;
            current = _nfa73b58e30f875a1634973d4;
            if (current != null)
            {
                current.CheckedChanged += handler;
            }
        }

        private global::System.Windows.Forms.RadioButton _nf79de073dc575036917a174d;

        internal virtual global::System.Windows.Forms.RadioButton __nf79de073dc575036917a174d()
        {
            return _nf79de073dc575036917a174d;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void __nf79de073dc575036917a174d(global::System.Windows.Forms.RadioButton value)
        {
            _nf79de073dc575036917a174d = value;
        }

        private global::System.Windows.Forms.RadioButton _nd89529b5a20a023a0172b2ab;

        internal virtual global::System.Windows.Forms.RadioButton __nd89529b5a20a023a0172b2ab()
        {
            return _nd89529b5a20a023a0172b2ab;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void __nd89529b5a20a023a0172b2ab(global::System.Windows.Forms.RadioButton value)
        {
            _nd89529b5a20a023a0172b2ab = value;
        }
    }
}
