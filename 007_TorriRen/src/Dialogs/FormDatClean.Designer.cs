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
            OkButton(new global::System.Windows.Forms.Button());
            DismissButton(new global::System.Windows.Forms.Button());
            VariablesGroupBox(new global::System.Windows.Forms.GroupBox());
            VarListLabel(new global::System.Windows.Forms.Label());
            FilterCombo(new global::System.Windows.Forms.ComboBox());
            DeclarationList(new global::System.Windows.Forms.ListView());
            SetNameHeader(new global::System.Windows.Forms.ColumnHeader());
            SetTypeHeader(new global::System.Windows.Forms.ColumnHeader());
            SetFileHeader(new global::System.Windows.Forms.ColumnHeader());
            SetPathHeader(new global::System.Windows.Forms.ColumnHeader());
            SetLineHeader(new global::System.Windows.Forms.ColumnHeader());
            SetTextHeader(new global::System.Windows.Forms.ColumnHeader());
            SelectAllButton(new global::System.Windows.Forms.Button());
            SelectInvertButton(new global::System.Windows.Forms.Button());
            SelectedLabel(new global::System.Windows.Forms.Label());
            SearchGroupBox(new global::System.Windows.Forms.GroupBox());
            FilesLabel(new global::System.Windows.Forms.Label());
            MaskListBox(new global::System.Windows.Forms.ListBox());
            AddMaskButton(new global::System.Windows.Forms.Button());
            RemoveMaskButton(new global::System.Windows.Forms.Button());
            DefaultMaskButton(new global::System.Windows.Forms.Button());
            SubFoldersCheckBox(new global::System.Windows.Forms.CheckBox());
            GlobalCheckBox(new global::System.Windows.Forms.CheckBox());
            DeleteRadioButton(new global::System.Windows.Forms.RadioButton());
            CommentRadioButton(new global::System.Windows.Forms.RadioButton());
            LayoutPanel().SuspendLayout();
            VariablesGroupBox().SuspendLayout();
            SearchGroupBox().SuspendLayout();
            this.SuspendLayout();
            //
            // TableLayoutPanel1
            //
            LayoutPanel().Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
            LayoutPanel().ColumnCount = 2;
            LayoutPanel().ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
            LayoutPanel().ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
            LayoutPanel().Controls.Add(OkButton(), 0, 0);
            LayoutPanel().Controls.Add(DismissButton(), 1, 0);
            LayoutPanel().Location = new global::System.Drawing.Point(452, 274);
            LayoutPanel().Name = "TableLayoutPanel1";
            LayoutPanel().RowCount = 1;
            LayoutPanel().RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
            LayoutPanel().Size = new global::System.Drawing.Size(146, 29);
            LayoutPanel().TabIndex = 2;
            //
            // OK_Button
            //
            OkButton().Anchor = global::System.Windows.Forms.AnchorStyles.None;
            OkButton().Location = new global::System.Drawing.Point(3, 3);
            OkButton().Name = "OK_Button";
            OkButton().Size = new global::System.Drawing.Size(67, 23);
            OkButton().TabIndex = 0;
            OkButton().Text = "OK";
            //
            // Cancel_Button
            //
            DismissButton().Anchor = global::System.Windows.Forms.AnchorStyles.None;
            DismissButton().DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            DismissButton().Location = new global::System.Drawing.Point(76, 3);
            DismissButton().Name = "Cancel_Button";
            DismissButton().Size = new global::System.Drawing.Size(67, 23);
            DismissButton().TabIndex = 1;
            DismissButton().Text = "Cancel";
            //
            // GroupBoxVariables
            //
            VariablesGroupBox().Controls.Add(SelectedLabel());
            VariablesGroupBox().Controls.Add(SelectInvertButton());
            VariablesGroupBox().Controls.Add(SelectAllButton());
            VariablesGroupBox().Controls.Add(DeclarationList());
            VariablesGroupBox().Controls.Add(FilterCombo());
            VariablesGroupBox().Controls.Add(VarListLabel());
            VariablesGroupBox().Location = new global::System.Drawing.Point(12, 12);
            VariablesGroupBox().Name = "GroupBoxVariables";
            VariablesGroupBox().Size = new global::System.Drawing.Size(398, 256);
            VariablesGroupBox().TabIndex = 0;
            VariablesGroupBox().TabStop = false;
            VariablesGroupBox().Text = "Variables";
            //
            // LabelVarList
            //
            VarListLabel().AutoSize = true;
            VarListLabel().Location = new global::System.Drawing.Point(6, 22);
            VarListLabel().Name = "LabelVarList";
            VarListLabel().Size = new global::System.Drawing.Size(150, 13);
            VarListLabel().TabIndex = 0;
            VarListLabel().Text = "Unused declarations:";
            //
            // ComboBoxVarList
            //
            FilterCombo().DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            FilterCombo().FormattingEnabled = true;
            FilterCombo().Items.AddRange(new object[] { "Positions", "All", "Variables", "" });
            FilterCombo().Location = new global::System.Drawing.Point(243, 19);
            FilterCombo().Name = "ComboBoxVarList";
            FilterCombo().Size = new global::System.Drawing.Size(149, 21);
            FilterCombo().TabIndex = 1;
            //
            // ListViewVar
            //
            DeclarationList().CheckBoxes = true;
            DeclarationList().Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] { NameHeader(), TypeHeader(), FileHeader(), PathHeader(), LineHeader(), TextHeader() });
            DeclarationList().FullRowSelect = true;
            DeclarationList().GridLines = true;
            DeclarationList().Location = new global::System.Drawing.Point(9, 46);
            DeclarationList().Name = "ListViewVar";
            DeclarationList().ShowItemToolTips = true;
            DeclarationList().Size = new global::System.Drawing.Size(383, 173);
            DeclarationList().TabIndex = 2;
            DeclarationList().UseCompatibleStateImageBehavior = false;
            DeclarationList().View = global::System.Windows.Forms.View.Details;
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
            SelectAllButton().Location = new global::System.Drawing.Point(9, 225);
            SelectAllButton().Name = "ButtonSelectAll";
            SelectAllButton().Size = new global::System.Drawing.Size(110, 25);
            SelectAllButton().TabIndex = 3;
            SelectAllButton().Text = "Select all";
            SelectAllButton().UseVisualStyleBackColor = true;
            //
            // ButtonSelectInv
            //
            SelectInvertButton().Location = new global::System.Drawing.Point(125, 225);
            SelectInvertButton().Name = "ButtonSelectInv";
            SelectInvertButton().Size = new global::System.Drawing.Size(110, 25);
            SelectInvertButton().TabIndex = 4;
            SelectInvertButton().Text = "Invert selection";
            SelectInvertButton().UseVisualStyleBackColor = true;
            //
            // LabelSelected
            //
            SelectedLabel().AutoSize = true;
            SelectedLabel().Location = new global::System.Drawing.Point(241, 231);
            SelectedLabel().Name = "LabelSelected";
            SelectedLabel().Size = new global::System.Drawing.Size(87, 13);
            SelectedLabel().TabIndex = 5;
            SelectedLabel().Text = "0/0";
            //
            // GroupBoxSearch
            //
            SearchGroupBox().Controls.Add(CommentRadioButton());
            SearchGroupBox().Controls.Add(DeleteRadioButton());
            SearchGroupBox().Controls.Add(GlobalCheckBox());
            SearchGroupBox().Controls.Add(SubFoldersCheckBox());
            SearchGroupBox().Controls.Add(DefaultMaskButton());
            SearchGroupBox().Controls.Add(RemoveMaskButton());
            SearchGroupBox().Controls.Add(AddMaskButton());
            SearchGroupBox().Controls.Add(MaskListBox());
            SearchGroupBox().Controls.Add(FilesLabel());
            SearchGroupBox().Location = new global::System.Drawing.Point(416, 12);
            SearchGroupBox().Name = "GroupBoxSearch";
            SearchGroupBox().Size = new global::System.Drawing.Size(182, 256);
            SearchGroupBox().TabIndex = 1;
            SearchGroupBox().TabStop = false;
            SearchGroupBox().Text = "Search";
            //
            // LabelFiles
            //
            FilesLabel().AutoSize = true;
            FilesLabel().Location = new global::System.Drawing.Point(6, 22);
            FilesLabel().Name = "LabelFiles";
            FilesLabel().Size = new global::System.Drawing.Size(120, 13);
            FilesLabel().TabIndex = 0;
            FilesLabel().Text = "Used in files:";
            //
            // ListBoxFiles
            //
            MaskListBox().FormattingEnabled = true;
            MaskListBox().Items.AddRange(new object[] { "*.src" });
            MaskListBox().Location = new global::System.Drawing.Point(9, 40);
            MaskListBox().Name = "ListBoxFiles";
            MaskListBox().Size = new global::System.Drawing.Size(167, 69);
            MaskListBox().TabIndex = 1;
            //
            // ButtonAdd
            //
            AddMaskButton().Location = new global::System.Drawing.Point(9, 115);
            AddMaskButton().Name = "ButtonAdd";
            AddMaskButton().Size = new global::System.Drawing.Size(53, 23);
            AddMaskButton().TabIndex = 2;
            AddMaskButton().Text = "Add";
            AddMaskButton().UseVisualStyleBackColor = true;
            //
            // ButtonRemove
            //
            RemoveMaskButton().Location = new global::System.Drawing.Point(66, 115);
            RemoveMaskButton().Name = "ButtonRemove";
            RemoveMaskButton().Size = new global::System.Drawing.Size(53, 23);
            RemoveMaskButton().TabIndex = 3;
            RemoveMaskButton().Text = "Remove";
            RemoveMaskButton().UseVisualStyleBackColor = true;
            //
            // ButtonDefault
            //
            DefaultMaskButton().Location = new global::System.Drawing.Point(123, 115);
            DefaultMaskButton().Name = "ButtonDefault";
            DefaultMaskButton().Size = new global::System.Drawing.Size(53, 23);
            DefaultMaskButton().TabIndex = 4;
            DefaultMaskButton().Text = "Default";
            DefaultMaskButton().UseVisualStyleBackColor = true;
            //
            // CheckBoxSubFolders
            //
            SubFoldersCheckBox().AutoSize = true;
            SubFoldersCheckBox().Location = new global::System.Drawing.Point(9, 146);
            SubFoldersCheckBox().Name = "CheckBoxSubFolders";
            SubFoldersCheckBox().Size = new global::System.Drawing.Size(110, 17);
            SubFoldersCheckBox().TabIndex = 5;
            SubFoldersCheckBox().Text = "Include subfolders";
            SubFoldersCheckBox().UseVisualStyleBackColor = true;
            //
            // CheckBoxGlobal
            //
            GlobalCheckBox().AutoSize = true;
            GlobalCheckBox().Checked = true;
            GlobalCheckBox().CheckState = global::System.Windows.Forms.CheckState.Checked;
            GlobalCheckBox().Location = new global::System.Drawing.Point(9, 169);
            GlobalCheckBox().Name = "CheckBoxGlobal";
            GlobalCheckBox().Size = new global::System.Drawing.Size(150, 17);
            GlobalCheckBox().TabIndex = 6;
            GlobalCheckBox().Text = "Keep GLOBAL declarations";
            GlobalCheckBox().UseVisualStyleBackColor = true;
            //
            // RadioDelete
            //
            DeleteRadioButton().AutoSize = true;
            DeleteRadioButton().Checked = true;
            DeleteRadioButton().Location = new global::System.Drawing.Point(9, 202);
            DeleteRadioButton().Name = "RadioDelete";
            DeleteRadioButton().Size = new global::System.Drawing.Size(120, 17);
            DeleteRadioButton().TabIndex = 7;
            DeleteRadioButton().TabStop = true;
            DeleteRadioButton().Text = "Delete declarations";
            DeleteRadioButton().UseVisualStyleBackColor = true;
            //
            // RadioComment
            //
            CommentRadioButton().AutoSize = true;
            CommentRadioButton().Location = new global::System.Drawing.Point(9, 225);
            CommentRadioButton().Name = "RadioComment";
            CommentRadioButton().Size = new global::System.Drawing.Size(120, 17);
            CommentRadioButton().TabIndex = 8;
            CommentRadioButton().Text = "Comment out";
            CommentRadioButton().UseVisualStyleBackColor = true;
            //
            // FormDatClean
            //
            this.AcceptButton = OkButton();
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = DismissButton();
            this.ClientSize = new global::System.Drawing.Size(610, 315);
            this.Controls.Add(SearchGroupBox());
            this.Controls.Add(VariablesGroupBox());
            this.Controls.Add(LayoutPanel());
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDatClean";
            this.ShowInTaskbar = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormDatClean";
            LayoutPanel().ResumeLayout(false);
            VariablesGroupBox().ResumeLayout(false);
            VariablesGroupBox().PerformLayout();
            SearchGroupBox().ResumeLayout(false);
            SearchGroupBox().PerformLayout();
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

        private global::System.Windows.Forms.Button _OkButton;

        internal virtual global::System.Windows.Forms.Button OkButton()
        {
            return _OkButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void OkButton(global::System.Windows.Forms.Button value)
        {
            global::System.EventHandler handler = new global::System.EventHandler(OkButton_Click);
            global::System.Windows.Forms.Button current = _OkButton;
            if (current != null)
            {
                current.Click -= handler;
            }
            _OkButton = value;
            current = _OkButton;
            if (current != null)
            {
                current.Click += handler;
            }
        }

        private global::System.Windows.Forms.Button _DismissButton;

        internal virtual global::System.Windows.Forms.Button DismissButton()
        {
            return _DismissButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void DismissButton(global::System.Windows.Forms.Button value)
        {
            global::System.EventHandler handler = new global::System.EventHandler(DismissButton_Click);
            global::System.Windows.Forms.Button current = _DismissButton;
            if (current != null)
            {
                current.Click -= handler;
            }
            _DismissButton = value;
            current = _DismissButton;
            if (current != null)
            {
                current.Click += handler;
            }
        }

        private global::System.Windows.Forms.GroupBox _VariablesGroupBox;

        internal virtual global::System.Windows.Forms.GroupBox VariablesGroupBox()
        {
            return _VariablesGroupBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void VariablesGroupBox(global::System.Windows.Forms.GroupBox value)
        {
            _VariablesGroupBox = value;
        }

        private global::System.Windows.Forms.Label _VarListLabel;

        internal virtual global::System.Windows.Forms.Label VarListLabel()
        {
            return _VarListLabel;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void VarListLabel(global::System.Windows.Forms.Label value)
        {
            _VarListLabel = value;
        }

        private global::System.Windows.Forms.ComboBox _FilterCombo;

        internal virtual global::System.Windows.Forms.ComboBox FilterCombo()
        {
            return _FilterCombo;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void FilterCombo(global::System.Windows.Forms.ComboBox value)
        {
            global::System.EventHandler handler = new global::System.EventHandler(FilterCombo_SelectedIndexChanged);
            global::System.Windows.Forms.ComboBox current = _FilterCombo;
            if (current != null)
            {
                current.SelectedIndexChanged -= handler;
            }
            _FilterCombo = value;
            current = _FilterCombo;
            if (current != null)
            {
                current.SelectedIndexChanged += handler;
            }
        }

        private global::System.Windows.Forms.ListView _DeclarationList;

        internal virtual global::System.Windows.Forms.ListView DeclarationList()
        {
            return _DeclarationList;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void DeclarationList(global::System.Windows.Forms.ListView value)
        {
            global::System.Windows.Forms.ItemCheckedEventHandler handler = new global::System.Windows.Forms.ItemCheckedEventHandler(DeclarationList_ItemChecked);
            global::System.Windows.Forms.ListView current = _DeclarationList;
            if (current != null)
            {
                current.ItemChecked -= handler;
            }
            _DeclarationList = value;
            current = _DeclarationList;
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

        private global::System.Windows.Forms.Button _SelectAllButton;

        internal virtual global::System.Windows.Forms.Button SelectAllButton()
        {
            return _SelectAllButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SelectAllButton(global::System.Windows.Forms.Button value)
        {
            global::System.EventHandler handler = new global::System.EventHandler(SelectAllButton_Click);
            global::System.Windows.Forms.Button current = _SelectAllButton;
            if (current != null)
            {
                current.Click -= handler;
            }
            _SelectAllButton = value;
            current = _SelectAllButton;
            if (current != null)
            {
                current.Click += handler;
            }
        }

        private global::System.Windows.Forms.Button _SelectInvertButton;

        internal virtual global::System.Windows.Forms.Button SelectInvertButton()
        {
            return _SelectInvertButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SelectInvertButton(global::System.Windows.Forms.Button value)
        {
            global::System.EventHandler handler = new global::System.EventHandler(SelectInvertButton_Click);
            global::System.Windows.Forms.Button current = _SelectInvertButton;
            if (current != null)
            {
                current.Click -= handler;
            }
            _SelectInvertButton = value;
            current = _SelectInvertButton;
            if (current != null)
            {
                current.Click += handler;
            }
        }

        private global::System.Windows.Forms.Label _SelectedLabel;

        internal virtual global::System.Windows.Forms.Label SelectedLabel()
        {
            return _SelectedLabel;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SelectedLabel(global::System.Windows.Forms.Label value)
        {
            _SelectedLabel = value;
        }

        private global::System.Windows.Forms.GroupBox _SearchGroupBox;

        internal virtual global::System.Windows.Forms.GroupBox SearchGroupBox()
        {
            return _SearchGroupBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SearchGroupBox(global::System.Windows.Forms.GroupBox value)
        {
            _SearchGroupBox = value;
        }

        private global::System.Windows.Forms.Label _FilesLabel;

        internal virtual global::System.Windows.Forms.Label FilesLabel()
        {
            return _FilesLabel;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void FilesLabel(global::System.Windows.Forms.Label value)
        {
            _FilesLabel = value;
        }

        private global::System.Windows.Forms.ListBox _MaskListBox;

        internal virtual global::System.Windows.Forms.ListBox MaskListBox()
        {
            return _MaskListBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void MaskListBox(global::System.Windows.Forms.ListBox value)
        {
            _MaskListBox = value;
        }

        private global::System.Windows.Forms.Button _AddMaskButton;

        internal virtual global::System.Windows.Forms.Button AddMaskButton()
        {
            return _AddMaskButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void AddMaskButton(global::System.Windows.Forms.Button value)
        {
            global::System.EventHandler handler = new global::System.EventHandler(AddMaskButton_Click);
            global::System.Windows.Forms.Button current = _AddMaskButton;
            if (current != null)
            {
                current.Click -= handler;
            }
            _AddMaskButton = value;
            current = _AddMaskButton;
            if (current != null)
            {
                current.Click += handler;
            }
        }

        private global::System.Windows.Forms.Button _RemoveMaskButton;

        internal virtual global::System.Windows.Forms.Button RemoveMaskButton()
        {
            return _RemoveMaskButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void RemoveMaskButton(global::System.Windows.Forms.Button value)
        {
            global::System.EventHandler handler = new global::System.EventHandler(RemoveMaskButton_Click);
            global::System.Windows.Forms.Button current = _RemoveMaskButton;
            if (current != null)
            {
                current.Click -= handler;
            }
            _RemoveMaskButton = value;
            current = _RemoveMaskButton;
            if (current != null)
            {
                current.Click += handler;
            }
        }

        private global::System.Windows.Forms.Button _DefaultMaskButton;

        internal virtual global::System.Windows.Forms.Button DefaultMaskButton()
        {
            return _DefaultMaskButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void DefaultMaskButton(global::System.Windows.Forms.Button value)
        {
            global::System.EventHandler handler = new global::System.EventHandler(DefaultMaskButton_Click);
            global::System.Windows.Forms.Button current = _DefaultMaskButton;
            if (current != null)
            {
                current.Click -= handler;
            }
            _DefaultMaskButton = value;
            current = _DefaultMaskButton;
            if (current != null)
            {
                current.Click += handler;
            }
        }

        private global::System.Windows.Forms.CheckBox _SubFoldersCheckBox;

        internal virtual global::System.Windows.Forms.CheckBox SubFoldersCheckBox()
        {
            return _SubFoldersCheckBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SubFoldersCheckBox(global::System.Windows.Forms.CheckBox value)
        {
            global::System.EventHandler handler = new global::System.EventHandler(Option_CheckedChanged);
            global::System.Windows.Forms.CheckBox current = _SubFoldersCheckBox;
            if (current != null)
            {
                current.CheckedChanged -= handler;
            }
            _SubFoldersCheckBox = value;
            current = _SubFoldersCheckBox;
            if (current != null)
            {
                current.CheckedChanged += handler;
            }
        }

        private global::System.Windows.Forms.CheckBox _GlobalCheckBox;

        internal virtual global::System.Windows.Forms.CheckBox GlobalCheckBox()
        {
            return _GlobalCheckBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void GlobalCheckBox(global::System.Windows.Forms.CheckBox value)
        {
            global::System.EventHandler handler = new global::System.EventHandler(Option_CheckedChanged);
            global::System.Windows.Forms.CheckBox current = _GlobalCheckBox;
            if (current != null)
            {
                current.CheckedChanged -= handler;
            }
            _GlobalCheckBox = value;
            current = _GlobalCheckBox;
            if (current != null)
            {
                current.CheckedChanged += handler;
            }
        }

        private global::System.Windows.Forms.RadioButton _DeleteRadioButton;

        internal virtual global::System.Windows.Forms.RadioButton DeleteRadioButton()
        {
            return _DeleteRadioButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void DeleteRadioButton(global::System.Windows.Forms.RadioButton value)
        {
            _DeleteRadioButton = value;
        }

        private global::System.Windows.Forms.RadioButton _CommentRadioButton;

        internal virtual global::System.Windows.Forms.RadioButton CommentRadioButton()
        {
            return _CommentRadioButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void CommentRadioButton(global::System.Windows.Forms.RadioButton value)
        {
            _CommentRadioButton = value;
        }
    }
}
