using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TorriRen
{
    [DesignerGenerated()]
    public partial class FormAdjustST : Form
    {
        // Form1 は、Dispose を実行してコンポーネント一覧をクリーンアップします。
        [DebuggerNonUserCode()]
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

        // Windows フォーム デザイナーで必要です。
        private System.ComponentModel.IContainer components;

        public FormAdjustST()
        {
            FormClosed += Form1_FormClosed;
            Shown += new EventHandler(FormAdjust_Shown);
            this.Load += FormAdjustST_Load;
            this.InitializeComponent();
        }

        // メモ : 以下のプロシージャは Windows フォーム デザイナーで必要です。
        // Windows フォーム デザイナーを使用して変更できます。  
        // コード エディターを使って変更しないでください。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FormAdjustST));
            TableLayoutPanel1 = new TableLayoutPanel();
            OK_Button = new Button();
            Cancel_Button = new Button();
            ProgressBar1 = new ProgressBar();
            GroupBox3 = new GroupBox();
            ListView1 = new ListView();
            ColumnHeader1 = new ColumnHeader();
            ColumnHeader2 = new ColumnHeader();
            ColumnHeader3 = new ColumnHeader();
            ColumnHeader4 = new ColumnHeader();
            ColumnHeader5 = new ColumnHeader();
            ColumnHeader6 = new ColumnHeader();
            ColumnHeader7 = new ColumnHeader();
            Label13 = new Label();
            Label1 = new Label();
            Button5 = new Button();
            ComboBox1 = new ComboBox();
            GroupBox1 = new GroupBox();
            Label12 = new Label();
            TextBox1 = new TextBox();
            ComboBox3 = new ComboBox();
            ComboBox2 = new ComboBox();
            Label11 = new Label();
            Label10 = new Label();
            Label9 = new Label();
            Button4 = new Button();
            GroupBox2 = new GroupBox();
            lblA1 = new Label();
            Label3 = new Label();
            Panel1 = new Panel();
            RadioButton1 = new RadioButton();
            RadioButton4 = new RadioButton();
            RadioButton3 = new RadioButton();
            RadioButton2 = new RadioButton();
            lblA2 = new Label();
            lblIgnore1 = new Label();
            lblFlip1 = new Label();
            Label4 = new Label();
            Panel2 = new Panel();
            RadioButton5 = new RadioButton();
            RadioButton6 = new RadioButton();
            RadioButton7 = new RadioButton();
            RadioButton8 = new RadioButton();
            Panel6 = new Panel();
            RadioButton21 = new RadioButton();
            RadioButton22 = new RadioButton();
            RadioButton23 = new RadioButton();
            RadioButton24 = new RadioButton();
            Panel5 = new Panel();
            RadioButton17 = new RadioButton();
            RadioButton18 = new RadioButton();
            RadioButton19 = new RadioButton();
            RadioButton20 = new RadioButton();
            Panel4 = new Panel();
            RadioButton13 = new RadioButton();
            RadioButton14 = new RadioButton();
            RadioButton15 = new RadioButton();
            RadioButton16 = new RadioButton();
            Panel3 = new Panel();
            RadioButton9 = new RadioButton();
            RadioButton10 = new RadioButton();
            RadioButton11 = new RadioButton();
            RadioButton12 = new RadioButton();
            lblA6 = new Label();
            lblA5 = new Label();
            lblA4 = new Label();
            lblA3 = new Label();
            GroupBox4 = new GroupBox();
            lblBit0 = new Label();
            Panel9 = new Panel();
            RadioButton33 = new RadioButton();
            RadioButton34 = new RadioButton();
            RadioButton35 = new RadioButton();
            RadioButton36 = new RadioButton();
            Label23 = new Label();
            Panel8 = new Panel();
            RadioButton29 = new RadioButton();
            RadioButton30 = new RadioButton();
            RadioButton31 = new RadioButton();
            RadioButton32 = new RadioButton();
            Label22 = new Label();
            Panel7 = new Panel();
            RadioButton25 = new RadioButton();
            RadioButton26 = new RadioButton();
            RadioButton27 = new RadioButton();
            RadioButton28 = new RadioButton();
            Label19 = new Label();
            Label20 = new Label();
            Label21 = new Label();
            lblBit2 = new Label();
            lblBit1 = new Label();
            lblIgnore2 = new Label();
            lblFlip2 = new Label();
            chkDelTurn = new CheckBox();
            chkDelStatus = new CheckBox();
            TableLayoutPanel1.SuspendLayout();
            GroupBox3.SuspendLayout();
            GroupBox1.SuspendLayout();
            GroupBox2.SuspendLayout();
            Panel1.SuspendLayout();
            Panel2.SuspendLayout();
            Panel6.SuspendLayout();
            Panel5.SuspendLayout();
            Panel4.SuspendLayout();
            Panel3.SuspendLayout();
            GroupBox4.SuspendLayout();
            Panel9.SuspendLayout();
            Panel8.SuspendLayout();
            Panel7.SuspendLayout();
            SuspendLayout();
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            TableLayoutPanel1.ColumnCount = 2;
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.0f));
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.0f));
            TableLayoutPanel1.Controls.Add(OK_Button, 0, 0);
            TableLayoutPanel1.Controls.Add(Cancel_Button, 1, 0);
            TableLayoutPanel1.Location = new Point(498, 366);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 1;
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50.0f));
            TableLayoutPanel1.Size = new Size(146, 29);
            TableLayoutPanel1.TabIndex = 24;
            // 
            // OK_Button
            // 
            OK_Button.Anchor = AnchorStyles.None;
            OK_Button.Location = new Point(3, 3);
            OK_Button.Name = "OK_Button";
            OK_Button.Size = new Size(67, 23);
            OK_Button.TabIndex = 0;
            OK_Button.Text = "OK";
            // 
            // Cancel_Button
            // 
            Cancel_Button.Anchor = AnchorStyles.None;
            Cancel_Button.DialogResult = DialogResult.Cancel;
            Cancel_Button.Location = new Point(76, 3);
            Cancel_Button.Name = "Cancel_Button";
            Cancel_Button.Size = new Size(67, 23);
            Cancel_Button.TabIndex = 1;
            Cancel_Button.Text = "Cancel";
            // 
            // ProgressBar1
            // 
            ProgressBar1.Location = new Point(12, 368);
            ProgressBar1.Maximum = 20;
            ProgressBar1.Name = "ProgressBar1";
            ProgressBar1.Size = new Size(631, 25);
            ProgressBar1.Step = 1;
            ProgressBar1.TabIndex = 25;
            ProgressBar1.UseWaitCursor = true;
            ProgressBar1.Visible = false;
            // 
            // GroupBox3
            // 
            GroupBox3.Controls.Add(ListView1);
            GroupBox3.Controls.Add(Label13);
            GroupBox3.Controls.Add(Label1);
            GroupBox3.Controls.Add(Button5);
            GroupBox3.Controls.Add(ComboBox1);
            GroupBox3.Controls.Add(GroupBox1);
            GroupBox3.Controls.Add(Button4);
            GroupBox3.Location = new Point(12, 12);
            GroupBox3.Name = "GroupBox3";
            GroupBox3.Size = new Size(374, 350);
            GroupBox3.TabIndex = 26;
            GroupBox3.TabStop = false;
            GroupBox3.Text = "⚠️使用可能項目";
            // 
            // ListView1
            // 
            ListView1.CheckBoxes = true;
            ListView1.Columns.AddRange(new ColumnHeader[] { ColumnHeader1, ColumnHeader2, ColumnHeader3, ColumnHeader4, ColumnHeader5, ColumnHeader6, ColumnHeader7 });
            ListView1.FullRowSelect = true;
            ListView1.GridLines = true;
            ListView1.Location = new Point(9, 95);
            ListView1.Name = "ListView1";
            ListView1.ShowItemToolTips = true;
            ListView1.Size = new Size(357, 216);
            ListView1.TabIndex = 3;
            ListView1.UseCompatibleStateImageBehavior = false;
            ListView1.View = View.Details;
            // 
            // ColumnHeader1
            // 
            ColumnHeader1.Text = StringTable.GetString(291731390);
            ColumnHeader1.Width = 80;
            // 
            // ColumnHeader2
            // 
            ColumnHeader2.Text = "関数テーブル";
            ColumnHeader2.Width = 100;
            // 
            // ColumnHeader3
            // 
            ColumnHeader3.Text = "工具";
            ColumnHeader3.Width = 36;
            // 
            // ColumnHeader4
            // 
            ColumnHeader4.Text = "基準";
            ColumnHeader4.Width = 36;
            // 
            // ColumnHeader5
            // 
            ColumnHeader5.Text = "関数";
            ColumnHeader5.Width = 200;
            // 
            // ColumnHeader6
            // 
            ColumnHeader6.Text = "値";
            ColumnHeader6.Width = 0;
            // 
            // ColumnHeader7
            // 
            ColumnHeader7.Text = "ID";
            ColumnHeader7.Width = 0;
            // 
            // Label13
            // 
            Label13.AutoSize = true;
            Label13.Location = new Point(241, 323);
            Label13.Name = "Label13";
            Label13.Size = new Size(87, 13);
            Label13.TabIndex = 14;
            Label13.Text = "選択項目：0 / 0";
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new Point(15, 16);
            Label1.Name = "Label1";
            Label1.Size = new Size(91, 13);
            Label1.TabIndex = 1;
            Label1.Text = "② 調整ファイル";
            // 
            // Button5
            // 
            Button5.Location = new Point(9, 317);
            Button5.Name = "Button5";
            Button5.Size = new Size(110, 25);
            Button5.TabIndex = 13;
            Button5.Text = "全選択 / 解除";
            Button5.UseVisualStyleBackColor = true;
            // 
            // ComboBox1
            // 
            ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox1.FormattingEnabled = true;
            ComboBox1.Items.AddRange(new object[] { "MHI", "DMG森精機", "オークマ", "関数テーブル共通", "関数テーブル別々" });
            ComboBox1.Location = new Point(136, 13);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.Size = new Size(151, 21);
            ComboBox1.TabIndex = 0;
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(Label12);
            GroupBox1.Controls.Add(TextBox1);
            GroupBox1.Controls.Add(ComboBox3);
            GroupBox1.Controls.Add(ComboBox2);
            GroupBox1.Controls.Add(Label11);
            GroupBox1.Controls.Add(Label10);
            GroupBox1.Controls.Add(Label9);
            GroupBox1.Location = new Point(9, 40);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(357, 49);
            GroupBox1.TabIndex = 6;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "⚠️項目絞込み　条件：全て満たすものをリストアップ";
            // 
            // Label12
            // 
            Label12.AutoSize = true;
            Label12.Location = new Point(6, 22);
            Label12.Name = "Label12";
            Label12.Size = new Size(35, 13);
            Label12.TabIndex = 10;
            Label12.Text = StringTable.GetString(291731390);
            // 
            // TextBox1
            // 
            TextBox1.Location = new Point(47, 19);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new Size(126, 20);
            TextBox1.TabIndex = 9;
            // 
            // ComboBox3
            // 
            ComboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox3.FormattingEnabled = true;
            ComboBox3.Items.AddRange(new object[] { "すべて", StringTable.GetString(291718853), StringTable.GetString(291722914), StringTable.GetString(291730523), StringTable.GetString(291730531), StringTable.GetString(291730539), StringTable.GetString(291730547), StringTable.GetString(291730555), StringTable.GetString(291730435), StringTable.GetString(291730443), StringTable.GetString(291730451), StringTable.GetString(291730459), StringTable.GetString(291730464), StringTable.GetString(291730473), StringTable.GetString(291730486), StringTable.GetString(291730495), StringTable.GetString(291730884), StringTable.GetString(291730893), StringTable.GetString(291730906), StringTable.GetString(291730915), StringTable.GetString(291730920), StringTable.GetString(291730929), StringTable.GetString(291730942), StringTable.GetString(291730823), StringTable.GetString(291730828), StringTable.GetString(291730837), StringTable.GetString(291730850), StringTable.GetString(291730859), StringTable.GetString(291730864), StringTable.GetString(291730873), StringTable.GetString(291730758), StringTable.GetString(291730767), StringTable.GetString(291730772), StringTable.GetString(291730781) });
            ComboBox3.Location = new Point(297, 18);
            ComboBox3.Margin = new Padding(0);
            ComboBox3.Name = "ComboBox3";
            ComboBox3.Size = new Size(40, 21);
            ComboBox3.TabIndex = 8;
            // 
            // ComboBox2
            // 
            ComboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox2.FormattingEnabled = true;
            ComboBox2.Items.AddRange(new object[] { "すべて", StringTable.GetString(291718853), StringTable.GetString(291722914), StringTable.GetString(291730523), StringTable.GetString(291730531), StringTable.GetString(291730539), StringTable.GetString(291730547), StringTable.GetString(291730555), StringTable.GetString(291730435), StringTable.GetString(291730443), StringTable.GetString(291730451), StringTable.GetString(291730459), StringTable.GetString(291730464), StringTable.GetString(291730473), StringTable.GetString(291730486), StringTable.GetString(291730495), StringTable.GetString(291730884), StringTable.GetString(291730893), StringTable.GetString(291730906), StringTable.GetString(291730915), StringTable.GetString(291730920), StringTable.GetString(291730929), StringTable.GetString(291730942), StringTable.GetString(291730823), StringTable.GetString(291730828), StringTable.GetString(291730837), StringTable.GetString(291730850), StringTable.GetString(291730859), StringTable.GetString(291730864), StringTable.GetString(291730873), StringTable.GetString(291730758), StringTable.GetString(291730767), StringTable.GetString(291730772), StringTable.GetString(291730781) });
            ComboBox2.Location = new Point(217, 18);
            ComboBox2.Margin = new Padding(0);
            ComboBox2.Name = "ComboBox2";
            ComboBox2.Size = new Size(40, 21);
            ComboBox2.TabIndex = 7;
            // 
            // Label11
            // 
            Label11.AutoSize = true;
            Label11.Location = new Point(337, 22);
            Label11.Margin = new Padding(0);
            Label11.Name = "Label11";
            Label11.Size = new Size(10, 13);
            Label11.TabIndex = 6;
            Label11.Text = "/";
            // 
            // Label10
            // 
            Label10.AutoSize = true;
            Label10.Location = new Point(257, 22);
            Label10.Margin = new Padding(0);
            Label10.Name = "Label10";
            Label10.Size = new Size(40, 13);
            Label10.TabIndex = 4;
            Label10.Text = "基準/軸";
            // 
            // Label9
            // 
            Label9.AutoSize = true;
            Label9.Location = new Point(186, 22);
            Label9.Margin = new Padding(0);
            Label9.Name = "Label9";
            Label9.Size = new Size(31, 13);
            Label9.TabIndex = 3;
            Label9.Text = "工具 /";
            // 
            // Button4
            // 
            Button4.Location = new Point(125, 317);
            Button4.Name = "Button4";
            Button4.Size = new Size(110, 25);
            Button4.TabIndex = 12;
            Button4.Text = "絞込み";
            Button4.UseVisualStyleBackColor = true;
            // 
            // GroupBox2
            // 
            GroupBox2.Controls.Add(chkDelTurn);
            GroupBox2.Controls.Add(Panel6);
            GroupBox2.Controls.Add(Panel5);
            GroupBox2.Controls.Add(Panel4);
            GroupBox2.Controls.Add(Panel3);
            GroupBox2.Controls.Add(lblA6);
            GroupBox2.Controls.Add(lblA5);
            GroupBox2.Controls.Add(lblA4);
            GroupBox2.Controls.Add(lblA3);
            GroupBox2.Controls.Add(Panel2);
            GroupBox2.Controls.Add(Panel1);
            GroupBox2.Controls.Add(lblA2);
            GroupBox2.Controls.Add(lblIgnore1);
            GroupBox2.Controls.Add(lblFlip1);
            GroupBox2.Controls.Add(Label4);
            GroupBox2.Controls.Add(Label3);
            GroupBox2.Controls.Add(lblA1);
            GroupBox2.Location = new Point(392, 12);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new Size(252, 178);
            GroupBox2.TabIndex = 27;
            GroupBox2.TabStop = false;
            GroupBox2.Text = "STアドレス調整";
            // 
            // lblA1
            // 
            lblA1.AutoSize = true;
            lblA1.Location = new Point(6, 40);
            lblA1.Margin = new Padding(3);
            lblA1.Name = "lblA1";
            lblA1.Size = new Size(35, 13);
            lblA1.TabIndex = 3;
            lblA1.Text = "アドレス";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new Point(57, 21);
            Label3.Name = "Label3";
            Label3.Size = new Size(25, 13);
            Label3.TabIndex = 6;
            Label3.Text = StringTable.GetString(291729551);
            // 
            // Panel1
            // 
            Panel1.Controls.Add(RadioButton4);
            Panel1.Controls.Add(RadioButton3);
            Panel1.Controls.Add(RadioButton2);
            Panel1.Controls.Add(RadioButton1);
            Panel1.Location = new Point(63, 40);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(160, 13);
            Panel1.TabIndex = 11;
            // 
            // RadioButton1
            // 
            RadioButton1.AutoSize = true;
            RadioButton1.Location = new Point(0, 0);
            RadioButton1.Name = "RadioButton1";
            RadioButton1.Size = new Size(14, 13);
            RadioButton1.TabIndex = 12;
            RadioButton1.UseVisualStyleBackColor = true;
            // 
            // RadioButton4
            // 
            RadioButton4.AutoSize = true;
            RadioButton4.Checked = true;
            RadioButton4.Location = new Point(135, 0);
            RadioButton4.Name = "RadioButton4";
            RadioButton4.Size = new Size(14, 13);
            RadioButton4.TabIndex = 15;
            RadioButton4.TabStop = true;
            RadioButton4.UseVisualStyleBackColor = true;
            // 
            // RadioButton3
            // 
            RadioButton3.AutoSize = true;
            RadioButton3.Location = new Point(90, 0);
            RadioButton3.Name = "RadioButton3";
            RadioButton3.Size = new Size(14, 13);
            RadioButton3.TabIndex = 14;
            RadioButton3.UseVisualStyleBackColor = true;
            // 
            // RadioButton2
            // 
            RadioButton2.AutoSize = true;
            RadioButton2.Location = new Point(45, 0);
            RadioButton2.Name = "RadioButton2";
            RadioButton2.Size = new Size(14, 13);
            RadioButton2.TabIndex = 13;
            RadioButton2.UseVisualStyleBackColor = true;
            // 
            // lblA2
            // 
            lblA2.AutoSize = true;
            lblA2.Location = new Point(6, 59);
            lblA2.Margin = new Padding(3);
            lblA2.Name = "lblA2";
            lblA2.Size = new Size(35, 13);
            lblA2.TabIndex = 10;
            lblA2.Text = "アドレス";
            // 
            // lblIgnore1
            // 
            lblIgnore1.Location = new Point(182, 21);
            lblIgnore1.Name = "lblIgnore1";
            lblIgnore1.Size = new Size(54, 13);
            lblIgnore1.TabIndex = 9;
            lblIgnore1.Text = "ON / OFF";
            lblIgnore1.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblFlip1
            // 
            lblFlip1.Location = new Point(130, 21);
            lblFlip1.Name = "lblFlip1";
            lblFlip1.Size = new Size(56, 13);
            lblFlip1.TabIndex = 8;
            lblFlip1.Text = "OFF / ON";
            lblFlip1.TextAlign = ContentAlignment.TopCenter;
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Location = new Point(99, 21);
            Label4.Name = "Label4";
            Label4.Size = new Size(28, 13);
            Label4.TabIndex = 7;
            Label4.Text = StringTable.GetString(291729539);
            // 
            // Panel2
            // 
            Panel2.Controls.Add(RadioButton5);
            Panel2.Controls.Add(RadioButton6);
            Panel2.Controls.Add(RadioButton7);
            Panel2.Controls.Add(RadioButton8);
            Panel2.Location = new Point(63, 59);
            Panel2.Name = "Panel2";
            Panel2.Size = new Size(160, 13);
            Panel2.TabIndex = 12;
            // 
            // RadioButton5
            // 
            RadioButton5.AutoSize = true;
            RadioButton5.Checked = true;
            RadioButton5.Location = new Point(135, 0);
            RadioButton5.Name = "RadioButton5";
            RadioButton5.Size = new Size(14, 13);
            RadioButton5.TabIndex = 15;
            RadioButton5.TabStop = true;
            RadioButton5.UseVisualStyleBackColor = true;
            // 
            // RadioButton6
            // 
            RadioButton6.AutoSize = true;
            RadioButton6.Location = new Point(90, 0);
            RadioButton6.Name = "RadioButton6";
            RadioButton6.Size = new Size(14, 13);
            RadioButton6.TabIndex = 14;
            RadioButton6.UseVisualStyleBackColor = true;
            // 
            // RadioButton7
            // 
            RadioButton7.AutoSize = true;
            RadioButton7.Location = new Point(45, 0);
            RadioButton7.Name = "RadioButton7";
            RadioButton7.Size = new Size(14, 13);
            RadioButton7.TabIndex = 13;
            RadioButton7.UseVisualStyleBackColor = true;
            // 
            // RadioButton8
            // 
            RadioButton8.AutoSize = true;
            RadioButton8.Location = new Point(0, 0);
            RadioButton8.Name = "RadioButton8";
            RadioButton8.Size = new Size(14, 13);
            RadioButton8.TabIndex = 12;
            RadioButton8.UseVisualStyleBackColor = true;
            // 
            // Panel6
            // 
            Panel6.Controls.Add(RadioButton21);
            Panel6.Controls.Add(RadioButton22);
            Panel6.Controls.Add(RadioButton23);
            Panel6.Controls.Add(RadioButton24);
            Panel6.Location = new Point(63, 135);
            Panel6.Name = "Panel6";
            Panel6.Size = new Size(160, 13);
            Panel6.TabIndex = 16;
            // 
            // RadioButton21
            // 
            RadioButton21.AutoSize = true;
            RadioButton21.Checked = true;
            RadioButton21.Location = new Point(135, 0);
            RadioButton21.Name = "RadioButton21";
            RadioButton21.Size = new Size(14, 13);
            RadioButton21.TabIndex = 15;
            RadioButton21.TabStop = true;
            RadioButton21.UseVisualStyleBackColor = true;
            // 
            // RadioButton22
            // 
            RadioButton22.AutoSize = true;
            RadioButton22.Location = new Point(90, 0);
            RadioButton22.Name = "RadioButton22";
            RadioButton22.Size = new Size(14, 13);
            RadioButton22.TabIndex = 14;
            RadioButton22.UseVisualStyleBackColor = true;
            // 
            // RadioButton23
            // 
            RadioButton23.AutoSize = true;
            RadioButton23.Location = new Point(45, 0);
            RadioButton23.Name = "RadioButton23";
            RadioButton23.Size = new Size(14, 13);
            RadioButton23.TabIndex = 13;
            RadioButton23.UseVisualStyleBackColor = true;
            // 
            // RadioButton24
            // 
            RadioButton24.AutoSize = true;
            RadioButton24.Location = new Point(0, 0);
            RadioButton24.Name = "RadioButton24";
            RadioButton24.Size = new Size(14, 13);
            RadioButton24.TabIndex = 12;
            RadioButton24.UseVisualStyleBackColor = true;
            // 
            // Panel5
            // 
            Panel5.Controls.Add(RadioButton17);
            Panel5.Controls.Add(RadioButton18);
            Panel5.Controls.Add(RadioButton19);
            Panel5.Controls.Add(RadioButton20);
            Panel5.Location = new Point(63, 116);
            Panel5.Name = "Panel5";
            Panel5.Size = new Size(160, 13);
            Panel5.TabIndex = 16;
            // 
            // RadioButton17
            // 
            RadioButton17.AutoSize = true;
            RadioButton17.Checked = true;
            RadioButton17.Location = new Point(135, 0);
            RadioButton17.Name = "RadioButton17";
            RadioButton17.Size = new Size(14, 13);
            RadioButton17.TabIndex = 15;
            RadioButton17.TabStop = true;
            RadioButton17.UseVisualStyleBackColor = true;
            // 
            // RadioButton18
            // 
            RadioButton18.AutoSize = true;
            RadioButton18.Location = new Point(90, 0);
            RadioButton18.Name = "RadioButton18";
            RadioButton18.Size = new Size(14, 13);
            RadioButton18.TabIndex = 14;
            RadioButton18.UseVisualStyleBackColor = true;
            // 
            // RadioButton19
            // 
            RadioButton19.AutoSize = true;
            RadioButton19.Location = new Point(45, 0);
            RadioButton19.Name = "RadioButton19";
            RadioButton19.Size = new Size(14, 13);
            RadioButton19.TabIndex = 13;
            RadioButton19.UseVisualStyleBackColor = true;
            // 
            // RadioButton20
            // 
            RadioButton20.AutoSize = true;
            RadioButton20.Location = new Point(0, 0);
            RadioButton20.Name = "RadioButton20";
            RadioButton20.Size = new Size(14, 13);
            RadioButton20.TabIndex = 12;
            RadioButton20.UseVisualStyleBackColor = true;
            // 
            // Panel4
            // 
            Panel4.Controls.Add(RadioButton13);
            Panel4.Controls.Add(RadioButton14);
            Panel4.Controls.Add(RadioButton15);
            Panel4.Controls.Add(RadioButton16);
            Panel4.Location = new Point(63, 97);
            Panel4.Name = "Panel4";
            Panel4.Size = new Size(160, 13);
            Panel4.TabIndex = 16;
            // 
            // RadioButton13
            // 
            RadioButton13.AutoSize = true;
            RadioButton13.Checked = true;
            RadioButton13.Location = new Point(135, 0);
            RadioButton13.Name = "RadioButton13";
            RadioButton13.Size = new Size(14, 13);
            RadioButton13.TabIndex = 15;
            RadioButton13.TabStop = true;
            RadioButton13.UseVisualStyleBackColor = true;
            // 
            // RadioButton14
            // 
            RadioButton14.AutoSize = true;
            RadioButton14.Location = new Point(90, 0);
            RadioButton14.Name = "RadioButton14";
            RadioButton14.Size = new Size(14, 13);
            RadioButton14.TabIndex = 14;
            RadioButton14.UseVisualStyleBackColor = true;
            // 
            // RadioButton15
            // 
            RadioButton15.AutoSize = true;
            RadioButton15.Location = new Point(45, 0);
            RadioButton15.Name = "RadioButton15";
            RadioButton15.Size = new Size(14, 13);
            RadioButton15.TabIndex = 13;
            RadioButton15.UseVisualStyleBackColor = true;
            // 
            // RadioButton16
            // 
            RadioButton16.AutoSize = true;
            RadioButton16.Location = new Point(0, 0);
            RadioButton16.Name = "RadioButton16";
            RadioButton16.Size = new Size(14, 13);
            RadioButton16.TabIndex = 12;
            RadioButton16.UseVisualStyleBackColor = true;
            // 
            // Panel3
            // 
            Panel3.Controls.Add(RadioButton9);
            Panel3.Controls.Add(RadioButton10);
            Panel3.Controls.Add(RadioButton11);
            Panel3.Controls.Add(RadioButton12);
            Panel3.Location = new Point(63, 78);
            Panel3.Name = "Panel3";
            Panel3.Size = new Size(160, 13);
            Panel3.TabIndex = 16;
            // 
            // RadioButton9
            // 
            RadioButton9.AutoSize = true;
            RadioButton9.Checked = true;
            RadioButton9.Location = new Point(135, 0);
            RadioButton9.Name = "RadioButton9";
            RadioButton9.Size = new Size(14, 13);
            RadioButton9.TabIndex = 15;
            RadioButton9.TabStop = true;
            RadioButton9.UseVisualStyleBackColor = true;
            // 
            // RadioButton10
            // 
            RadioButton10.AutoSize = true;
            RadioButton10.Location = new Point(90, 0);
            RadioButton10.Name = "RadioButton10";
            RadioButton10.Size = new Size(14, 13);
            RadioButton10.TabIndex = 14;
            RadioButton10.UseVisualStyleBackColor = true;
            // 
            // RadioButton11
            // 
            RadioButton11.AutoSize = true;
            RadioButton11.Location = new Point(45, 0);
            RadioButton11.Name = "RadioButton11";
            RadioButton11.Size = new Size(14, 13);
            RadioButton11.TabIndex = 13;
            RadioButton11.UseVisualStyleBackColor = true;
            // 
            // RadioButton12
            // 
            RadioButton12.AutoSize = true;
            RadioButton12.Location = new Point(0, 0);
            RadioButton12.Name = "RadioButton12";
            RadioButton12.Size = new Size(14, 13);
            RadioButton12.TabIndex = 12;
            RadioButton12.UseVisualStyleBackColor = true;
            // 
            // lblA6
            // 
            lblA6.AutoSize = true;
            lblA6.Location = new Point(6, 135);
            lblA6.Margin = new Padding(3);
            lblA6.Name = "lblA6";
            lblA6.Size = new Size(35, 13);
            lblA6.TabIndex = 16;
            lblA6.Text = "アドレス";
            // 
            // lblA5
            // 
            lblA5.AutoSize = true;
            lblA5.Location = new Point(6, 116);
            lblA5.Margin = new Padding(3);
            lblA5.Name = "lblA5";
            lblA5.Size = new Size(35, 13);
            lblA5.TabIndex = 15;
            lblA5.Text = "アドレス";
            // 
            // lblA4
            // 
            lblA4.AutoSize = true;
            lblA4.Location = new Point(6, 97);
            lblA4.Margin = new Padding(3);
            lblA4.Name = "lblA4";
            lblA4.Size = new Size(35, 13);
            lblA4.TabIndex = 14;
            lblA4.Text = "アドレス";
            // 
            // lblA3
            // 
            lblA3.AutoSize = true;
            lblA3.Location = new Point(6, 78);
            lblA3.Margin = new Padding(3);
            lblA3.Name = "lblA3";
            lblA3.Size = new Size(35, 13);
            lblA3.TabIndex = 13;
            lblA3.Text = "無視する";
            // 
            // GroupBox4
            // 
            GroupBox4.Controls.Add(chkDelStatus);
            GroupBox4.Controls.Add(lblIgnore2);
            GroupBox4.Controls.Add(lblFlip2);
            GroupBox4.Controls.Add(lblBit2);
            GroupBox4.Controls.Add(lblBit1);
            GroupBox4.Controls.Add(lblBit0);
            GroupBox4.Controls.Add(Panel9);
            GroupBox4.Controls.Add(Label23);
            GroupBox4.Controls.Add(Panel8);
            GroupBox4.Controls.Add(Label22);
            GroupBox4.Controls.Add(Panel7);
            GroupBox4.Controls.Add(Label19);
            GroupBox4.Controls.Add(Label20);
            GroupBox4.Controls.Add(Label21);
            GroupBox4.Location = new Point(392, 196);
            GroupBox4.Name = "GroupBox4";
            GroupBox4.Size = new Size(252, 167);
            GroupBox4.TabIndex = 28;
            GroupBox4.TabStop = false;
            GroupBox4.Text = "ビット調整";
            // 
            // lblBit0
            // 
            lblBit0.AutoSize = true;
            lblBit0.Location = new Point(6, 100);
            lblBit0.Margin = new Padding(3, 3, 3, 1);
            lblBit0.Name = "lblBit0";
            lblBit0.Size = new Size(144, 13);
            lblBit0.TabIndex = 18;
            lblBit0.Text = StringTable.GetString(291729889);
            // 
            // Panel9
            // 
            Panel9.Controls.Add(RadioButton33);
            Panel9.Controls.Add(RadioButton34);
            Panel9.Controls.Add(RadioButton35);
            Panel9.Controls.Add(RadioButton36);
            Panel9.Location = new Point(63, 81);
            Panel9.Name = "Panel9";
            Panel9.Size = new Size(160, 13);
            Panel9.TabIndex = 17;
            // 
            // RadioButton33
            // 
            RadioButton33.AutoSize = true;
            RadioButton33.Checked = true;
            RadioButton33.Location = new Point(135, 0);
            RadioButton33.Name = "RadioButton33";
            RadioButton33.Size = new Size(14, 13);
            RadioButton33.TabIndex = 15;
            RadioButton33.TabStop = true;
            RadioButton33.UseVisualStyleBackColor = true;
            // 
            // RadioButton34
            // 
            RadioButton34.AutoSize = true;
            RadioButton34.Location = new Point(90, 0);
            RadioButton34.Name = "RadioButton34";
            RadioButton34.Size = new Size(14, 13);
            RadioButton34.TabIndex = 14;
            RadioButton34.UseVisualStyleBackColor = true;
            // 
            // RadioButton35
            // 
            RadioButton35.AutoSize = true;
            RadioButton35.Location = new Point(45, 0);
            RadioButton35.Name = "RadioButton35";
            RadioButton35.Size = new Size(14, 13);
            RadioButton35.TabIndex = 13;
            RadioButton35.UseVisualStyleBackColor = true;
            // 
            // RadioButton36
            // 
            RadioButton36.AutoSize = true;
            RadioButton36.Location = new Point(0, 0);
            RadioButton36.Name = "RadioButton36";
            RadioButton36.Size = new Size(14, 13);
            RadioButton36.TabIndex = 12;
            RadioButton36.UseVisualStyleBackColor = true;
            // 
            // Label23
            // 
            Label23.AutoSize = true;
            Label23.Location = new Point(6, 81);
            Label23.Margin = new Padding(3);
            Label23.Name = "Label23";
            Label23.Size = new Size(28, 13);
            Label23.TabIndex = 16;
            Label23.Text = "ビット";
            // 
            // Panel8
            // 
            Panel8.Controls.Add(RadioButton29);
            Panel8.Controls.Add(RadioButton30);
            Panel8.Controls.Add(RadioButton31);
            Panel8.Controls.Add(RadioButton32);
            Panel8.Location = new Point(63, 62);
            Panel8.Name = "Panel8";
            Panel8.Size = new Size(160, 13);
            Panel8.TabIndex = 17;
            // 
            // RadioButton29
            // 
            RadioButton29.AutoSize = true;
            RadioButton29.Checked = true;
            RadioButton29.Location = new Point(135, 0);
            RadioButton29.Name = "RadioButton29";
            RadioButton29.Size = new Size(14, 13);
            RadioButton29.TabIndex = 15;
            RadioButton29.TabStop = true;
            RadioButton29.UseVisualStyleBackColor = true;
            // 
            // RadioButton30
            // 
            RadioButton30.AutoSize = true;
            RadioButton30.Location = new Point(90, 0);
            RadioButton30.Name = "RadioButton30";
            RadioButton30.Size = new Size(14, 13);
            RadioButton30.TabIndex = 14;
            RadioButton30.UseVisualStyleBackColor = true;
            // 
            // RadioButton31
            // 
            RadioButton31.AutoSize = true;
            RadioButton31.Location = new Point(45, 0);
            RadioButton31.Name = "RadioButton31";
            RadioButton31.Size = new Size(14, 13);
            RadioButton31.TabIndex = 13;
            RadioButton31.UseVisualStyleBackColor = true;
            // 
            // RadioButton32
            // 
            RadioButton32.AutoSize = true;
            RadioButton32.Location = new Point(0, 0);
            RadioButton32.Name = "RadioButton32";
            RadioButton32.Size = new Size(14, 13);
            RadioButton32.TabIndex = 12;
            RadioButton32.UseVisualStyleBackColor = true;
            // 
            // Label22
            // 
            Label22.AutoSize = true;
            Label22.Location = new Point(6, 62);
            Label22.Margin = new Padding(3);
            Label22.Name = "Label22";
            Label22.Size = new Size(28, 13);
            Label22.TabIndex = 16;
            Label22.Text = "ビット";
            // 
            // Panel7
            // 
            Panel7.Controls.Add(RadioButton25);
            Panel7.Controls.Add(RadioButton26);
            Panel7.Controls.Add(RadioButton27);
            Panel7.Controls.Add(RadioButton28);
            Panel7.Location = new Point(63, 43);
            Panel7.Name = "Panel7";
            Panel7.Size = new Size(160, 13);
            Panel7.TabIndex = 15;
            // 
            // RadioButton25
            // 
            RadioButton25.AutoSize = true;
            RadioButton25.Checked = true;
            RadioButton25.Location = new Point(135, 0);
            RadioButton25.Name = "RadioButton25";
            RadioButton25.Size = new Size(14, 13);
            RadioButton25.TabIndex = 15;
            RadioButton25.TabStop = true;
            RadioButton25.UseVisualStyleBackColor = true;
            // 
            // RadioButton26
            // 
            RadioButton26.AutoSize = true;
            RadioButton26.Location = new Point(90, 0);
            RadioButton26.Name = "RadioButton26";
            RadioButton26.Size = new Size(14, 13);
            RadioButton26.TabIndex = 14;
            RadioButton26.UseVisualStyleBackColor = true;
            // 
            // RadioButton27
            // 
            RadioButton27.AutoSize = true;
            RadioButton27.Location = new Point(45, 0);
            RadioButton27.Name = "RadioButton27";
            RadioButton27.Size = new Size(14, 13);
            RadioButton27.TabIndex = 13;
            RadioButton27.UseVisualStyleBackColor = true;
            // 
            // RadioButton28
            // 
            RadioButton28.AutoSize = true;
            RadioButton28.Location = new Point(0, 0);
            RadioButton28.Name = "RadioButton28";
            RadioButton28.Size = new Size(14, 13);
            RadioButton28.TabIndex = 12;
            RadioButton28.UseVisualStyleBackColor = true;
            // 
            // Label19
            // 
            Label19.AutoSize = true;
            Label19.Location = new Point(108, 24);
            Label19.Name = "Label19";
            Label19.Size = new Size(13, 13);
            Label19.TabIndex = 12;
            Label19.Text = StringTable.GetString(291722914);
            // 
            // Label20
            // 
            Label20.AutoSize = true;
            Label20.Location = new Point(63, 24);
            Label20.Name = "Label20";
            Label20.Size = new Size(13, 13);
            Label20.TabIndex = 11;
            Label20.Text = StringTable.GetString(291718853);
            // 
            // Label21
            // 
            Label21.AutoSize = true;
            Label21.Location = new Point(6, 43);
            Label21.Margin = new Padding(3);
            Label21.Name = "Label21";
            Label21.Size = new Size(28, 13);
            Label21.TabIndex = 10;
            Label21.Text = "ビット";
            // 
            // lblBit2
            // 
            lblBit2.AutoSize = true;
            lblBit2.Location = new Point(6, 126);
            lblBit2.Margin = new Padding(3, 0, 3, 1);
            lblBit2.Name = "lblBit2";
            lblBit2.Size = new Size(124, 13);
            lblBit2.TabIndex = 20;
            lblBit2.Text = "アドレス";
            // 
            // lblBit1
            // 
            lblBit1.AutoSize = true;
            lblBit1.Location = new Point(6, 113);
            lblBit1.Margin = new Padding(3, 0, 3, 1);
            lblBit1.Name = "lblBit1";
            lblBit1.Size = new Size(116, 13);
            lblBit1.TabIndex = 19;
            lblBit1.Text = "アドレス";
            // 
            // lblIgnore2
            // 
            lblIgnore2.Location = new Point(182, 24);
            lblIgnore2.Name = "lblIgnore2";
            lblIgnore2.Size = new Size(54, 13);
            lblIgnore2.TabIndex = 18;
            lblIgnore2.Text = "ON / OFF";
            lblIgnore2.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblFlip2
            // 
            lblFlip2.Location = new Point(130, 24);
            lblFlip2.Name = "lblFlip2";
            lblFlip2.Size = new Size(56, 13);
            lblFlip2.TabIndex = 17;
            lblFlip2.Text = "OFF / ON";
            lblFlip2.TextAlign = ContentAlignment.TopCenter;
            // 
            // chkDelTurn
            // 
            chkDelTurn.AutoSize = true;
            chkDelTurn.Location = new Point(63, 155);
            chkDelTurn.Name = "chkDelTurn";
            chkDelTurn.Size = new Size(76, 17);
            chkDelTurn.TabIndex = 17;
            chkDelTurn.Text = "元に戻す";
            chkDelTurn.UseVisualStyleBackColor = true;
            // 
            // chkDelStatus
            // 
            chkDelStatus.AutoSize = true;
            chkDelStatus.Location = new Point(63, 144);
            chkDelStatus.Name = "chkDelStatus";
            chkDelStatus.Size = new Size(86, 17);
            chkDelStatus.TabIndex = 21;
            chkDelStatus.Text = "実行中表示";
            chkDelStatus.UseVisualStyleBackColor = true;
            // 
            // Form_FunctionSTAdjust
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = Cancel_Button;
            ClientSize = new Size(656, 407);
            Controls.Add(GroupBox4);
            Controls.Add(GroupBox2);
            Controls.Add(GroupBox3);
            Controls.Add(ProgressBar1);
            Controls.Add(TableLayoutPanel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form_FunctionSTAdjust";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "工具補正値調整（STアドレス）";
            TableLayoutPanel1.ResumeLayout(false);
            GroupBox3.ResumeLayout(false);
            GroupBox3.PerformLayout();
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            Panel2.ResumeLayout(false);
            Panel2.PerformLayout();
            Panel6.ResumeLayout(false);
            Panel6.PerformLayout();
            Panel5.ResumeLayout(false);
            Panel5.PerformLayout();
            Panel4.ResumeLayout(false);
            Panel4.PerformLayout();
            Panel3.ResumeLayout(false);
            Panel3.PerformLayout();
            GroupBox4.ResumeLayout(false);
            GroupBox4.PerformLayout();
            Panel9.ResumeLayout(false);
            Panel9.PerformLayout();
            Panel8.ResumeLayout(false);
            Panel8.PerformLayout();
            Panel7.ResumeLayout(false);
            Panel7.PerformLayout();
            ResumeLayout(false);
        }

        internal virtual TableLayoutPanel TableLayoutPanel1
        {
            get
            {
                return withEventsField_TableLayoutPanel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_TableLayoutPanel1 = value;
            }
        }

        private TableLayoutPanel withEventsField_TableLayoutPanel1;
        internal virtual Button OK_Button
        {
            get
            {
                return withEventsField_OK_Button;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(OK_Button_Click);
                if (withEventsField_OK_Button is object)
                {
                    withEventsField_OK_Button.Click -= eventHandler;
                }

                withEventsField_OK_Button = value;
                if (withEventsField_OK_Button is object)
                {
                    withEventsField_OK_Button.Click += eventHandler;
                }
            }
        }

        private Button withEventsField_OK_Button;
        internal virtual Button Cancel_Button
        {
            get
            {
                return withEventsField_Cancel_Button;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(Cancel_Button_Click);
                if (withEventsField_Cancel_Button is object)
                {
                    withEventsField_Cancel_Button.Click -= eventHandler;
                }

                withEventsField_Cancel_Button = value;
                if (withEventsField_Cancel_Button is object)
                {
                    withEventsField_Cancel_Button.Click += eventHandler;
                }
            }
        }

        private Button withEventsField_Cancel_Button;
        internal virtual ProgressBar ProgressBar1
        {
            get
            {
                return withEventsField_ProgressBar1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_ProgressBar1 = value;
            }
        }

        private ProgressBar withEventsField_ProgressBar1;
        internal virtual GroupBox GroupBox3
        {
            get
            {
                return withEventsField_GroupBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_GroupBox3 = value;
            }
        }

        private GroupBox withEventsField_GroupBox3;
        internal virtual ListView ListView1
        {
            get
            {
                return withEventsField_ListView1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new ItemCheckEventHandler(ListView1_ItemCheck);
                var eventHandler1 = new ItemCheckedEventHandler(ListView1_ItemChecked);
                if (withEventsField_ListView1 is object)
                {
                    withEventsField_ListView1.ItemCheck -= eventHandler;
                    withEventsField_ListView1.ItemChecked -= eventHandler1;
                }

                withEventsField_ListView1 = value;
                if (withEventsField_ListView1 is object)
                {
                    withEventsField_ListView1.ItemCheck += eventHandler;
                    withEventsField_ListView1.ItemChecked += eventHandler1;
                }
            }
        }

        private ListView withEventsField_ListView1;
        internal virtual ColumnHeader ColumnHeader1
        {
            get
            {
                return withEventsField_ColumnHeader1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_ColumnHeader1 = value;
            }
        }

        private ColumnHeader withEventsField_ColumnHeader1;
        internal virtual ColumnHeader ColumnHeader2
        {
            get
            {
                return withEventsField_ColumnHeader2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_ColumnHeader2 = value;
            }
        }

        private ColumnHeader withEventsField_ColumnHeader2;
        internal virtual ColumnHeader ColumnHeader3
        {
            get
            {
                return withEventsField_ColumnHeader3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_ColumnHeader3 = value;
            }
        }

        private ColumnHeader withEventsField_ColumnHeader3;
        internal virtual ColumnHeader ColumnHeader4
        {
            get
            {
                return withEventsField_ColumnHeader4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_ColumnHeader4 = value;
            }
        }

        private ColumnHeader withEventsField_ColumnHeader4;
        internal virtual ColumnHeader ColumnHeader5
        {
            get
            {
                return withEventsField_ColumnHeader5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_ColumnHeader5 = value;
            }
        }

        private ColumnHeader withEventsField_ColumnHeader5;
        internal virtual ColumnHeader ColumnHeader6
        {
            get
            {
                return withEventsField_ColumnHeader6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_ColumnHeader6 = value;
            }
        }

        private ColumnHeader withEventsField_ColumnHeader6;
        internal virtual ColumnHeader ColumnHeader7
        {
            get
            {
                return withEventsField_ColumnHeader7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_ColumnHeader7 = value;
            }
        }

        private ColumnHeader withEventsField_ColumnHeader7;
        internal virtual Label Label13
        {
            get
            {
                return withEventsField_Label13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Label13 = value;
            }
        }

        private Label withEventsField_Label13;
        internal virtual Label Label1
        {
            get
            {
                return withEventsField_Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Label1 = value;
            }
        }

        private Label withEventsField_Label1;
        internal virtual Button Button5
        {
            get
            {
                return withEventsField_Button5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(Button5_Click);
                if (withEventsField_Button5 is object)
                {
                    withEventsField_Button5.Click -= eventHandler;
                }

                withEventsField_Button5 = value;
                if (withEventsField_Button5 is object)
                {
                    withEventsField_Button5.Click += eventHandler;
                }
            }
        }

        private Button withEventsField_Button5;
        internal virtual ComboBox ComboBox1
        {
            get
            {
                return withEventsField_ComboBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(ComboBox1_SelectedIndexChanged);
                if (withEventsField_ComboBox1 is object)
                {
                    withEventsField_ComboBox1.SelectedIndexChanged -= eventHandler;
                }

                withEventsField_ComboBox1 = value;
                if (withEventsField_ComboBox1 is object)
                {
                    withEventsField_ComboBox1.SelectedIndexChanged += eventHandler;
                }
            }
        }

        private ComboBox withEventsField_ComboBox1;
        internal virtual GroupBox GroupBox1
        {
            get
            {
                return withEventsField_GroupBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_GroupBox1 = value;
            }
        }

        private GroupBox withEventsField_GroupBox1;
        internal virtual Label Label12
        {
            get
            {
                return withEventsField_Label12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Label12 = value;
            }
        }

        private Label withEventsField_Label12;
        internal virtual TextBox TextBox1
        {
            get
            {
                return withEventsField_TextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(TextBox1_TextChanged);
                if (withEventsField_TextBox1 is object)
                {
                    withEventsField_TextBox1.TextChanged -= eventHandler;
                }

                withEventsField_TextBox1 = value;
                if (withEventsField_TextBox1 is object)
                {
                    withEventsField_TextBox1.TextChanged += eventHandler;
                }
            }
        }

        private TextBox withEventsField_TextBox1;
        internal virtual ComboBox ComboBox3
        {
            get
            {
                return withEventsField_ComboBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(ComboBox3_SelectedIndexChanged);
                if (withEventsField_ComboBox3 is object)
                {
                    withEventsField_ComboBox3.SelectedIndexChanged -= eventHandler;
                }

                withEventsField_ComboBox3 = value;
                if (withEventsField_ComboBox3 is object)
                {
                    withEventsField_ComboBox3.SelectedIndexChanged += eventHandler;
                }
            }
        }

        private ComboBox withEventsField_ComboBox3;
        internal virtual ComboBox ComboBox2
        {
            get
            {
                return withEventsField_ComboBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(ComboBox2_SelectedIndexChanged);
                if (withEventsField_ComboBox2 is object)
                {
                    withEventsField_ComboBox2.SelectedIndexChanged -= eventHandler;
                }

                withEventsField_ComboBox2 = value;
                if (withEventsField_ComboBox2 is object)
                {
                    withEventsField_ComboBox2.SelectedIndexChanged += eventHandler;
                }
            }
        }

        private ComboBox withEventsField_ComboBox2;
        internal virtual Label Label11
        {
            get
            {
                return withEventsField_Label11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Label11 = value;
            }
        }

        private Label withEventsField_Label11;
        internal virtual Label Label10
        {
            get
            {
                return withEventsField_Label10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Label10 = value;
            }
        }

        private Label withEventsField_Label10;
        internal virtual Label Label9
        {
            get
            {
                return withEventsField_Label9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Label9 = value;
            }
        }

        private Label withEventsField_Label9;
        internal virtual Button Button4
        {
            get
            {
                return withEventsField_Button4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(Button4_Click);
                if (withEventsField_Button4 is object)
                {
                    withEventsField_Button4.Click -= eventHandler;
                }

                withEventsField_Button4 = value;
                if (withEventsField_Button4 is object)
                {
                    withEventsField_Button4.Click += eventHandler;
                }
            }
        }

        private Button withEventsField_Button4;
        internal virtual GroupBox GroupBox2
        {
            get
            {
                return withEventsField_GroupBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_GroupBox2 = value;
            }
        }

        private GroupBox withEventsField_GroupBox2;
        internal virtual Label lblA1
        {
            get
            {
                return withEventsField_lblA1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_lblA1 = value;
            }
        }

        private Label withEventsField_lblA1;
        internal virtual Label Label3
        {
            get
            {
                return withEventsField_Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Label3 = value;
            }
        }

        private Label withEventsField_Label3;
        internal virtual Panel Panel1
        {
            get
            {
                return withEventsField_Panel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Panel1 = value;
            }
        }

        private Panel withEventsField_Panel1;
        internal virtual RadioButton RadioButton1
        {
            get
            {
                return withEventsField_RadioButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton1 = value;
            }
        }

        private RadioButton withEventsField_RadioButton1;
        internal virtual RadioButton RadioButton4
        {
            get
            {
                return withEventsField_RadioButton4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton4 = value;
            }
        }

        private RadioButton withEventsField_RadioButton4;
        internal virtual RadioButton RadioButton3
        {
            get
            {
                return withEventsField_RadioButton3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton3 = value;
            }
        }

        private RadioButton withEventsField_RadioButton3;
        internal virtual RadioButton RadioButton2
        {
            get
            {
                return withEventsField_RadioButton2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton2 = value;
            }
        }

        private RadioButton withEventsField_RadioButton2;
        internal virtual Label lblA2
        {
            get
            {
                return withEventsField_lblA2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_lblA2 = value;
            }
        }

        private Label withEventsField_lblA2;
        internal virtual Label lblIgnore1
        {
            get
            {
                return withEventsField_lblIgnore1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_lblIgnore1 = value;
            }
        }

        private Label withEventsField_lblIgnore1;
        internal virtual Label lblFlip1
        {
            get
            {
                return withEventsField_lblFlip1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_lblFlip1 = value;
            }
        }

        private Label withEventsField_lblFlip1;
        internal virtual Label Label4
        {
            get
            {
                return withEventsField_Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Label4 = value;
            }
        }

        private Label withEventsField_Label4;
        internal virtual Panel Panel2
        {
            get
            {
                return withEventsField_Panel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Panel2 = value;
            }
        }

        private Panel withEventsField_Panel2;
        internal virtual RadioButton RadioButton5
        {
            get
            {
                return withEventsField_RadioButton5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton5 = value;
            }
        }

        private RadioButton withEventsField_RadioButton5;
        internal virtual RadioButton RadioButton6
        {
            get
            {
                return withEventsField_RadioButton6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton6 = value;
            }
        }

        private RadioButton withEventsField_RadioButton6;
        internal virtual RadioButton RadioButton7
        {
            get
            {
                return withEventsField_RadioButton7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton7 = value;
            }
        }

        private RadioButton withEventsField_RadioButton7;
        internal virtual RadioButton RadioButton8
        {
            get
            {
                return withEventsField_RadioButton8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton8 = value;
            }
        }

        private RadioButton withEventsField_RadioButton8;
        internal virtual Panel Panel6
        {
            get
            {
                return withEventsField_Panel6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Panel6 = value;
            }
        }

        private Panel withEventsField_Panel6;
        internal virtual RadioButton RadioButton21
        {
            get
            {
                return withEventsField_RadioButton21;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton21 = value;
            }
        }

        private RadioButton withEventsField_RadioButton21;
        internal virtual RadioButton RadioButton22
        {
            get
            {
                return withEventsField_RadioButton22;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton22 = value;
            }
        }

        private RadioButton withEventsField_RadioButton22;
        internal virtual RadioButton RadioButton23
        {
            get
            {
                return withEventsField_RadioButton23;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton23 = value;
            }
        }

        private RadioButton withEventsField_RadioButton23;
        internal virtual RadioButton RadioButton24
        {
            get
            {
                return withEventsField_RadioButton24;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton24 = value;
            }
        }

        private RadioButton withEventsField_RadioButton24;
        internal virtual Panel Panel5
        {
            get
            {
                return withEventsField_Panel5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Panel5 = value;
            }
        }

        private Panel withEventsField_Panel5;
        internal virtual RadioButton RadioButton17
        {
            get
            {
                return withEventsField_RadioButton17;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton17 = value;
            }
        }

        private RadioButton withEventsField_RadioButton17;
        internal virtual RadioButton RadioButton18
        {
            get
            {
                return withEventsField_RadioButton18;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton18 = value;
            }
        }

        private RadioButton withEventsField_RadioButton18;
        internal virtual RadioButton RadioButton19
        {
            get
            {
                return withEventsField_RadioButton19;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton19 = value;
            }
        }

        private RadioButton withEventsField_RadioButton19;
        internal virtual RadioButton RadioButton20
        {
            get
            {
                return withEventsField_RadioButton20;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton20 = value;
            }
        }

        private RadioButton withEventsField_RadioButton20;
        internal virtual Panel Panel4
        {
            get
            {
                return withEventsField_Panel4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Panel4 = value;
            }
        }

        private Panel withEventsField_Panel4;
        internal virtual RadioButton RadioButton13
        {
            get
            {
                return withEventsField_RadioButton13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton13 = value;
            }
        }

        private RadioButton withEventsField_RadioButton13;
        internal virtual RadioButton RadioButton14
        {
            get
            {
                return withEventsField_RadioButton14;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton14 = value;
            }
        }

        private RadioButton withEventsField_RadioButton14;
        internal virtual RadioButton RadioButton15
        {
            get
            {
                return withEventsField_RadioButton15;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton15 = value;
            }
        }

        private RadioButton withEventsField_RadioButton15;
        internal virtual RadioButton RadioButton16
        {
            get
            {
                return withEventsField_RadioButton16;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton16 = value;
            }
        }

        private RadioButton withEventsField_RadioButton16;
        internal virtual Panel Panel3
        {
            get
            {
                return withEventsField_Panel3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Panel3 = value;
            }
        }

        private Panel withEventsField_Panel3;
        internal virtual RadioButton RadioButton9
        {
            get
            {
                return withEventsField_RadioButton9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton9 = value;
            }
        }

        private RadioButton withEventsField_RadioButton9;
        internal virtual RadioButton RadioButton10
        {
            get
            {
                return withEventsField_RadioButton10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton10 = value;
            }
        }

        private RadioButton withEventsField_RadioButton10;
        internal virtual RadioButton RadioButton11
        {
            get
            {
                return withEventsField_RadioButton11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton11 = value;
            }
        }

        private RadioButton withEventsField_RadioButton11;
        internal virtual RadioButton RadioButton12
        {
            get
            {
                return withEventsField_RadioButton12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton12 = value;
            }
        }

        private RadioButton withEventsField_RadioButton12;
        internal virtual Label lblA6
        {
            get
            {
                return withEventsField_lblA6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_lblA6 = value;
            }
        }

        private Label withEventsField_lblA6;
        internal virtual Label lblA5
        {
            get
            {
                return withEventsField_lblA5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_lblA5 = value;
            }
        }

        private Label withEventsField_lblA5;
        internal virtual Label lblA4
        {
            get
            {
                return withEventsField_lblA4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_lblA4 = value;
            }
        }

        private Label withEventsField_lblA4;
        internal virtual Label lblA3
        {
            get
            {
                return withEventsField_lblA3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_lblA3 = value;
            }
        }

        private Label withEventsField_lblA3;
        internal virtual GroupBox GroupBox4
        {
            get
            {
                return withEventsField_GroupBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_GroupBox4 = value;
            }
        }

        private GroupBox withEventsField_GroupBox4;
        internal virtual Label lblBit0
        {
            get
            {
                return withEventsField_lblBit0;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_lblBit0 = value;
            }
        }

        private Label withEventsField_lblBit0;
        internal virtual Panel Panel9
        {
            get
            {
                return withEventsField_Panel9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Panel9 = value;
            }
        }

        private Panel withEventsField_Panel9;
        internal virtual RadioButton RadioButton33
        {
            get
            {
                return withEventsField_RadioButton33;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton33 = value;
            }
        }

        private RadioButton withEventsField_RadioButton33;
        internal virtual RadioButton RadioButton34
        {
            get
            {
                return withEventsField_RadioButton34;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton34 = value;
            }
        }

        private RadioButton withEventsField_RadioButton34;
        internal virtual RadioButton RadioButton35
        {
            get
            {
                return withEventsField_RadioButton35;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton35 = value;
            }
        }

        private RadioButton withEventsField_RadioButton35;
        internal virtual RadioButton RadioButton36
        {
            get
            {
                return withEventsField_RadioButton36;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton36 = value;
            }
        }

        private RadioButton withEventsField_RadioButton36;
        internal virtual Label Label23
        {
            get
            {
                return withEventsField_Label23;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Label23 = value;
            }
        }

        private Label withEventsField_Label23;
        internal virtual Panel Panel8
        {
            get
            {
                return withEventsField_Panel8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Panel8 = value;
            }
        }

        private Panel withEventsField_Panel8;
        internal virtual RadioButton RadioButton29
        {
            get
            {
                return withEventsField_RadioButton29;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton29 = value;
            }
        }

        private RadioButton withEventsField_RadioButton29;
        internal virtual RadioButton RadioButton30
        {
            get
            {
                return withEventsField_RadioButton30;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton30 = value;
            }
        }

        private RadioButton withEventsField_RadioButton30;
        internal virtual RadioButton RadioButton31
        {
            get
            {
                return withEventsField_RadioButton31;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton31 = value;
            }
        }

        private RadioButton withEventsField_RadioButton31;
        internal virtual RadioButton RadioButton32
        {
            get
            {
                return withEventsField_RadioButton32;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton32 = value;
            }
        }

        private RadioButton withEventsField_RadioButton32;
        internal virtual Label Label22
        {
            get
            {
                return withEventsField_Label22;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Label22 = value;
            }
        }

        private Label withEventsField_Label22;
        internal virtual Panel Panel7
        {
            get
            {
                return withEventsField_Panel7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Panel7 = value;
            }
        }

        private Panel withEventsField_Panel7;
        internal virtual RadioButton RadioButton25
        {
            get
            {
                return withEventsField_RadioButton25;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton25 = value;
            }
        }

        private RadioButton withEventsField_RadioButton25;
        internal virtual RadioButton RadioButton26
        {
            get
            {
                return withEventsField_RadioButton26;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton26 = value;
            }
        }

        private RadioButton withEventsField_RadioButton26;
        internal virtual RadioButton RadioButton27
        {
            get
            {
                return withEventsField_RadioButton27;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton27 = value;
            }
        }

        private RadioButton withEventsField_RadioButton27;
        internal virtual RadioButton RadioButton28
        {
            get
            {
                return withEventsField_RadioButton28;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RadioButton28 = value;
            }
        }

        private RadioButton withEventsField_RadioButton28;
        internal virtual Label Label19
        {
            get
            {
                return withEventsField_Label19;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Label19 = value;
            }
        }

        private Label withEventsField_Label19;
        internal virtual Label Label20
        {
            get
            {
                return withEventsField_Label20;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Label20 = value;
            }
        }

        private Label withEventsField_Label20;
        internal virtual Label Label21
        {
            get
            {
                return withEventsField_Label21;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Label21 = value;
            }
        }

        private Label withEventsField_Label21;
        internal virtual Label lblBit2
        {
            get
            {
                return withEventsField_lblBit2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_lblBit2 = value;
            }
        }

        private Label withEventsField_lblBit2;
        internal virtual Label lblBit1
        {
            get
            {
                return withEventsField_lblBit1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_lblBit1 = value;
            }
        }

        private Label withEventsField_lblBit1;
        internal virtual Label lblIgnore2
        {
            get
            {
                return withEventsField_lblIgnore2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_lblIgnore2 = value;
            }
        }

        private Label withEventsField_lblIgnore2;
        internal virtual Label lblFlip2
        {
            get
            {
                return withEventsField_lblFlip2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_lblFlip2 = value;
            }
        }

        private Label withEventsField_lblFlip2;
        internal virtual CheckBox chkDelTurn
        {
            get
            {
                return withEventsField_chkDelTurn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(chkDelTurn_CheckedChanged);
                if (withEventsField_chkDelTurn is object)
                {
                    withEventsField_chkDelTurn.CheckedChanged -= eventHandler;
                }

                withEventsField_chkDelTurn = value;
                if (withEventsField_chkDelTurn is object)
                {
                    withEventsField_chkDelTurn.CheckedChanged += eventHandler;
                }
            }
        }

        private CheckBox withEventsField_chkDelTurn;
        internal virtual CheckBox chkDelStatus
        {
            get
            {
                return withEventsField_chkDelStatus;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(chkDelStatus_CheckedChanged);
                if (withEventsField_chkDelStatus is object)
                {
                    withEventsField_chkDelStatus.CheckedChanged -= eventHandler;
                }

                withEventsField_chkDelStatus = value;
                if (withEventsField_chkDelStatus is object)
                {
                    withEventsField_chkDelStatus.CheckedChanged += eventHandler;
                }
            }
        }

        private CheckBox withEventsField_chkDelStatus;
    }
}
