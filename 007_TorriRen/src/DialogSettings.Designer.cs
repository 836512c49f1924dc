using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class DialogSettings : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel _TableLayoutPanel1;
        private System.Windows.Forms.Button _OK_Button;
        private System.Windows.Forms.Button _Cancel_Button;
        private System.Windows.Forms.TabPage _TabPage2;
        private System.Windows.Forms.GroupBox _GroupBox1;
        private System.Windows.Forms.CheckBox _CheckBox2;
        private System.Windows.Forms.RadioButton _RadioButton4;
        private System.Windows.Forms.RadioButton _RadioButton3;
        private System.Windows.Forms.RadioButton _RadioButton2;
        private System.Windows.Forms.RadioButton _RadioButton1;
        private System.Windows.Forms.CheckBox _CheckBox1;
        private System.Windows.Forms.TabPage _TabPage1;
        private System.Windows.Forms.CheckBox _CheckBox3;
        private System.Windows.Forms.TabControl _TabControl1;
        private System.Windows.Forms.GroupBox _GroupBox2;
        private System.Windows.Forms.Panel _Panel1;
        private System.Windows.Forms.RadioButton _RadioButton7;
        private System.Windows.Forms.RadioButton _RadioButton6;
        private System.Windows.Forms.RadioButton _RadioButton5;
        private System.Windows.Forms.Label _Label1;
        private System.Windows.Forms.Panel _Panel2;
        private System.Windows.Forms.RadioButton _RadioButton9;
        private System.Windows.Forms.RadioButton _RadioButton10;
        private System.Windows.Forms.Label _Label2;
        private System.Windows.Forms.CheckBox _CheckBox7;
        private System.Windows.Forms.TabPage _TabPage4;
        private System.Windows.Forms.Button _btnExtDel;
        private System.Windows.Forms.Button _btnExtAdd;
        private System.Windows.Forms.Label _Label4;
        private System.Windows.Forms.ListBox _ListBoxExt;
        private System.Windows.Forms.Button _btnExtRegister;
        private System.Windows.Forms.CheckBox _CheckBox4;
        private System.Windows.Forms.CheckBox _chkSortFuncList;
        private System.Windows.Forms.CheckBox _chkPrintLineNumbers;
        private System.Windows.Forms.CheckBox _chkCloseArchive;
        private System.Windows.Forms.CheckBox _chkAutoWordSel;

        public DialogSettings()
        {
            Load += new System.EventHandler(DialogSettings_Load);
            InitializeComponent();
        }

        // Die Form überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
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

        // Hinweis: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
        // Das Bearbeiten ist mit dem Windows Form-Designer möglich.  
        // Das Bearbeiten mit dem Code-Editor ist nicht möglich.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            OK_Button = new System.Windows.Forms.Button();
            Cancel_Button = new System.Windows.Forms.Button();
            TabPage2 = new System.Windows.Forms.TabPage();
            GroupBox1 = new System.Windows.Forms.GroupBox();
            CheckBox2 = new System.Windows.Forms.CheckBox();
            RadioButton4 = new System.Windows.Forms.RadioButton();
            RadioButton3 = new System.Windows.Forms.RadioButton();
            RadioButton2 = new System.Windows.Forms.RadioButton();
            RadioButton1 = new System.Windows.Forms.RadioButton();
            CheckBox1 = new System.Windows.Forms.CheckBox();
            TabPage1 = new System.Windows.Forms.TabPage();
            chkAutoWordSel = new System.Windows.Forms.CheckBox();
            chkCloseArchive = new System.Windows.Forms.CheckBox();
            chkPrintLineNumbers = new System.Windows.Forms.CheckBox();
            chkSortFuncList = new System.Windows.Forms.CheckBox();
            CheckBox4 = new System.Windows.Forms.CheckBox();
            CheckBox7 = new System.Windows.Forms.CheckBox();
            GroupBox2 = new System.Windows.Forms.GroupBox();
            Panel1 = new System.Windows.Forms.Panel();
            RadioButton7 = new System.Windows.Forms.RadioButton();
            RadioButton6 = new System.Windows.Forms.RadioButton();
            RadioButton5 = new System.Windows.Forms.RadioButton();
            Label1 = new System.Windows.Forms.Label();
            Panel2 = new System.Windows.Forms.Panel();
            RadioButton9 = new System.Windows.Forms.RadioButton();
            RadioButton10 = new System.Windows.Forms.RadioButton();
            Label2 = new System.Windows.Forms.Label();
            CheckBox3 = new System.Windows.Forms.CheckBox();
            TabControl1 = new System.Windows.Forms.TabControl();
            TabPage4 = new System.Windows.Forms.TabPage();
            btnExtRegister = new System.Windows.Forms.Button();
            btnExtDel = new System.Windows.Forms.Button();
            btnExtAdd = new System.Windows.Forms.Button();
            Label4 = new System.Windows.Forms.Label();
            ListBoxExt = new System.Windows.Forms.ListBox();
            TableLayoutPanel1.SuspendLayout();
            TabPage2.SuspendLayout();
            GroupBox1.SuspendLayout();
            TabPage1.SuspendLayout();
            GroupBox2.SuspendLayout();
            Panel1.SuspendLayout();
            Panel2.SuspendLayout();
            TabControl1.SuspendLayout();
            TabPage4.SuspendLayout();
            SuspendLayout();
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            TableLayoutPanel1.ColumnCount = 2;
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TableLayoutPanel1.Controls.Add(OK_Button, 0, 0);
            TableLayoutPanel1.Controls.Add(Cancel_Button, 1, 0);
            TableLayoutPanel1.Location = new System.Drawing.Point(225, 293);
            TableLayoutPanel1.Name = global::StringTable.GetString(291723515);
            TableLayoutPanel1.RowCount = 1;
            TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TableLayoutPanel1.Size = new System.Drawing.Size(146, 29);
            TableLayoutPanel1.TabIndex = 0;
            // 
            // OK_Button
            // 
            OK_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            OK_Button.Location = new System.Drawing.Point(3, 3);
            OK_Button.Name = global::StringTable.GetString(291723269);
            OK_Button.Size = new System.Drawing.Size(67, 23);
            OK_Button.TabIndex = 0;
            OK_Button.Text = global::StringTable.GetString(291721373);
            // 
            // Cancel_Button
            // 
            Cancel_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Cancel_Button.Location = new System.Drawing.Point(76, 3);
            Cancel_Button.Name = global::StringTable.GetString(291723285);
            Cancel_Button.Size = new System.Drawing.Size(67, 23);
            Cancel_Button.TabIndex = 1;
            Cancel_Button.Text = global::StringTable.GetString(291721399);
            // 
            // TabPage2
            // 
            TabPage2.Controls.Add(GroupBox1);
            TabPage2.Controls.Add(CheckBox1);
            TabPage2.Location = new System.Drawing.Point(4, 22);
            TabPage2.Name = global::StringTable.GetString(291718561);
            TabPage2.Padding = new System.Windows.Forms.Padding(3);
            TabPage2.Size = new System.Drawing.Size(357, 255);
            TabPage2.TabIndex = 1;
            TabPage2.Text = global::StringTable.GetString(291718576);
            TabPage2.UseVisualStyleBackColor = true;
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(CheckBox2);
            GroupBox1.Controls.Add(RadioButton4);
            GroupBox1.Controls.Add(RadioButton3);
            GroupBox1.Controls.Add(RadioButton2);
            GroupBox1.Controls.Add(RadioButton1);
            GroupBox1.Location = new System.Drawing.Point(3, 26);
            GroupBox1.Name = global::StringTable.GetString(291718465);
            GroupBox1.Size = new System.Drawing.Size(351, 137);
            GroupBox1.TabIndex = 1;
            GroupBox1.TabStop = false;
            GroupBox1.Text = global::StringTable.GetString(291718481);
            // 
            // CheckBox2
            // 
            CheckBox2.AutoSize = true;
            CheckBox2.Location = new System.Drawing.Point(6, 111);
            CheckBox2.Name = global::StringTable.GetString(291718889);
            CheckBox2.Size = new System.Drawing.Size(244, 17);
            CheckBox2.TabIndex = 4;
            CheckBox2.Text = global::StringTable.GetString(291718505);
            CheckBox2.UseVisualStyleBackColor = true;
            // 
            // RadioButton4
            // 
            RadioButton4.AutoSize = true;
            RadioButton4.Location = new System.Drawing.Point(6, 88);
            RadioButton4.Name = global::StringTable.GetString(291718435);
            RadioButton4.Size = new System.Drawing.Size(220, 17);
            RadioButton4.TabIndex = 3;
            RadioButton4.TabStop = true;
            RadioButton4.Text = global::StringTable.GetString(291718454);
            RadioButton4.UseVisualStyleBackColor = true;
            // 
            // RadioButton3
            // 
            RadioButton3.AutoSize = true;
            RadioButton3.Location = new System.Drawing.Point(6, 65);
            RadioButton3.Name = global::StringTable.GetString(291717863);
            RadioButton3.Size = new System.Drawing.Size(192, 17);
            RadioButton3.TabIndex = 2;
            RadioButton3.TabStop = true;
            RadioButton3.Text = global::StringTable.GetString(291717882);
            RadioButton3.UseVisualStyleBackColor = true;
            // 
            // RadioButton2
            // 
            RadioButton2.AutoSize = true;
            RadioButton2.Location = new System.Drawing.Point(6, 42);
            RadioButton2.Name = global::StringTable.GetString(291717788);
            RadioButton2.Size = new System.Drawing.Size(167, 17);
            RadioButton2.TabIndex = 1;
            RadioButton2.TabStop = true;
            RadioButton2.Text = global::StringTable.GetString(291717811);
            RadioButton2.UseVisualStyleBackColor = true;
            // 
            // RadioButton1
            // 
            RadioButton1.AutoSize = true;
            RadioButton1.Location = new System.Drawing.Point(6, 19);
            RadioButton1.Name = global::StringTable.GetString(291717717);
            RadioButton1.Size = new System.Drawing.Size(105, 17);
            RadioButton1.TabIndex = 0;
            RadioButton1.TabStop = true;
            RadioButton1.Text = global::StringTable.GetString(291717736);
            RadioButton1.UseVisualStyleBackColor = true;
            // 
            // CheckBox1
            // 
            CheckBox1.AutoSize = true;
            CheckBox1.Location = new System.Drawing.Point(3, 3);
            CheckBox1.Name = global::StringTable.GetString(291723651);
            CheckBox1.Size = new System.Drawing.Size(112, 17);
            CheckBox1.TabIndex = 0;
            CheckBox1.Text = global::StringTable.GetString(291717632);
            CheckBox1.UseVisualStyleBackColor = true;
            // 
            // TabPage1
            // 
            TabPage1.Controls.Add(chkAutoWordSel);
            TabPage1.Controls.Add(chkCloseArchive);
            TabPage1.Controls.Add(chkPrintLineNumbers);
            TabPage1.Controls.Add(chkSortFuncList);
            TabPage1.Controls.Add(CheckBox4);
            TabPage1.Controls.Add(CheckBox7);
            TabPage1.Controls.Add(GroupBox2);
            TabPage1.Controls.Add(CheckBox3);
            TabPage1.Location = new System.Drawing.Point(4, 22);
            TabPage1.Margin = new System.Windows.Forms.Padding(0);
            TabPage1.Name = global::StringTable.GetString(291717656);
            TabPage1.Size = new System.Drawing.Size(357, 255);
            TabPage1.TabIndex = 0;
            TabPage1.Text = global::StringTable.GetString(291717675);
            TabPage1.UseVisualStyleBackColor = true;
            // 
            // chkAutoWordSel
            // 
            chkAutoWordSel.AutoSize = true;
            chkAutoWordSel.Location = new System.Drawing.Point(3, 141);
            chkAutoWordSel.Name = global::StringTable.GetString(291717684);
            chkAutoWordSel.Size = new System.Drawing.Size(119, 17);
            chkAutoWordSel.TabIndex = 19;
            chkAutoWordSel.Text = global::StringTable.GetString(291718089);
            chkAutoWordSel.UseVisualStyleBackColor = true;
            chkAutoWordSel.Visible = false;
            // 
            // chkCloseArchive
            // 
            chkCloseArchive.AutoSize = true;
            chkCloseArchive.Location = new System.Drawing.Point(3, 95);
            chkCloseArchive.Name = global::StringTable.GetString(291718119);
            chkCloseArchive.Size = new System.Drawing.Size(199, 17);
            chkCloseArchive.TabIndex = 18;
            chkCloseArchive.Text = global::StringTable.GetString(291718137);
            chkCloseArchive.UseVisualStyleBackColor = true;
            // 
            // chkPrintLineNumbers
            // 
            chkPrintLineNumbers.AutoSize = true;
            chkPrintLineNumbers.Location = new System.Drawing.Point(3, 118);
            chkPrintLineNumbers.Name = global::StringTable.GetString(291718055);
            chkPrintLineNumbers.Size = new System.Drawing.Size(185, 17);
            chkPrintLineNumbers.TabIndex = 17;
            chkPrintLineNumbers.Text = global::StringTable.GetString(291718077);
            chkPrintLineNumbers.UseVisualStyleBackColor = true;
            // 
            // chkSortFuncList
            // 
            chkSortFuncList.AutoSize = true;
            chkSortFuncList.Location = new System.Drawing.Point(3, 72);
            chkSortFuncList.Name = global::StringTable.GetString(291717995);
            chkSortFuncList.Size = new System.Drawing.Size(168, 17);
            chkSortFuncList.TabIndex = 16;
            chkSortFuncList.Text = global::StringTable.GetString(291718013);
            chkSortFuncList.UseVisualStyleBackColor = true;
            // 
            // CheckBox4
            // 
            CheckBox4.AutoSize = true;
            CheckBox4.Location = new System.Drawing.Point(3, 49);
            CheckBox4.Name = global::StringTable.GetString(291717925);
            CheckBox4.Size = new System.Drawing.Size(204, 17);
            CheckBox4.TabIndex = 15;
            CheckBox4.Text = global::StringTable.GetString(291717941);
            CheckBox4.UseVisualStyleBackColor = true;
            // 
            // CheckBox7
            // 
            CheckBox7.AutoSize = true;
            CheckBox7.Location = new System.Drawing.Point(3, 26);
            CheckBox7.Name = global::StringTable.GetString(291717350);
            CheckBox7.Size = new System.Drawing.Size(139, 17);
            CheckBox7.TabIndex = 14;
            CheckBox7.Text = global::StringTable.GetString(291717366);
            CheckBox7.UseVisualStyleBackColor = true;
            // 
            // GroupBox2
            // 
            GroupBox2.Controls.Add(Panel1);
            GroupBox2.Controls.Add(Label1);
            GroupBox2.Controls.Add(Panel2);
            GroupBox2.Controls.Add(Label2);
            GroupBox2.Location = new System.Drawing.Point(3, 181);
            GroupBox2.Name = global::StringTable.GetString(291717270);
            GroupBox2.Size = new System.Drawing.Size(351, 71);
            GroupBox2.TabIndex = 13;
            GroupBox2.TabStop = false;
            GroupBox2.Text = global::StringTable.GetString(291717286);
            // 
            // Panel1
            // 
            Panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            Panel1.Controls.Add(RadioButton7);
            Panel1.Controls.Add(RadioButton6);
            Panel1.Controls.Add(RadioButton5);
            Panel1.Location = new System.Drawing.Point(100, 16);
            Panel1.Margin = new System.Windows.Forms.Padding(0);
            Panel1.Name = global::StringTable.GetString(291718386);
            Panel1.Size = new System.Drawing.Size(199, 25);
            Panel1.TabIndex = 10;
            // 
            // RadioButton7
            // 
            RadioButton7.Image = global::LocalizedResources.GetBitmapResource012();
            RadioButton7.Location = new System.Drawing.Point(133, 1);
            RadioButton7.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            RadioButton7.Name = global::StringTable.GetString(291717300);
            RadioButton7.Size = new System.Drawing.Size(63, 24);
            RadioButton7.TabIndex = 2;
            RadioButton7.TabStop = true;
            RadioButton7.Text = global::StringTable.GetString(291717195);
            RadioButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            RadioButton7.UseVisualStyleBackColor = true;
            // 
            // RadioButton6
            // 
            RadioButton6.Image = global::LocalizedResources.GetBitmapResource078();
            RadioButton6.Location = new System.Drawing.Point(70, 1);
            RadioButton6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            RadioButton6.Name = global::StringTable.GetString(291717207);
            RadioButton6.Size = new System.Drawing.Size(57, 24);
            RadioButton6.TabIndex = 1;
            RadioButton6.TabStop = true;
            RadioButton6.Text = global::StringTable.GetString(291717226);
            RadioButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            RadioButton6.UseVisualStyleBackColor = true;
            // 
            // RadioButton5
            // 
            RadioButton5.Image = global::LocalizedResources.GetBitmapResource065();
            RadioButton5.Location = new System.Drawing.Point(3, 1);
            RadioButton5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            RadioButton5.Name = global::StringTable.GetString(291717232);
            RadioButton5.Size = new System.Drawing.Size(61, 24);
            RadioButton5.TabIndex = 0;
            RadioButton5.TabStop = true;
            RadioButton5.Text = global::StringTable.GetString(291717127);
            RadioButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            RadioButton5.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(8, 22);
            Label1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            Label1.Name = global::StringTable.GetString(291723320);
            Label1.Size = new System.Drawing.Size(66, 13);
            Label1.TabIndex = 2;
            Label1.Text = global::StringTable.GetString(291717133);
            // 
            // Panel2
            // 
            Panel2.AutoSize = true;
            Panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            Panel2.Controls.Add(RadioButton9);
            Panel2.Controls.Add(RadioButton10);
            Panel2.Location = new System.Drawing.Point(100, 44);
            Panel2.Margin = new System.Windows.Forms.Padding(0);
            Panel2.Name = global::StringTable.GetString(291717152);
            Panel2.Size = new System.Drawing.Size(179, 18);
            Panel2.TabIndex = 11;
            // 
            // RadioButton9
            // 
            RadioButton9.AutoSize = true;
            RadioButton9.BackColor = System.Drawing.Color.Transparent;
            RadioButton9.Location = new System.Drawing.Point(89, 1);
            RadioButton9.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            RadioButton9.Name = global::StringTable.GetString(291717165);
            RadioButton9.Size = new System.Drawing.Size(87, 17);
            RadioButton9.TabIndex = 1;
            RadioButton9.TabStop = true;
            RadioButton9.Text = global::StringTable.GetString(291717568);
            RadioButton9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            RadioButton9.UseVisualStyleBackColor = false;
            // 
            // RadioButton10
            // 
            RadioButton10.AutoSize = true;
            RadioButton10.BackColor = System.Drawing.Color.Transparent;
            RadioButton10.Location = new System.Drawing.Point(3, 1);
            RadioButton10.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            RadioButton10.Name = global::StringTable.GetString(291717591);
            RadioButton10.Size = new System.Drawing.Size(85, 17);
            RadioButton10.TabIndex = 0;
            RadioButton10.TabStop = true;
            RadioButton10.Text = global::StringTable.GetString(291717611);
            RadioButton10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            RadioButton10.UseVisualStyleBackColor = false;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(8, 47);
            Label2.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            Label2.Name = global::StringTable.GetString(291723732);
            Label2.Size = new System.Drawing.Size(58, 13);
            Label2.TabIndex = 7;
            Label2.Text = global::StringTable.GetString(291717625);
            // 
            // CheckBox3
            // 
            CheckBox3.AutoSize = true;
            CheckBox3.Location = new System.Drawing.Point(3, 3);
            CheckBox3.Name = global::StringTable.GetString(291718837);
            CheckBox3.Size = new System.Drawing.Size(192, 17);
            CheckBox3.TabIndex = 0;
            CheckBox3.Text = global::StringTable.GetString(291717519);
            CheckBox3.UseVisualStyleBackColor = true;
            // 
            // TabControl1
            // 
            TabControl1.Controls.Add(TabPage1);
            TabControl1.Controls.Add(TabPage2);
            TabControl1.Controls.Add(TabPage4);
            TabControl1.Location = new System.Drawing.Point(9, 9);
            TabControl1.Margin = new System.Windows.Forms.Padding(0);
            TabControl1.Name = global::StringTable.GetString(291717556);
            TabControl1.SelectedIndex = 0;
            TabControl1.Size = new System.Drawing.Size(365, 281);
            TabControl1.TabIndex = 1;
            // 
            // TabPage4
            // 
            TabPage4.Controls.Add(btnExtRegister);
            TabPage4.Controls.Add(btnExtDel);
            TabPage4.Controls.Add(btnExtAdd);
            TabPage4.Controls.Add(Label4);
            TabPage4.Controls.Add(ListBoxExt);
            TabPage4.Location = new System.Drawing.Point(4, 22);
            TabPage4.Name = global::StringTable.GetString(291717450);
            TabPage4.Size = new System.Drawing.Size(357, 255);
            TabPage4.TabIndex = 3;
            TabPage4.Text = global::StringTable.GetString(291717461);
            TabPage4.UseVisualStyleBackColor = true;
            // 
            // btnExtRegister
            // 
            btnExtRegister.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnExtRegister.Location = new System.Drawing.Point(81, 122);
            btnExtRegister.Name = global::StringTable.GetString(291717487);
            btnExtRegister.Size = new System.Drawing.Size(76, 23);
            btnExtRegister.TabIndex = 4;
            btnExtRegister.Text = global::StringTable.GetString(291717376);
            // 
            // btnExtDel
            // 
            btnExtDel.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnExtDel.Location = new System.Drawing.Point(81, 79);
            btnExtDel.Name = global::StringTable.GetString(291717399);
            btnExtDel.Size = new System.Drawing.Size(76, 23);
            btnExtDel.TabIndex = 3;
            btnExtDel.Text = global::StringTable.GetString(291717415);
            // 
            // btnExtAdd
            // 
            btnExtAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnExtAdd.Location = new System.Drawing.Point(81, 50);
            btnExtAdd.Name = global::StringTable.GetString(291717431);
            btnExtAdd.Size = new System.Drawing.Size(76, 23);
            btnExtAdd.TabIndex = 2;
            btnExtAdd.Text = global::StringTable.GetString(291720903);
            // 
            // Label4
            // 
            Label4.Location = new System.Drawing.Point(3, 8);
            Label4.Name = global::StringTable.GetString(291723589);
            Label4.Size = new System.Drawing.Size(351, 29);
            Label4.TabIndex = 1;
            Label4.Text = global::StringTable.GetString(291720916);
            // 
            // ListBoxExt
            // 
            ListBoxExt.FormattingEnabled = true;
            ListBoxExt.Location = new System.Drawing.Point(6, 40);
            ListBoxExt.Name = global::StringTable.GetString(291720862);
            ListBoxExt.Size = new System.Drawing.Size(69, 95);
            ListBoxExt.Sorted = true;
            ListBoxExt.TabIndex = 0;
            // 
            // DialogSettings
            // 
            this.AcceptButton = OK_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = Cancel_Button;
            this.ClientSize = new System.Drawing.Size(383, 334);
            this.Controls.Add(TabControl1);
            this.Controls.Add(TableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = global::StringTable.GetString(291720879);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = global::StringTable.GetString(291720879);
            TableLayoutPanel1.ResumeLayout(false);
            TabPage2.ResumeLayout(false);
            TabPage2.PerformLayout();
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            TabPage1.ResumeLayout(false);
            TabPage1.PerformLayout();
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            Panel1.ResumeLayout(false);
            Panel2.ResumeLayout(false);
            Panel2.PerformLayout();
            TabControl1.ResumeLayout(false);
            TabPage4.ResumeLayout(false);
            ResumeLayout(false);
        }

        internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel1
        {
            get
            {
                return _TableLayoutPanel1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TableLayoutPanel1 = value;
            }
        }

        internal virtual System.Windows.Forms.Button OK_Button
        {
            get
            {
                return _OK_Button;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = new System.EventHandler(OK_Button_Click);
                System.Windows.Forms.Button button = _OK_Button;
                if (button is object)
                {
                    button.Click -= handler;
                }

                _OK_Button = value;
                button = _OK_Button;
                if (button is object)
                {
                    button.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Cancel_Button
        {
            get
            {
                return _Cancel_Button;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = new System.EventHandler(Cancel_Button_Click);
                System.Windows.Forms.Button button = _Cancel_Button;
                if (button is object)
                {
                    button.Click -= handler;
                }

                _Cancel_Button = value;
                button = _Cancel_Button;
                if (button is object)
                {
                    button.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.TabPage TabPage2
        {
            get
            {
                return _TabPage2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TabPage2 = value;
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox1
        {
            get
            {
                return _GroupBox1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox1 = value;
            }
        }

        internal virtual System.Windows.Forms.CheckBox CheckBox2
        {
            get
            {
                return _CheckBox2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox2 = value;
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButton4
        {
            get
            {
                return _RadioButton4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton4 = value;
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButton3
        {
            get
            {
                return _RadioButton3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton3 = value;
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButton2
        {
            get
            {
                return _RadioButton2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton2 = value;
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButton1
        {
            get
            {
                return _RadioButton1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton1 = value;
            }
        }

        internal virtual System.Windows.Forms.CheckBox CheckBox1
        {
            get
            {
                return _CheckBox1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox1 = value;
            }
        }

        internal virtual System.Windows.Forms.TabPage TabPage1
        {
            get
            {
                return _TabPage1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TabPage1 = value;
            }
        }

        internal virtual System.Windows.Forms.CheckBox CheckBox3
        {
            get
            {
                return _CheckBox3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox3 = value;
            }
        }

        internal virtual System.Windows.Forms.TabControl TabControl1
        {
            get
            {
                return _TabControl1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TabControl1 = value;
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox2
        {
            get
            {
                return _GroupBox2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox2 = value;
            }
        }

        internal virtual System.Windows.Forms.Panel Panel1
        {
            get
            {
                return _Panel1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButton7
        {
            get
            {
                return _RadioButton7;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton7 = value;
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButton6
        {
            get
            {
                return _RadioButton6;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton6 = value;
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButton5
        {
            get
            {
                return _RadioButton5;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton5 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label1
        {
            get
            {
                return _Label1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        internal virtual System.Windows.Forms.Panel Panel2
        {
            get
            {
                return _Panel2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel2 = value;
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButton9
        {
            get
            {
                return _RadioButton9;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton9 = value;
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButton10
        {
            get
            {
                return _RadioButton10;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton10 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label2
        {
            get
            {
                return _Label2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        internal virtual System.Windows.Forms.CheckBox CheckBox7
        {
            get
            {
                return _CheckBox7;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox7 = value;
            }
        }

        internal virtual System.Windows.Forms.TabPage TabPage4
        {
            get
            {
                return _TabPage4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TabPage4 = value;
            }
        }

        internal virtual System.Windows.Forms.Button btnExtDel
        {
            get
            {
                return _btnExtDel;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = new System.EventHandler(btnExtDel_Click);
                System.Windows.Forms.Button button = _btnExtDel;
                if (button is object)
                {
                    button.Click -= handler;
                }

                _btnExtDel = value;
                button = _btnExtDel;
                if (button is object)
                {
                    button.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnExtAdd
        {
            get
            {
                return _btnExtAdd;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = new System.EventHandler(btnExtAdd_Click);
                System.Windows.Forms.Button button = _btnExtAdd;
                if (button is object)
                {
                    button.Click -= handler;
                }

                _btnExtAdd = value;
                button = _btnExtAdd;
                if (button is object)
                {
                    button.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label4
        {
            get
            {
                return _Label4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        internal virtual System.Windows.Forms.ListBox ListBoxExt
        {
            get
            {
                return _ListBoxExt;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ListBoxExt = value;
            }
        }

        internal virtual System.Windows.Forms.Button btnExtRegister
        {
            get
            {
                return _btnExtRegister;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = new System.EventHandler(btnExtRegister_Click);
                System.Windows.Forms.Button button = _btnExtRegister;
                if (button is object)
                {
                    button.Click -= handler;
                }

                _btnExtRegister = value;
                button = _btnExtRegister;
                if (button is object)
                {
                    button.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.CheckBox CheckBox4
        {
            get
            {
                return _CheckBox4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox4 = value;
            }
        }

        internal virtual System.Windows.Forms.CheckBox chkSortFuncList
        {
            get
            {
                return _chkSortFuncList;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chkSortFuncList = value;
            }
        }

        internal virtual System.Windows.Forms.CheckBox chkPrintLineNumbers
        {
            get
            {
                return _chkPrintLineNumbers;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chkPrintLineNumbers = value;
            }
        }

        internal virtual System.Windows.Forms.CheckBox chkCloseArchive
        {
            get
            {
                return _chkCloseArchive;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chkCloseArchive = value;
            }
        }

        internal virtual System.Windows.Forms.CheckBox chkAutoWordSel
        {
            get
            {
                return _chkAutoWordSel;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chkAutoWordSel = value;
            }
        }

        internal virtual System.Windows.Forms.CheckBox GetFoldDoubleClickCheckBox() { return CheckBox4; }
        internal virtual System.Windows.Forms.RadioButton GetEmptyEditorRadioButton() { return RadioButton2; }
        internal virtual System.Windows.Forms.TabPage GetFileExtensionsTabPage() { return TabPage4; }
        internal virtual System.Windows.Forms.Button GetOkButton() { return OK_Button; }

        private void OK_Button_Click(object sender, System.EventArgs e)
        {
            AppGlobals.GetForms().GetFormMain().bLoadModule = CheckBox3.Checked;
            AppGlobals.GetForms().GetFormMain().bCloseFileDoubleClick = CheckBox7.Checked;
            if (RadioButton5.Checked)
            {
                AppGlobals.GetForms().GetFormMain().sDefaultView = global::StringTable.GetString(291717127);
            }

            if (RadioButton6.Checked)
            {
                AppGlobals.GetForms().GetFormMain().sDefaultView = global::StringTable.GetString(291720768);
            }

            if (RadioButton7.Checked)
            {
                AppGlobals.GetForms().GetFormMain().sDefaultView = global::StringTable.GetString(291720782);
            }

            if (RadioButton10.Checked)
            {
                AppGlobals.GetForms().GetFormMain().sVisualStyle = global::StringTable.GetString(291720794);
            }

            if (RadioButton9.Checked)
            {
                AppGlobals.GetForms().GetFormMain().sVisualStyle = global::StringTable.GetString(291720801);
            }

            AppGlobals.GetForms().GetFormMain().bSyntaxCompletion = CheckBox1.Checked;
            AppGlobals.GetForms().GetFormMain().LeftFunctionListCombo().Sorted = chkSortFuncList.Checked;
            AppGlobals.GetForms().GetFormMain().RightFunctionListCombo().Sorted = chkSortFuncList.Checked;
            AppGlobals.GetForms().GetFormMain().bPrintShowLineNumbers = chkPrintLineNumbers.Checked;
            AppGlobals.GetForms().GetFormMain().bCloseArchives = chkCloseArchive.Checked;

            if (RadioButton1.Checked)
            {
                AppGlobals.GetForms().GetFormMain().iSyntaxStyle = 0;
            }

            if (RadioButton2.Checked)
            {
                AppGlobals.GetForms().GetFormMain().iSyntaxStyle = 1;
            }

            if (RadioButton3.Checked)
            {
                AppGlobals.GetForms().GetFormMain().iSyntaxStyle = 2;
            }

            if (RadioButton4.Checked)
            {
                AppGlobals.GetForms().GetFormMain().iSyntaxStyle = 3;
            }

            if (CheckBox4.Checked)
            {
                AppGlobals.GetForms().GetFormMain().bDoubleClickFold = false;
                AppGlobals.GetForms().GetFormMain().bDoubleClickIlf = true;
            }
            else
            {
                AppGlobals.GetForms().GetFormMain().bDoubleClickFold = true;
                AppGlobals.GetForms().GetFormMain().bDoubleClickIlf = false;
            }

            AppGlobals.GetForms().GetFormMain().bSyntaxStyle4Var = CheckBox2.Checked;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void Cancel_Button_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void DialogSettings_Load(object sender, System.EventArgs e)
        {
            CheckBox3.Checked = AppGlobals.GetForms().GetFormMain().bLoadModule;
            CheckBox7.Checked = AppGlobals.GetForms().GetFormMain().bCloseFileDoubleClick;
            CheckBox4.Checked = AppGlobals.GetForms().GetFormMain().bDoubleClickIlf;
            chkSortFuncList.Checked = AppGlobals.GetForms().GetFormMain().LeftFunctionListCombo().Sorted;
            chkPrintLineNumbers.Checked = AppGlobals.GetForms().GetFormMain().bPrintShowLineNumbers;
            chkCloseArchive.Checked = AppGlobals.GetForms().GetFormMain().bCloseArchives;
            string view = AppGlobals.GetForms().GetFormMain().sDefaultView.ToUpper();
            if (Operators.CompareString(view, global::StringTable.GetString(291717127), false) == 0)
            {
                RadioButton5.Checked = true;
            }
            else if (Operators.CompareString(view, global::StringTable.GetString(291720768), false) == 0)
            {
                RadioButton6.Checked = true;
            }
            else if (Operators.CompareString(view, global::StringTable.GetString(291720782), false) == 0)
            {
                RadioButton7.Checked = true;
            }

            string style = AppGlobals.GetForms().GetFormMain().sVisualStyle.ToLower();
            if (Operators.CompareString(style, global::StringTable.GetString(291720816), false) == 0)
            {
                RadioButton10.Checked = true;
            }
            else if (Operators.CompareString(style, global::StringTable.GetString(291720831), false) == 0)
            {
                RadioButton9.Checked = true;
            }

            ListBoxExt.Items.Clear();
            if ((Strings.Len(AppGlobals.GetForms().GetFormMain().sFileExtensions) > 0))
            {
                string[] extensions = Strings.Split(AppGlobals.GetForms().GetFormMain().sFileExtensions, global::StringTable.GetString(291720718), -1, global::Microsoft.VisualBasic.CompareMethod.Binary);
                for (int i = 0; i < extensions.Length; i = checked(i + 1))
                {
                    string ext = extensions[i];
                    if ((Strings.Len(ext) > 0))
                    {
                        if ((Operators.CompareString(Strings.Mid(ext, 1, 1), global::StringTable.GetString(291724138), false) != 0))
                        {
                            ext = global::StringTable.GetString(291724138) + ext;
                        }

                        ListBoxExt.Items.Add(ext);
                    }
                }
            }

            CheckBox1.Checked = AppGlobals.GetForms().GetFormMain().bSyntaxCompletion;
            switch (AppGlobals.GetForms().GetFormMain().iSyntaxStyle)
            {
                case 0:
                    {
                        RadioButton1.Checked = true;
                        break;
                    }

                case 1:
                    {
                        RadioButton2.Checked = true;
                        break;
                    }

                case 2:
                    {
                        RadioButton3.Checked = true;
                        break;
                    }

                case 3:
                    {
                        RadioButton4.Checked = true;
                        break;
                    }
            }

            CheckBox2.Checked = AppGlobals.GetForms().GetFormMain().bSyntaxStyle4Var;
        }

        private void btnExtAdd_Click(object sender, System.EventArgs e)
        {
            string ext = Interaction.InputBox(FormTranslator.Translate(global::StringTable.GetString(291720726), string.Empty, string.Empty, string.Empty, string.Empty), global::StringTable.GetString(291720749), string.Empty);
            if ((Strings.Len(ext) != 0))
            {
                if ((Operators.CompareString(Strings.Mid(ext, 1, 1), global::StringTable.GetString(291724138), false) != 0))
                {
                    ext = global::StringTable.GetString(291724138) + ext;
                }

                ListBoxExt.Items.Add(ext);
                UpdateFileExtensions();
            }
        }

        private void btnExtDel_Click(object sender, System.EventArgs e)
        {
            if ((ListBoxExt.SelectedItems.Count != 0))
            {
                ListBoxExt.Items.Remove(ListBoxExt.SelectedItem);
                UpdateFileExtensions();
            }
        }

        private void btnExtRegister_Click(object sender, System.EventArgs e)
        {
            System.Collections.IEnumerator enumerator = default;
            try
            {
                enumerator = ListBoxExt.Items.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    string ext = Conversions.ToString(enumerator.Current);
                    ext = ext.Replace(global::StringTable.GetString(291724138), string.Empty);
                    AppGlobals.GetForms().GetFormMain().RegisterFileAssociation(global::StringTable.GetString(291724138) + ext, ext + global::StringTable.GetString(291721162), System.Windows.Forms.Application.StartupPath + global::StringTable.GetString(291721169) + ext.ToUpper() + global::StringTable.GetString(291721181));
                }
            }
            finally
            {
                if (enumerator is System.IDisposable)
                {
                    (enumerator as System.IDisposable).Dispose();
                }
            }
        }

        private void UpdateFileExtensions()
        {
            AppGlobals.GetForms().GetFormMain().sFileExtensions = string.Empty;
            System.Collections.IEnumerator enumerator = default;
            try
            {
                enumerator = ListBoxExt.Items.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    string ext = Conversions.ToString(enumerator.Current);
                    ext = ext.Replace(global::StringTable.GetString(291724138), string.Empty);
                    AppGlobals.GetForms().GetFormMain().sFileExtensions += ext + global::StringTable.GetString(291720718);
                }
            }
            finally
            {
                if (enumerator is System.IDisposable)
                {
                    (enumerator as System.IDisposable).Dispose();
                }
            }

            AppGlobals.GetForms().GetFormMain().sFileExtensions = AppGlobals.GetForms().GetFormMain().sFileExtensions.Trim(',');
        }
    }
}
