using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TorriRen
{
    [DesignerGenerated()]
    public sealed partial class FormIntelli : Form
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        private TextBox _inputBox;
        private System.Windows.Forms.ListView _suggestionList;
        private ColumnHeader _suggestionColumn;
        private ImageList _iconList;
        private ToolTip _detailTip;
        private TextBox _prefixBox;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            SetInputBox(new System.Windows.Forms.TextBox());
            SetSuggestionList(new System.Windows.Forms.ListView());
            SetSuggestionColumn(new System.Windows.Forms.ColumnHeader());
            SetIconList(new System.Windows.Forms.ImageList(this.components));
            SetDetailTip(new System.Windows.Forms.ToolTip(this.components));
            SetPrefixBox(new System.Windows.Forms.TextBox());
            this.SuspendLayout();
            // 
            // TextBox1
            // 
            GetInputBox().Location = new System.Drawing.Point(5, 30);
            GetInputBox().Name = "TextBox1";
            GetInputBox().Size = new System.Drawing.Size(29, 20);
            GetInputBox().TabIndex = 0;
            // 
            // ListBoxIntelli
            // 
            GetSuggestionList().BorderStyle = System.Windows.Forms.BorderStyle.None;
            GetSuggestionList().Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { GetSuggestionColumn() });
            GetSuggestionList().Dock = System.Windows.Forms.DockStyle.Fill;
            GetSuggestionList().FullRowSelect = true;
            GetSuggestionList().HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            GetSuggestionList().HideSelection = false;
            GetSuggestionList().LabelWrap = false;
            GetSuggestionList().Location = new System.Drawing.Point(2, 2);
            GetSuggestionList().Margin = new System.Windows.Forms.Padding(0);
            GetSuggestionList().MultiSelect = false;
            GetSuggestionList().Name = "ListBoxIntelli";
            GetSuggestionList().ShowGroups = false;
            GetSuggestionList().ShowItemToolTips = true;
            GetSuggestionList().Size = new System.Drawing.Size(112, 96);
            GetSuggestionList().SmallImageList = GetIconList();
            GetSuggestionList().Sorting = System.Windows.Forms.SortOrder.Ascending;
            GetSuggestionList().TabIndex = 0;
            GetSuggestionList().UseCompatibleStateImageBehavior = false;
            GetSuggestionList().View = System.Windows.Forms.View.Details;
            // 
            // ColumnHeader1
            // 
            GetSuggestionColumn().Text = "";
            GetSuggestionColumn().Width = 10;
            // 
            // ImageList1
            // 
            GetIconList().ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            GetIconList().ImageSize = new System.Drawing.Size(16, 16);
            GetIconList().TransparentColor = Color.Transparent;
            // 
            // ToolTip1
            // 
            GetDetailTip().AutomaticDelay = 0;
            GetDetailTip().AutoPopDelay = 30000;
            GetDetailTip().InitialDelay = 0;
            GetDetailTip().ReshowDelay = 0;
            // 
            // TextBox2
            // 
            GetPrefixBox().Location = new System.Drawing.Point(44, 40);
            GetPrefixBox().Name = "TextBox2";
            GetPrefixBox().Size = new System.Drawing.Size(29, 20);
            GetPrefixBox().TabIndex = 1;
            // 
            // frmIntelli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(116, 100);
            this.ControlBox = false;
            this.Controls.Add(GetSuggestionList());
            this.Controls.Add(GetInputBox());
            this.Controls.Add(GetPrefixBox());
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIntelli";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal TextBox GetInputBox()
        {
            return _inputBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal void SetInputBox(TextBox value)
        {
            KeyEventHandler __TextBox1_KeyUp;

            __TextBox1_KeyUp = TextBox1_KeyUp;
            var TextBox1__1 = _inputBox;
            if (TextBox1__1 != null)
            {
                TextBox1__1.KeyUp -= __TextBox1_KeyUp;
            }

            _inputBox = value;
            TextBox1__1 = _inputBox;
            if (TextBox1__1 != null)
            {
                TextBox1__1.KeyUp += __TextBox1_KeyUp;
            }
        }

        internal System.Windows.Forms.ListView GetSuggestionList()
        {
            return _suggestionList;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal void SetSuggestionList(System.Windows.Forms.ListView value)
        {
            ListViewItemSelectionChangedEventHandler __ListBoxIntelli_ItemSelectionChanged;
            KeyEventHandler __ListBoxIntelli_KeyDown;
            MouseEventHandler __ListBoxIntelli_MouseDoubleClick;

            __ListBoxIntelli_ItemSelectionChanged = ListBoxIntelli_ItemSelectionChanged;
            __ListBoxIntelli_KeyDown = ListBoxIntelli_KeyDown;
            __ListBoxIntelli_MouseDoubleClick = ListBoxIntelli_MouseDoubleClick;
            var ListBoxIntelli__1 = _suggestionList;
            if (ListBoxIntelli__1 != null)
            {
                ListBoxIntelli__1.ItemSelectionChanged -= __ListBoxIntelli_ItemSelectionChanged;
                ListBoxIntelli__1.KeyDown -= __ListBoxIntelli_KeyDown;
                ListBoxIntelli__1.MouseDoubleClick -= __ListBoxIntelli_MouseDoubleClick;
            }

            _suggestionList = value;
            ListBoxIntelli__1 = _suggestionList;
            if (ListBoxIntelli__1 != null)
            {
                ListBoxIntelli__1.ItemSelectionChanged += __ListBoxIntelli_ItemSelectionChanged;
                ListBoxIntelli__1.KeyDown += __ListBoxIntelli_KeyDown;
                ListBoxIntelli__1.MouseDoubleClick += __ListBoxIntelli_MouseDoubleClick;
            }
        }

        internal ColumnHeader GetSuggestionColumn()
        {
            return _suggestionColumn;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal void SetSuggestionColumn(ColumnHeader value)
        {
            _suggestionColumn = value;
        }

        internal ImageList GetIconList()
        {
            return _iconList;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal void SetIconList(ImageList value)
        {
            _iconList = value;
        }

        internal ToolTip GetDetailTip()
        {
            return _detailTip;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal void SetDetailTip(ToolTip value)
        {
            _detailTip = value;
        }

        internal TextBox GetPrefixBox()
        {
            return _prefixBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal void SetPrefixBox(TextBox value)
        {
            _prefixBox = value;
        }

        public FormIntelli()
        {
            Activated += FormIntelli_Activated;
            Load += FormIntelli_Load;
            Paint += FormIntelli_Paint;
            InitializeComponent();
            GetIconList().Images.Add(LocalizedResources.GetBitmapResource075());
            GetIconList().Images.Add(LocalizedResources.GetBitmapResource043());
            GetIconList().Images.Add(LocalizedResources.GetBitmapResource064());
            GetIconList().Images.Add(LocalizedResources.GetBitmapResource119());
            GetIconList().Images.Add(LocalizedResources.GetBitmapResource041());
            GetIconList().Images.Add(LocalizedResources.GetBitmapResource074());
        }
    }
}
