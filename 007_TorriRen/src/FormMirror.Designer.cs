using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace TorriRen
{
    public partial class FormMirror : System.Windows.Forms.Form
    {

        // 窗体重写 dispose,用于清理组件列表。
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

        // 创建工具窗体所必需的
        private System.ComponentModel.IContainer components;

        // 注意: 以下过程是 Windows 窗体设计器所必需的
        // 可以使用 Windows 窗体设计器修改它。
        // 不要使用代码编辑器修改它。

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMirror));
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.OK_Button = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.ListView1 = new System.Windows.Forms.ListView();
            this.ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Button5 = new System.Windows.Forms.Button();
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.ComboBox3 = new System.Windows.Forms.ComboBox();
            this.ComboBox2 = new System.Windows.Forms.ComboBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Button4 = new System.Windows.Forms.Button();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.picMirrorZ = new System.Windows.Forms.PictureBox();
            this.picMirrorX = new System.Windows.Forms.PictureBox();
            this.picMirrorY = new System.Windows.Forms.PictureBox();
            this.CheckBox2 = new System.Windows.Forms.CheckBox();
            this.CheckBox1 = new System.Windows.Forms.CheckBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.RadioButton3 = new System.Windows.Forms.RadioButton();
            this.RadioButton2 = new System.Windows.Forms.RadioButton();
            this.RadioButton1 = new System.Windows.Forms.RadioButton();
            this.TableLayoutPanel1.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picMirrorZ).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picMirrorX).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picMirrorY).BeginInit();
            this.SuspendLayout();
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.TableLayoutPanel1.ColumnCount = 2;
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel1.Controls.Add(this.OK_Button, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.Cancel_Button, 1, 0);
            this.TableLayoutPanel1.Location = new System.Drawing.Point(498, 326);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 1;
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel1.Size = new System.Drawing.Size(146, 29);
            this.TableLayoutPanel1.TabIndex = 24;
            // 
            // OK_Button
            // 
            this.OK_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.OK_Button.Location = new System.Drawing.Point(3, 3);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(67, 23);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.Text = "执行处理";
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(76, 3);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(67, 23);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "取  消";
            this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Location = new System.Drawing.Point(12, 328);
            this.ProgressBar1.Maximum = 20;
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(632, 25);
            this.ProgressBar1.Step = 1;
            this.ProgressBar1.TabIndex = 25;
            this.ProgressBar1.UseWaitCursor = true;
            this.ProgressBar1.Visible = false;
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.ListView1);
            this.GroupBox3.Controls.Add(this.Label13);
            this.GroupBox3.Controls.Add(this.Label1);
            this.GroupBox3.Controls.Add(this.Button5);
            this.GroupBox3.Controls.Add(this.ComboBox1);
            this.GroupBox3.Controls.Add(this.GroupBox1);
            this.GroupBox3.Controls.Add(this.Button4);
            this.GroupBox3.Location = new System.Drawing.Point(12, 12);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(374, 311);
            this.GroupBox3.TabIndex = 26;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "要处理的程序";
            // 
            // ListView1
            // 
            this.ListView1.CheckBoxes = true;
            this.ListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnHeader1,
            this.ColumnHeader2,
            this.ColumnHeader3,
            this.ColumnHeader4,
            this.ColumnHeader5,
            this.ColumnHeader6,
            this.ColumnHeader7});
            this.ListView1.FullRowSelect = true;
            this.ListView1.GridLines = true;
            this.ListView1.Location = new System.Drawing.Point(9, 95);
            this.ListView1.Name = "ListView1";
            this.ListView1.ShowItemToolTips = true;
            this.ListView1.Size = new System.Drawing.Size(357, 176);
            this.ListView1.TabIndex = 3;
            this.ListView1.UseCompatibleStateImageBehavior = false;
            this.ListView1.View = System.Windows.Forms.View.Details;
            this.ListView1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ListView1_ItemCheck);
            this.ListView1.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.ListView1_ItemChecked);
            // 
            // ColumnHeader1
            // 
            this.ColumnHeader1.Text = "程序名";
            this.ColumnHeader1.Width = 80;
            // 
            // ColumnHeader2
            // 
            this.ColumnHeader2.Text = "主程序链接";
            this.ColumnHeader2.Width = 100;
            // 
            // ColumnHeader3
            // 
            this.ColumnHeader3.Text = "刀具";
            this.ColumnHeader3.Width = 36;
            // 
            // ColumnHeader4
            // 
            this.ColumnHeader4.Text = "用户坐标";
            this.ColumnHeader4.Width = 36;
            // 
            // ColumnHeader5
            // 
            this.ColumnHeader5.Text = "刀路路径";
            this.ColumnHeader5.Width = 200;
            // 
            // ColumnHeader6
            // 
            this.ColumnHeader6.Text = "反读无";
            this.ColumnHeader6.Width = 0;
            // 
            // ColumnHeader7
            // 
            this.ColumnHeader7.Text = "反读真指向";
            this.ColumnHeader7.Width = 0;
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Location = new System.Drawing.Point(241, 283);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(87, 13);
            this.Label13.TabIndex = 14;
            this.Label13.Text = "选择了 0 个程序";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(15, 16);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(91, 13);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "要处理的程序：";
            // 
            // Button5
            // 
            this.Button5.Location = new System.Drawing.Point(9, 277);
            this.Button5.Name = "Button5";
            this.Button5.Size = new System.Drawing.Size(110, 25);
            this.Button5.TabIndex = 13;
            this.Button5.Text = "处理选定的程序";
            this.Button5.UseVisualStyleBackColor = true;
            this.Button5.Click += new System.EventHandler(this.Button5_Click);
            // 
            // ComboBox1
            // 
            this.ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Items.AddRange(new object[] {
            "当前程序",
            "当前刀具",
            "当前基座",
            "全部程序",
            "全部刀具"});
            this.ComboBox1.Location = new System.Drawing.Point(136, 13);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(151, 21);
            this.ComboBox1.TabIndex = 0;
            this.ComboBox1.SelectedIndexChanged += new System.EventHandler(this.ComboBox1_SelectedIndexChanged);
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.Label12);
            this.GroupBox1.Controls.Add(this.TextBox1);
            this.GroupBox1.Controls.Add(this.ComboBox3);
            this.GroupBox1.Controls.Add(this.ComboBox2);
            this.GroupBox1.Controls.Add(this.Label11);
            this.GroupBox1.Controls.Add(this.Label10);
            this.GroupBox1.Controls.Add(this.Label9);
            this.GroupBox1.Location = new System.Drawing.Point(9, 40);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(357, 49);
            this.GroupBox1.TabIndex = 6;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "筛选";
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(6, 22);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(35, 13);
            this.Label12.TabIndex = 10;
            this.Label12.Text = "程序名";
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(47, 19);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(126, 20);
            this.TextBox1.TabIndex = 9;
            this.TextBox1.TextChanged += new System.EventHandler(this.TextBox1_TextChanged);
            // 
            // ComboBox3
            // 
            this.ComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox3.FormattingEnabled = true;
            this.ComboBox3.Items.AddRange(new object[] {
            "未指定",
            "全部",
            "需要处理",
            "刀具:1",
            "刀具:2",
            "刀具:3",
            "刀具:4",
            "刀具:5",
            "刀具:=1",
            "刀具:=2",
            "刀具:=3",
            "刀具:=4",
            "刀具:=5",
            "刀具:=6",
            "刀具:=7",
            "刀具:=8",
            "刀具:_6",
            "刀具:_7",
            "刀具:_8",
            "刀具:_9",
            "刀具:_10",
            "刀具:_11",
            "刀具:_12",
            "刀具:=10",
            "刀具:=20",
            "刀具:=30",
            "刀具:=40",
            "刀具:=50",
            "刀具:=60",
            "刀具:=70",
            "刀具:$1",
            "刀具:$2",
            "刀具:$3",
            "刀具:$4"});
            this.ComboBox3.Location = new System.Drawing.Point(297, 18);
            this.ComboBox3.Margin = new System.Windows.Forms.Padding(0);
            this.ComboBox3.Name = "ComboBox3";
            this.ComboBox3.Size = new System.Drawing.Size(40, 21);
            this.ComboBox3.TabIndex = 8;
            this.ComboBox3.SelectedIndexChanged += new System.EventHandler(this.ComboBox3_SelectedIndexChanged);
            // 
            // ComboBox2
            // 
            this.ComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox2.FormattingEnabled = true;
            this.ComboBox2.Items.AddRange(new object[] {
            "未指定",
            "全部",
            "需要处理",
            "刀具:1",
            "刀具:2",
            "刀具:3",
            "刀具:4",
            "刀具:5",
            "刀具:=1",
            "刀具:=2",
            "刀具:=3",
            "刀具:=4",
            "刀具:=5",
            "刀具:=6",
            "刀具:=7",
            "刀具:=8",
            "刀具:_6",
            "刀具:_7",
            "刀具:_8",
            "刀具:_9",
            "刀具:_10",
            "刀具:_11",
            "刀具:_12",
            "刀具:=10",
            "刀具:=20",
            "刀具:=30",
            "刀具:=40",
            "刀具:=50",
            "刀具:=60",
            "刀具:=70",
            "刀具:$1",
            "刀具:$2",
            "刀具:$3",
            "刀具:$4"});
            this.ComboBox2.Location = new System.Drawing.Point(217, 18);
            this.ComboBox2.Margin = new System.Windows.Forms.Padding(0);
            this.ComboBox2.Name = "ComboBox2";
            this.ComboBox2.Size = new System.Drawing.Size(40, 21);
            this.ComboBox2.TabIndex = 7;
            this.ComboBox2.SelectedIndexChanged += new System.EventHandler(this.ComboBox2_SelectedIndexChanged);
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(337, 22);
            this.Label11.Margin = new System.Windows.Forms.Padding(0);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(10, 13);
            this.Label11.TabIndex = 6;
            this.Label11.Text = "：";
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(257, 22);
            this.Label10.Margin = new System.Windows.Forms.Padding(0);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(40, 13);
            this.Label10.TabIndex = 4;
            this.Label10.Text = "刀具号";
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(186, 22);
            this.Label9.Margin = new System.Windows.Forms.Padding(0);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(31, 13);
            this.Label9.TabIndex = 3;
            this.Label9.Text = "用户坐标：";
            // 
            // Button4
            // 
            this.Button4.Location = new System.Drawing.Point(125, 277);
            this.Button4.Name = "Button4";
            this.Button4.Size = new System.Drawing.Size(110, 25);
            this.Button4.TabIndex = 12;
            this.Button4.Text = "...";
            this.Button4.UseVisualStyleBackColor = true;
            this.Button4.Click += new System.EventHandler(this.Button4_Click);
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.picMirrorZ);
            this.GroupBox2.Controls.Add(this.picMirrorX);
            this.GroupBox2.Controls.Add(this.picMirrorY);
            this.GroupBox2.Controls.Add(this.CheckBox2);
            this.GroupBox2.Controls.Add(this.CheckBox1);
            this.GroupBox2.Controls.Add(this.Label2);
            this.GroupBox2.Controls.Add(this.RadioButton3);
            this.GroupBox2.Controls.Add(this.RadioButton2);
            this.GroupBox2.Controls.Add(this.RadioButton1);
            this.GroupBox2.Location = new System.Drawing.Point(392, 12);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(252, 311);
            this.GroupBox2.TabIndex = 27;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "镜像方式";
            // 
            // picMirrorZ
            // 
            this.picMirrorZ.Image = (System.Drawing.Image)resources.GetObject("picMirrorZ.Image");
            this.picMirrorZ.Location = new System.Drawing.Point(17, 19);
            this.picMirrorZ.Name = "picMirrorZ";
            this.picMirrorZ.Size = new System.Drawing.Size(220, 198);
            this.picMirrorZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picMirrorZ.TabIndex = 8;
            this.picMirrorZ.TabStop = false;
            this.picMirrorZ.Visible = false;
            // 
            // picMirrorX
            // 
            this.picMirrorX.Image = (System.Drawing.Image)resources.GetObject("picMirrorX.Image");
            this.picMirrorX.Location = new System.Drawing.Point(9, 19);
            this.picMirrorX.Name = "picMirrorX";
            this.picMirrorX.Size = new System.Drawing.Size(231, 198);
            this.picMirrorX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picMirrorX.TabIndex = 7;
            this.picMirrorX.TabStop = false;
            this.picMirrorX.Visible = false;
            // 
            // picMirrorY
            // 
            this.picMirrorY.Image = (System.Drawing.Image)resources.GetObject("picMirrorY.Image");
            this.picMirrorY.Location = new System.Drawing.Point(56, 19);
            this.picMirrorY.Name = "picMirrorY";
            this.picMirrorY.Size = new System.Drawing.Size(139, 198);
            this.picMirrorY.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picMirrorY.TabIndex = 6;
            this.picMirrorY.TabStop = false;
            // 
            // CheckBox2
            // 
            this.CheckBox2.AutoSize = true;
            this.CheckBox2.Checked = true;
            this.CheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBox2.Location = new System.Drawing.Point(9, 277);
            this.CheckBox2.Name = "CheckBox2";
            this.CheckBox2.Size = new System.Drawing.Size(94, 17);
            this.CheckBox2.TabIndex = 5;
            this.CheckBox2.Text = "加镜像运行指令";
            this.CheckBox2.UseVisualStyleBackColor = true;
            // 
            // CheckBox1
            // 
            this.CheckBox1.AutoSize = true;
            this.CheckBox1.Checked = true;
            this.CheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBox1.Location = new System.Drawing.Point(9, 254);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Size = new System.Drawing.Size(110, 17);
            this.CheckBox1.TabIndex = 4;
            this.CheckBox1.Text = "每线条新数据段分行写入";
            this.CheckBox1.UseVisualStyleBackColor = true;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(6, 225);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(26, 13);
            this.Label2.TabIndex = 3;
            this.Label2.Text = "镜像轴：";
            // 
            // RadioButton3
            // 
            this.RadioButton3.AutoSize = true;
            this.RadioButton3.Location = new System.Drawing.Point(124, 223);
            this.RadioButton3.Name = "RadioButton3";
            this.RadioButton3.Size = new System.Drawing.Size(32, 17);
            this.RadioButton3.TabIndex = 2;
            this.RadioButton3.Text = "X&&Z";
            this.RadioButton3.UseVisualStyleBackColor = true;
            this.RadioButton3.CheckedChanged += new System.EventHandler(this.RadioButton3_CheckedChanged);
            // 
            // RadioButton2
            // 
            this.RadioButton2.AutoSize = true;
            this.RadioButton2.Checked = true;
            this.RadioButton2.Location = new System.Drawing.Point(86, 223);
            this.RadioButton2.Name = "RadioButton2";
            this.RadioButton2.Size = new System.Drawing.Size(32, 17);
            this.RadioButton2.TabIndex = 1;
            this.RadioButton2.TabStop = true;
            this.RadioButton2.Text = "Y&&Z";
            this.RadioButton2.UseVisualStyleBackColor = true;
            this.RadioButton2.CheckedChanged += new System.EventHandler(this.RadioButton2_CheckedChanged);
            // 
            // RadioButton1
            // 
            this.RadioButton1.AutoSize = true;
            this.RadioButton1.Location = new System.Drawing.Point(46, 223);
            this.RadioButton1.Name = "RadioButton1";
            this.RadioButton1.Size = new System.Drawing.Size(32, 17);
            this.RadioButton1.TabIndex = 0;
            this.RadioButton1.Text = "X&&Y";
            this.RadioButton1.UseVisualStyleBackColor = true;
            this.RadioButton1.CheckedChanged += new System.EventHandler(this.RadioButton1_CheckedChanged);
            // 
            // FormMirror
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new System.Drawing.Size(656, 367);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.GroupBox3);
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.TableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMirror";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "镜像程序";
            this.TableLayoutPanel1.ResumeLayout(false);
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.picMirrorZ).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picMirrorX).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picMirrorY).EndInit();
            this.ResumeLayout(false);

        }
        internal TableLayoutPanel TableLayoutPanel1;
        internal Button OK_Button;

        internal Button Cancel_Button;
        internal ProgressBar ProgressBar1;
        internal GroupBox GroupBox3;
        internal ListView ListView1;
        internal ColumnHeader ColumnHeader1;
        internal ColumnHeader ColumnHeader2;
        internal ColumnHeader ColumnHeader3;
        internal ColumnHeader ColumnHeader4;
        internal ColumnHeader ColumnHeader5;
        internal ColumnHeader ColumnHeader6;
        internal ColumnHeader ColumnHeader7;
        internal Label Label13;
        internal Label Label1;
        internal Button Button5;
        internal ComboBox ComboBox1;
        internal GroupBox GroupBox1;
        internal Label Label12;
        internal TextBox TextBox1;
        internal ComboBox ComboBox3;
        internal ComboBox ComboBox2;
        internal Label Label11;
        internal Label Label10;
        internal Label Label9;
        internal Button Button4;
        internal GroupBox GroupBox2;
        internal CheckBox CheckBox2;
        internal CheckBox CheckBox1;
        internal Label Label2;
        internal RadioButton RadioButton3;
        internal RadioButton RadioButton2;
        internal RadioButton RadioButton1;
        internal PictureBox picMirrorY;
        internal PictureBox picMirrorX;
        internal PictureBox picMirrorZ;
    }
}
