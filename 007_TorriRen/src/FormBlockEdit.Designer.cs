using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TorriRen
{
	[
		global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated
	]
	public class FormBlockEdit : Form
	{
		private string _header;
		private bool _useWholeText;

		public FormBlockEdit()
		{
			FormClosed += this.FormBlockEdit_FormClosed;
			Load += this.FormBlockEdit_Load;
			InitializeComponent();
		}

		//Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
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

		//Wird vom Winds Form-Designer benötigt.
		private IContainer components;

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBlockEdit));
			this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.OK_Button = new System.Windows.Forms.Button();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.Label13 = new System.Windows.Forms.Label();
			this.Button5 = new System.Windows.Forms.Button();
			this.Button4 = new System.Windows.Forms.Button();
			this.ListView1 = new System.Windows.Forms.ListView();
			this.ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.ColumnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.ColumnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.gbxPtp = new System.Windows.Forms.GroupBox();
			this.CheckBox1 = new System.Windows.Forms.CheckBox();
			this.Label6 = new System.Windows.Forms.Label();
			this.txtPtpBase = new System.Windows.Forms.TextBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.txtPtpTool = new System.Windows.Forms.TextBox();
			this.lblPtpApo = new System.Windows.Forms.Label();
			this.txtPtpApo = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.txtPtpAcc = new System.Windows.Forms.TextBox();
			this.lblPtpVel = new System.Windows.Forms.Label();
			this.txtPtpVel = new System.Windows.Forms.TextBox();
			this.cbxPtpCont = new System.Windows.Forms.ComboBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.cbxPtp = new System.Windows.Forms.ComboBox();
			this.ckxPtp = new System.Windows.Forms.CheckBox();
			this.gbxLin = new System.Windows.Forms.GroupBox();
			this.CheckBox2 = new System.Windows.Forms.CheckBox();
			this.Label9 = new System.Windows.Forms.Label();
			this.txtLinBase = new System.Windows.Forms.TextBox();
			this.Label10 = new System.Windows.Forms.Label();
			this.txtLinTool = new System.Windows.Forms.TextBox();
			this.lblLinApo = new System.Windows.Forms.Label();
			this.txtLinApo = new System.Windows.Forms.TextBox();
			this.Label12 = new System.Windows.Forms.Label();
			this.txtLinAcc = new System.Windows.Forms.TextBox();
			this.lblLinVel = new System.Windows.Forms.Label();
			this.txtLinVel = new System.Windows.Forms.TextBox();
			this.cbxLinCont = new System.Windows.Forms.ComboBox();
			this.Label15 = new System.Windows.Forms.Label();
			this.cbxLin = new System.Windows.Forms.ComboBox();
			this.ckxLin = new System.Windows.Forms.CheckBox();
			this.gbxCirc = new System.Windows.Forms.GroupBox();
			this.CheckBox3 = new System.Windows.Forms.CheckBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.txtCircBase = new System.Windows.Forms.TextBox();
			this.Label11 = new System.Windows.Forms.Label();
			this.txtCircTool = new System.Windows.Forms.TextBox();
			this.Label14 = new System.Windows.Forms.Label();
			this.txtCircApo = new System.Windows.Forms.TextBox();
			this.Label16 = new System.Windows.Forms.Label();
			this.txtCircAcc = new System.Windows.Forms.TextBox();
			this.Label17 = new System.Windows.Forms.Label();
			this.txtCircVel = new System.Windows.Forms.TextBox();
			this.cbxCircCont = new System.Windows.Forms.ComboBox();
			this.Label18 = new System.Windows.Forms.Label();
			this.cbxCirc = new System.Windows.Forms.ComboBox();
			this.ckxCirc = new System.Windows.Forms.CheckBox();
			this.lblNotify = new System.Windows.Forms.Label();
			this.TableLayoutPanel1.SuspendLayout();
			this.GroupBox1.SuspendLayout();
			this.gbxPtp.SuspendLayout();
			this.gbxLin.SuspendLayout();
			this.gbxCirc.SuspendLayout();
			this.SuspendLayout();
			//
			//TableLayoutPanel1
			//
			this.TableLayoutPanel1.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
			this.TableLayoutPanel1.ColumnCount = 2;
			this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.0F));
			this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.0F));
			this.TableLayoutPanel1.Controls.Add(this.OK_Button, 0, 0);
			this.TableLayoutPanel1.Controls.Add(this.Cancel_Button, 1, 0);
			this.TableLayoutPanel1.Location = new System.Drawing.Point(593, 432);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			this.TableLayoutPanel1.RowCount = 1;
			this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50.0F));
			this.TableLayoutPanel1.Size = new Size(146, 29);
			this.TableLayoutPanel1.TabIndex = 25;
			//
			//OK_Button
			//
			this.OK_Button.Anchor = AnchorStyles.None;
			this.OK_Button.Location = new System.Drawing.Point(3, 3);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new Size(67, 23);
			this.OK_Button.TabIndex = 0;
			this.OK_Button.Text = "OK";
			//
			//Cancel_Button
			//
			this.Cancel_Button.Anchor = AnchorStyles.None;
			this.Cancel_Button.DialogResult = DialogResult.Cancel;
			this.Cancel_Button.Location = new System.Drawing.Point(76, 3);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new Size(67, 23);
			this.Cancel_Button.TabIndex = 1;
			this.Cancel_Button.Text = "Cancel";
			//
			//ProgressBar1
			//
			this.ProgressBar1.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.ProgressBar1.Location = new System.Drawing.Point(12, 434);
			this.ProgressBar1.Maximum = 20;
			this.ProgressBar1.Name = "ProgressBar1";
			this.ProgressBar1.Size = new Size(724, 25);
			this.ProgressBar1.Step = 1;
			this.ProgressBar1.TabIndex = 26;
			this.ProgressBar1.UseWaitCursor = true;
			this.ProgressBar1.Visible = false;
			//
			//GroupBox1
			//
			this.GroupBox1.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.GroupBox1.Controls.Add(this.Label13);
			this.GroupBox1.Controls.Add(this.Button5);
			this.GroupBox1.Controls.Add(this.Button4);
			this.GroupBox1.Controls.Add(this.ListView1);
			this.GroupBox1.Location = new System.Drawing.Point(12, 12);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new Size(724, 245);
			this.GroupBox1.TabIndex = 27;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Befehlstyp";
			//
			//Label13
			//
			this.Label13.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			this.Label13.AutoSize = true;
			this.Label13.Location = new System.Drawing.Point(238, 220);
			this.Label13.Name = "Label13";
			this.Label13.Size = new Size(87, 13);
			this.Label13.TabIndex = 17;
			this.Label13.Text = "0 von 0 Elementen";
			//
			//Button5
			//
			this.Button5.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			this.Button5.Location = new System.Drawing.Point(6, 214);
			this.Button5.Name = "Button5";
			this.Button5.Size = new Size(110, 25);
			this.Button5.TabIndex = 16;
			this.Button5.Text = "alle auswählen";
			this.Button5.UseVisualStyleBackColor = true;
			//
			//Button4
			//
			this.Button4.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			this.Button4.Location = new System.Drawing.Point(122, 214);
			this.Button4.Name = "Button4";
			this.Button4.Size = new Size(110, 25);
			this.Button4.TabIndex = 15;
			this.Button4.Text = "alle abwählen";
			this.Button4.UseVisualStyleBackColor = true;
			//
			//ListView1
			//
			this.ListView1.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.ListView1.CheckBoxes = true;
			this.ListView1.Columns.AddRange(new ColumnHeader[]{this.ColumnHeader1, this.ColumnHeader2, this.ColumnHeader3});
			this.ListView1.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte("0"));
			this.ListView1.FullRowSelect = true;
			this.ListView1.HeaderStyle = ColumnHeaderStyle.None;
			this.ListView1.HideSelection = false;
			this.ListView1.Location = new System.Drawing.Point(6, 19);
			this.ListView1.Name = "ListView1";
			this.ListView1.Size = new Size(712, 189);
			this.ListView1.TabIndex = 0;
			this.ListView1.UseCompatibleStateImageBehavior = false;
			this.ListView1.View = View.Details;
			//
			//ColumnHeader1
			//
			this.ColumnHeader1.Text = "Befehlszeile";
			this.ColumnHeader1.Width = 590;
			//
			//ColumnHeader2
			//
			this.ColumnHeader2.Text = "Zusatz";
			this.ColumnHeader2.Width = 0;
			//
			//ColumnHeader3
			//
			this.ColumnHeader3.Text = "Befehl";
			this.ColumnHeader3.Width = 0;
			//
			//gbxPtp
			//
			this.gbxPtp.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.gbxPtp.Controls.Add(this.CheckBox1);
			this.gbxPtp.Controls.Add(this.Label6);
			this.gbxPtp.Controls.Add(this.txtPtpBase);
			this.gbxPtp.Controls.Add(this.Label5);
			this.gbxPtp.Controls.Add(this.txtPtpTool);
			this.gbxPtp.Controls.Add(this.lblPtpApo);
			this.gbxPtp.Controls.Add(this.txtPtpApo);
			this.gbxPtp.Controls.Add(this.Label3);
			this.gbxPtp.Controls.Add(this.txtPtpAcc);
			this.gbxPtp.Controls.Add(this.lblPtpVel);
			this.gbxPtp.Controls.Add(this.txtPtpVel);
			this.gbxPtp.Controls.Add(this.cbxPtpCont);
			this.gbxPtp.Controls.Add(this.Label1);
			this.gbxPtp.Controls.Add(this.cbxPtp);
			this.gbxPtp.Location = new System.Drawing.Point(12, 263);
			this.gbxPtp.Name = "gbxPtp";
			this.gbxPtp.Size = new Size(724, 50);
			this.gbxPtp.TabIndex = 28;
			this.gbxPtp.TabStop = false;
			//
			//CheckBox1
			//
			this.CheckBox1.AutoSize = true;
			this.CheckBox1.Enabled = false;
			this.CheckBox1.Location = new System.Drawing.Point(546, 23);
			this.CheckBox1.Name = "CheckBox1";
			this.CheckBox1.Size = new Size(160, 17);
			this.CheckBox1.TabIndex = 14;
			this.CheckBox1.Text = "nur geänderte B./T./A. ändern";
			this.CheckBox1.UseVisualStyleBackColor = true;
			this.CheckBox1.Visible = false;
			//
			//Label6
			//
			this.Label6.AutoSize = true;
			this.Label6.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.Label6.Location = new System.Drawing.Point(532, 23);
			this.Label6.Margin = new Padding(0);
			this.Label6.Name = "Label6";
			this.Label6.Size = new Size(11, 15);
			this.Label6.TabIndex = 13;
			this.Label6.Text = "A";
			//
			//txtPtpBase
			//
			this.txtPtpBase.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.txtPtpBase.Location = new System.Drawing.Point(510, 20);
			this.txtPtpBase.Margin = new Padding(0);
			this.txtPtpBase.Name = "txtPtpBase";
			this.txtPtpBase.Size = new Size(22, 21);
			this.txtPtpBase.TabIndex = 12;
			//
			//Label5
			//
			this.Label5.AutoSize = true;
			this.Label5.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.Label5.Location = new System.Drawing.Point(460, 23);
			this.Label5.Margin = new Padding(0);
			this.Label5.Name = "Label5";
			this.Label5.Size = new Size(50, 15);
			this.Label5.TabIndex = 11;
			this.Label5.Text = "C-DIS";
			//
			//txtPtpTool
			//
			this.txtPtpTool.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.txtPtpTool.Location = new System.Drawing.Point(438, 20);
			this.txtPtpTool.Margin = new Padding(0);
			this.txtPtpTool.Name = "txtPtpTool";
			this.txtPtpTool.Size = new Size(22, 21);
			this.txtPtpTool.TabIndex = 10;
			//
			//lblPtpApo
			//
			this.lblPtpApo.AutoSize = true;
			this.lblPtpApo.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.lblPtpApo.Location = new System.Drawing.Point(377, 23);
			this.lblPtpApo.Margin = new Padding(0);
			this.lblPtpApo.Name = "lblPtpApo";
			this.lblPtpApo.Size = new Size(61, 15);
			this.lblPtpApo.TabIndex = 9;
			this.lblPtpApo.Text = "BAS(#____";
			//
			//txtPtpApo
			//
			this.txtPtpApo.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.txtPtpApo.Location = new System.Drawing.Point(345, 20);
			this.txtPtpApo.Margin = new Padding(0);
			this.txtPtpApo.Name = "txtPtpApo";
			this.txtPtpApo.Size = new Size(32, 21);
			this.txtPtpApo.TabIndex = 8;
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.Label3.Location = new System.Drawing.Point(294, 23);
			this.Label3.Margin = new Padding(0);
			this.Label3.Name = "Label3";
			this.Label3.Size = new Size(51, 15);
			this.Label3.TabIndex = 7;
			this.Label3.Text = "TOOL(#";
			//
			//txtPtpAcc
			//
			this.txtPtpAcc.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.txtPtpAcc.Location = new System.Drawing.Point(262, 20);
			this.txtPtpAcc.Margin = new Padding(0);
			this.txtPtpAcc.Name = "txtPtpAcc";
			this.txtPtpAcc.Size = new Size(32, 21);
			this.txtPtpAcc.TabIndex = 6;
			//
			//lblPtpVel
			//
			this.lblPtpVel.AutoSize = true;
			this.lblPtpVel.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.lblPtpVel.Location = new System.Drawing.Point(199, 23);
			this.lblPtpVel.Margin = new Padding(0);
			this.lblPtpVel.Name = "lblPtpVel";
			this.lblPtpVel.Size = new Size(63, 15);
			this.lblPtpVel.TabIndex = 5;
			this.lblPtpVel.Text = "$APO.CDIS";
			//
			//txtPtpVel
			//
			this.txtPtpVel.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.txtPtpVel.Location = new System.Drawing.Point(167, 20);
			this.txtPtpVel.Margin = new Padding(0);
			this.txtPtpVel.Name = "txtPtpVel";
			this.txtPtpVel.Size = new Size(32, 21);
			this.txtPtpVel.TabIndex = 4;
			//
			//cbxPtpCont
			//
			this.cbxPtpCont.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbxPtpCont.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.cbxPtpCont.FormattingEnabled = true;
			this.cbxPtpCont.Items.AddRange(new Object[]{"VAL", "", "LIM"});
			this.cbxPtpCont.Location = new System.Drawing.Point(60, 19);
			this.cbxPtpCont.Margin = new Padding(1, 3, 1, 3);
			this.cbxPtpCont.Name = "cbxPtpCont";
			this.cbxPtpCont.Size = new Size(75, 23);
			this.cbxPtpCont.TabIndex = 3;
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.Label1.Location = new System.Drawing.Point(136, 23);
			this.Label1.Margin = new Padding(0);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(31, 15);
			this.Label1.TabIndex = 2;
			this.Label1.Text = "PTP";
			//
			//cbxPtp
			//
			this.cbxPtp.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbxPtp.Enabled = false;
			this.cbxPtp.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.cbxPtp.FormattingEnabled = true;
			this.cbxPtp.Items.AddRange(new Object[]{"", "C_PTP"});
			this.cbxPtp.Location = new System.Drawing.Point(8, 19);
			this.cbxPtp.Margin = new Padding(1, 3, 1, 3);
			this.cbxPtp.Name = "cbxPtp";
			this.cbxPtp.Size = new Size(50, 23);
			this.cbxPtp.TabIndex = 0;
			//
			//ckxPtp
			//
			this.ckxPtp.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			this.ckxPtp.AutoSize = true;
			this.ckxPtp.Checked = true;
			this.ckxPtp.CheckState = CheckState.Checked;
			this.ckxPtp.Location = new System.Drawing.Point(20, 263);
			this.ckxPtp.Name = "ckxPtp";
			this.ckxPtp.Size = new Size(80, 17);
			this.ckxPtp.TabIndex = 1;
			this.ckxPtp.Text = "PTP-Ziele:";
			this.ckxPtp.UseVisualStyleBackColor = true;
			//
			//gbxLin
			//
			this.gbxLin.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.gbxLin.Controls.Add(this.CheckBox2);
			this.gbxLin.Controls.Add(this.Label9);
			this.gbxLin.Controls.Add(this.txtLinBase);
			this.gbxLin.Controls.Add(this.Label10);
			this.gbxLin.Controls.Add(this.txtLinTool);
			this.gbxLin.Controls.Add(this.lblLinApo);
			this.gbxLin.Controls.Add(this.txtLinApo);
			this.gbxLin.Controls.Add(this.Label12);
			this.gbxLin.Controls.Add(this.txtLinAcc);
			this.gbxLin.Controls.Add(this.lblLinVel);
			this.gbxLin.Controls.Add(this.txtLinVel);
			this.gbxLin.Controls.Add(this.cbxLinCont);
			this.gbxLin.Controls.Add(this.Label15);
			this.gbxLin.Controls.Add(this.cbxLin);
			this.gbxLin.Location = new System.Drawing.Point(12, 319);
			this.gbxLin.Name = "gbxLin";
			this.gbxLin.Size = new Size(724, 50);
			this.gbxLin.TabIndex = 29;
			this.gbxLin.TabStop = false;
			//
			//CheckBox2
			//
			this.CheckBox2.AutoSize = true;
			this.CheckBox2.Enabled = false;
			this.CheckBox2.Location = new System.Drawing.Point(546, 23);
			this.CheckBox2.Name = "CheckBox2";
			this.CheckBox2.Size = new Size(160, 17);
			this.CheckBox2.TabIndex = 15;
			this.CheckBox2.Text = "nur geänderte B./T./A. ändern";
			this.CheckBox2.UseVisualStyleBackColor = true;
			this.CheckBox2.Visible = false;
			//
			//Label9
			//
			this.Label9.AutoSize = true;
			this.Label9.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.Label9.Location = new System.Drawing.Point(532, 23);
			this.Label9.Margin = new Padding(0);
			this.Label9.Name = "Label9";
			this.Label9.Size = new Size(11, 15);
			this.Label9.TabIndex = 13;
			this.Label9.Text = "A";
			//
			//txtLinBase
			//
			this.txtLinBase.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.txtLinBase.Location = new System.Drawing.Point(510, 20);
			this.txtLinBase.Margin = new Padding(0);
			this.txtLinBase.Name = "txtLinBase";
			this.txtLinBase.Size = new Size(22, 21);
			this.txtLinBase.TabIndex = 12;
			//
			//Label10
			//
			this.Label10.AutoSize = true;
			this.Label10.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.Label10.Location = new System.Drawing.Point(460, 23);
			this.Label10.Margin = new Padding(0);
			this.Label10.Name = "Label10";
			this.Label10.Size = new Size(50, 15);
			this.Label10.TabIndex = 11;
			this.Label10.Text = "C-DIS";
			//
			//txtLinTool
			//
			this.txtLinTool.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.txtLinTool.Location = new System.Drawing.Point(438, 20);
			this.txtLinTool.Margin = new Padding(0);
			this.txtLinTool.Name = "txtLinTool";
			this.txtLinTool.Size = new Size(22, 21);
			this.txtLinTool.TabIndex = 10;
			//
			//lblLinApo
			//
			this.lblLinApo.AutoSize = true;
			this.lblLinApo.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.lblLinApo.Location = new System.Drawing.Point(377, 23);
			this.lblLinApo.Margin = new Padding(0);
			this.lblLinApo.Name = "lblLinApo";
			this.lblLinApo.Size = new Size(62, 15);
			this.lblLinApo.TabIndex = 9;
			this.lblLinApo.Text = "BAS(#____";
			//
			//txtLinApo
			//
			this.txtLinApo.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.txtLinApo.Location = new System.Drawing.Point(345, 20);
			this.txtLinApo.Margin = new Padding(0);
			this.txtLinApo.Name = "txtLinApo";
			this.txtLinApo.Size = new Size(32, 21);
			this.txtLinApo.TabIndex = 8;
			//
			//Label12
			//
			this.Label12.AutoSize = true;
			this.Label12.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.Label12.Location = new System.Drawing.Point(294, 23);
			this.Label12.Margin = new Padding(0);
			this.Label12.Name = "Label12";
			this.Label12.Size = new Size(51, 15);
			this.Label12.TabIndex = 7;
			this.Label12.Text = "TOOL(#";
			//
			//txtLinAcc
			//
			this.txtLinAcc.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.txtLinAcc.Location = new System.Drawing.Point(262, 20);
			this.txtLinAcc.Margin = new Padding(0);
			this.txtLinAcc.Name = "txtLinAcc";
			this.txtLinAcc.Size = new Size(32, 21);
			this.txtLinAcc.TabIndex = 6;
			//
			//lblLinVel
			//
			this.lblLinVel.AutoSize = true;
			this.lblLinVel.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.lblLinVel.Location = new System.Drawing.Point(199, 23);
			this.lblLinVel.Margin = new Padding(0);
			this.lblLinVel.Name = "lblLinVel";
			this.lblLinVel.Size = new Size(63, 15);
			this.lblLinVel.TabIndex = 5;
			this.lblLinVel.Text = "$APO.CDIS";
			//
			//txtLinVel
			//
			this.txtLinVel.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.txtLinVel.Location = new System.Drawing.Point(167, 20);
			this.txtLinVel.Margin = new Padding(0);
			this.txtLinVel.Name = "txtLinVel";
			this.txtLinVel.Size = new Size(32, 21);
			this.txtLinVel.TabIndex = 4;
			//
			//cbxLinCont
			//
			this.cbxLinCont.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbxLinCont.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.cbxLinCont.FormattingEnabled = true;
			this.cbxLinCont.Items.AddRange(new Object[]{"VAL", "", "LIM"});
			this.cbxLinCont.Location = new System.Drawing.Point(60, 19);
			this.cbxLinCont.Margin = new Padding(1, 3, 1, 3);
			this.cbxLinCont.Name = "cbxLinCont";
			this.cbxLinCont.Size = new Size(75, 23);
			this.cbxLinCont.TabIndex = 3;
			//
			//Label15
			//
			this.Label15.AutoSize = true;
			this.Label15.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.Label15.Location = new System.Drawing.Point(136, 23);
			this.Label15.Margin = new Padding(0);
			this.Label15.Name = "Label15";
			this.Label15.Size = new Size(31, 15);
			this.Label15.TabIndex = 2;
			this.Label15.Text = "PTP";
			//
			//cbxLin
			//
			this.cbxLin.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbxLin.Enabled = false;
			this.cbxLin.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.cbxLin.FormattingEnabled = true;
			this.cbxLin.Items.AddRange(new Object[]{"C_PTP", ""});
			this.cbxLin.Location = new System.Drawing.Point(8, 19);
			this.cbxLin.Margin = new Padding(1, 3, 1, 3);
			this.cbxLin.Name = "cbxLin";
			this.cbxLin.Size = new Size(50, 23);
			this.cbxLin.TabIndex = 0;
			//
			//ckxLin
			//
			this.ckxLin.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			this.ckxLin.AutoSize = true;
			this.ckxLin.Checked = true;
			this.ckxLin.CheckState = CheckState.Checked;
			this.ckxLin.Location = new System.Drawing.Point(20, 319);
			this.ckxLin.Name = "ckxLin";
			this.ckxLin.Size = new Size(72, 17);
			this.ckxLin.TabIndex = 1;
			this.ckxLin.Text = "LIN-Ziel:";
			this.ckxLin.UseVisualStyleBackColor = true;
			//
			//gbxCirc
			//
			this.gbxCirc.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.gbxCirc.Controls.Add(this.CheckBox3);
			this.gbxCirc.Controls.Add(this.Label4);
			this.gbxCirc.Controls.Add(this.txtCircBase);
			this.gbxCirc.Controls.Add(this.Label11);
			this.gbxCirc.Controls.Add(this.txtCircTool);
			this.gbxCirc.Controls.Add(this.Label14);
			this.gbxCirc.Controls.Add(this.txtCircApo);
			this.gbxCirc.Controls.Add(this.Label16);
			this.gbxCirc.Controls.Add(this.txtCircAcc);
			this.gbxCirc.Controls.Add(this.Label17);
			this.gbxCirc.Controls.Add(this.txtCircVel);
			this.gbxCirc.Controls.Add(this.cbxCircCont);
			this.gbxCirc.Controls.Add(this.Label18);
			this.gbxCirc.Controls.Add(this.cbxCirc);
			this.gbxCirc.Location = new System.Drawing.Point(12, 375);
			this.gbxCirc.Name = "gbxCirc";
			this.gbxCirc.Size = new Size(724, 50);
			this.gbxCirc.TabIndex = 30;
			this.gbxCirc.TabStop = false;
			//
			//CheckBox3
			//
			this.CheckBox3.AutoSize = true;
			this.CheckBox3.Enabled = false;
			this.CheckBox3.Location = new System.Drawing.Point(546, 23);
			this.CheckBox3.Name = "CheckBox3";
			this.CheckBox3.Size = new Size(160, 17);
			this.CheckBox3.TabIndex = 15;
			this.CheckBox3.Text = "nur geänderte B./T./A. ändern";
			this.CheckBox3.UseVisualStyleBackColor = true;
			this.CheckBox3.Visible = false;
			//
			//Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.Label4.Location = new System.Drawing.Point(532, 23);
			this.Label4.Margin = new Padding(0);
			this.Label4.Name = "Label4";
			this.Label4.Size = new Size(11, 15);
			this.Label4.TabIndex = 13;
			this.Label4.Text = "A";
			//
			//txtCircBase
			//
			this.txtCircBase.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.txtCircBase.Location = new System.Drawing.Point(510, 20);
			this.txtCircBase.Margin = new Padding(0);
			this.txtCircBase.Name = "txtCircBase";
			this.txtCircBase.Size = new Size(22, 21);
			this.txtCircBase.TabIndex = 12;
			//
			//Label11
			//
			this.Label11.AutoSize = true;
			this.Label11.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.Label11.Location = new System.Drawing.Point(460, 23);
			this.Label11.Margin = new Padding(0);
			this.Label11.Name = "Label11";
			this.Label11.Size = new Size(50, 15);
			this.Label11.TabIndex = 11;
			this.Label11.Text = "C-DIS";
			//
			//txtCircTool
			//
			this.txtCircTool.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.txtCircTool.Location = new System.Drawing.Point(438, 20);
			this.txtCircTool.Margin = new Padding(0);
			this.txtCircTool.Name = "txtCircTool";
			this.txtCircTool.Size = new Size(22, 21);
			this.txtCircTool.TabIndex = 10;
			//
			//Label14
			//
			this.Label14.AutoSize = true;
			this.Label14.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.Label14.Location = new System.Drawing.Point(377, 23);
			this.Label14.Margin = new Padding(0);
			this.Label14.Name = "Label14";
			this.Label14.Size = new Size(62, 15);
			this.Label14.TabIndex = 9;
			this.Label14.Text = "BAS(#____";
			//
			//txtCircApo
			//
			this.txtCircApo.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.txtCircApo.Location = new System.Drawing.Point(345, 20);
			this.txtCircApo.Margin = new Padding(0);
			this.txtCircApo.Name = "txtCircApo";
			this.txtCircApo.Size = new Size(32, 21);
			this.txtCircApo.TabIndex = 8;
			//
			//Label16
			//
			this.Label16.AutoSize = true;
			this.Label16.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.Label16.Location = new System.Drawing.Point(294, 23);
			this.Label16.Margin = new Padding(0);
			this.Label16.Name = "Label16";
			this.Label16.Size = new Size(51, 15);
			this.Label16.TabIndex = 7;
			this.Label16.Text = "TOOL(#";
			//
			//txtCircAcc
			//
			this.txtCircAcc.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.txtCircAcc.Location = new System.Drawing.Point(262, 20);
			this.txtCircAcc.Margin = new Padding(0);
			this.txtCircAcc.Name = "txtCircAcc";
			this.txtCircAcc.Size = new Size(32, 21);
			this.txtCircAcc.TabIndex = 6;
			//
			//Label17
			//
			this.Label17.AutoSize = true;
			this.Label17.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.Label17.Location = new System.Drawing.Point(199, 23);
			this.Label17.Margin = new Padding(0);
			this.Label17.Name = "Label17";
			this.Label17.Size = new Size(63, 15);
			this.Label17.TabIndex = 5;
			this.Label17.Text = "$APO.CDIS";
			//
			//txtCircVel
			//
			this.txtCircVel.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.txtCircVel.Location = new System.Drawing.Point(167, 20);
			this.txtCircVel.Margin = new Padding(0);
			this.txtCircVel.Name = "txtCircVel";
			this.txtCircVel.Size = new Size(32, 21);
			this.txtCircVel.TabIndex = 4;
			//
			//cbxCircCont
			//
			this.cbxCircCont.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbxCircCont.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.cbxCircCont.FormattingEnabled = true;
			this.cbxCircCont.Items.AddRange(new Object[]{"VAL", "", "LIM"});
			this.cbxCircCont.Location = new System.Drawing.Point(60, 19);
			this.cbxCircCont.Margin = new Padding(1, 3, 1, 3);
			this.cbxCircCont.Name = "cbxCircCont";
			this.cbxCircCont.Size = new Size(75, 23);
			this.cbxCircCont.TabIndex = 3;
			//
			//Label18
			//
			this.Label18.AutoSize = true;
			this.Label18.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.Label18.Location = new System.Drawing.Point(136, 23);
			this.Label18.Margin = new Padding(0);
			this.Label18.Name = "Label18";
			this.Label18.Size = new Size(31, 15);
			this.Label18.TabIndex = 2;
			this.Label18.Text = "PTP";
			//
			//cbxCirc
			//
			this.cbxCirc.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbxCirc.Enabled = false;
			this.cbxCirc.Font = new System.Drawing.Font("Consolas", 9.0F, FontStyle.Bold);
			this.cbxCirc.FormattingEnabled = true;
			this.cbxCirc.Items.AddRange(new Object[]{"C_DIS"});
			this.cbxCirc.Location = new System.Drawing.Point(8, 19);
			this.cbxCirc.Margin = new Padding(1, 3, 1, 3);
			this.cbxCirc.Name = "cbxCirc";
			this.cbxCirc.Size = new Size(50, 23);
			this.cbxCirc.TabIndex = 0;
			//
			//ckxCirc
			//
			this.ckxCirc.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			this.ckxCirc.AutoSize = true;
			this.ckxCirc.Checked = true;
			this.ckxCirc.CheckState = CheckState.Checked;
			this.ckxCirc.Location = new System.Drawing.Point(20, 375);
			this.ckxCirc.Name = "ckxCirc";
			this.ckxCirc.Size = new Size(88, 17);
			this.ckxCirc.TabIndex = 1;
			this.ckxCirc.Text = "CIRC-Ziele:";
			this.ckxCirc.UseVisualStyleBackColor = true;
			//
			//lblNotify
			//
			this.lblNotify.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			this.lblNotify.AutoSize = true;
			this.lblNotify.Location = new System.Drawing.Point(176, 440);
			this.lblNotify.Name = "lblNotify";
			this.lblNotify.Size = new Size(139, 13);
			this.lblNotify.TabIndex = 31;
			this.lblNotify.Text = "Änderungen an den Daten:";
			//
			//FormBlockEdit
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(751, 473);
			this.Controls.Add(this.ProgressBar1);
			this.Controls.Add(this.ckxCirc);
			this.Controls.Add(this.ckxLin);
			this.Controls.Add(this.ckxPtp);
			this.Controls.Add(this.gbxPtp);
			this.Controls.Add(this.lblNotify);
			this.Controls.Add(this.gbxCirc);
			this.Controls.Add(this.gbxLin);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.TableLayoutPanel1);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormBlockEdit";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "FormBlockEdit";
			this.TableLayoutPanel1.ResumeLayout(false);
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.gbxPtp.ResumeLayout(false);
			this.gbxPtp.PerformLayout();
			this.gbxLin.ResumeLayout(false);
			this.gbxLin.PerformLayout();
			this.gbxCirc.ResumeLayout(false);
			this.gbxCirc.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		internal virtual TableLayoutPanel TableLayoutPanel1
		{
			get
			{
				return _TableLayoutPanel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TableLayoutPanel1 = value;
			}
		}
		[AccessedThroughProperty("TableLayoutPanel1")]
		private TableLayoutPanel _TableLayoutPanel1;

		internal virtual Button OK_Button
		{
			get
			{
				return _OK_Button;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value0 = this.OK_Button_Click;
				if (_OK_Button != null)
				{
					_OK_Button.Click -= value0;
				}
				_OK_Button = value;
				if (_OK_Button != null)
				{
					_OK_Button.Click += value0;
				}
			}
		}
		[AccessedThroughProperty("OK_Button")]
		private Button _OK_Button;

		internal virtual Button Cancel_Button
		{
			get
			{
				return _Cancel_Button;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Cancel_Button = value;
			}
		}
		[AccessedThroughProperty("Cancel_Button")]
		private Button _Cancel_Button;

		internal virtual ProgressBar ProgressBar1
		{
			get
			{
				return _ProgressBar1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ProgressBar1 = value;
			}
		}
		[AccessedThroughProperty("ProgressBar1")]
		private ProgressBar _ProgressBar1;

		internal virtual GroupBox GroupBox1
		{
			get
			{
				return _GroupBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GroupBox1 = value;
			}
		}
		[AccessedThroughProperty("GroupBox1")]
		private GroupBox _GroupBox1;

		internal virtual ListView ListView1
		{
			get
			{
				return _ListView1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				ItemCheckedEventHandler value0 = this.ListView1_ItemChecked;
				if (_ListView1 != null)
				{
					_ListView1.ItemChecked -= value0;
				}
				_ListView1 = value;
				if (_ListView1 != null)
				{
					_ListView1.ItemChecked += value0;
				}
			}
		}
		[AccessedThroughProperty("ListView1")]
		private ListView _ListView1;

		internal virtual ColumnHeader ColumnHeader1
		{
			get
			{
				return _ColumnHeader1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ColumnHeader1 = value;
			}
		}
		[AccessedThroughProperty("ColumnHeader1")]
		private ColumnHeader _ColumnHeader1;

		internal virtual ColumnHeader ColumnHeader2
		{
			get
			{
				return _ColumnHeader2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ColumnHeader2 = value;
			}
		}
		[AccessedThroughProperty("ColumnHeader2")]
		private ColumnHeader _ColumnHeader2;

		internal virtual ColumnHeader ColumnHeader3
		{
			get
			{
				return _ColumnHeader3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ColumnHeader3 = value;
			}
		}
		[AccessedThroughProperty("ColumnHeader3")]
		private ColumnHeader _ColumnHeader3;

		internal virtual Label Label13
		{
			get
			{
				return _Label13;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label13 = value;
			}
		}
		[AccessedThroughProperty("Label13")]
		private Label _Label13;

		internal virtual Button Button5
		{
			get
			{
				return _Button5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value0 = this.Button5_Click;
				if (_Button5 != null)
				{
					_Button5.Click -= value0;
				}
				_Button5 = value;
				if (_Button5 != null)
				{
					_Button5.Click += value0;
				}
			}
		}
		[AccessedThroughProperty("Button5")]
		private Button _Button5;

		internal virtual Button Button4
		{
			get
			{
				return _Button4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value0 = this.Button4_Click;
				if (_Button4 != null)
				{
					_Button4.Click -= value0;
				}
				_Button4 = value;
				if (_Button4 != null)
				{
					_Button4.Click += value0;
				}
			}
		}
		[AccessedThroughProperty("Button4")]
		private Button _Button4;

		internal virtual GroupBox gbxPtp
		{
			get
			{
				return _gbxPtp;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_gbxPtp = value;
			}
		}
		[AccessedThroughProperty("gbxPtp")]
		private GroupBox _gbxPtp;

		internal virtual CheckBox ckxPtp
		{
			get
			{
				return _ckxPtp;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value0 = this.ckxPtp_CheckedChanged;
				if (_ckxPtp != null)
				{
					_ckxPtp.CheckedChanged -= value0;
				}
				_ckxPtp = value;
				if (_ckxPtp != null)
				{
					_ckxPtp.CheckedChanged += value0;
				}
			}
		}
		[AccessedThroughProperty("ckxPtp")]
		private CheckBox _ckxPtp;

		internal virtual ComboBox cbxPtp
		{
			get
			{
				return _cbxPtp;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cbxPtp = value;
			}
		}
		[AccessedThroughProperty("cbxPtp")]
		private ComboBox _cbxPtp;

		internal virtual Label Label1
		{
			get
			{
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}
		[AccessedThroughProperty("Label1")]
		private Label _Label1;

		internal virtual Label lblPtpVel
		{
			get
			{
				return _lblPtpVel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblPtpVel = value;
			}
		}
		[AccessedThroughProperty("lblPtpVel")]
		private Label _lblPtpVel;

		internal virtual TextBox txtPtpVel
		{
			get
			{
				return _txtPtpVel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtPtpVel = value;
			}
		}
		[AccessedThroughProperty("txtPtpVel")]
		private TextBox _txtPtpVel;

		internal virtual ComboBox cbxPtpCont
		{
			get
			{
				return _cbxPtpCont;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cbxPtpCont = value;
			}
		}
		[AccessedThroughProperty("cbxPtpCont")]
		private ComboBox _cbxPtpCont;

		internal virtual Label Label3
		{
			get
			{
				return _Label3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label3 = value;
			}
		}
		[AccessedThroughProperty("Label3")]
		private Label _Label3;

		internal virtual TextBox txtPtpAcc
		{
			get
			{
				return _txtPtpAcc;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtPtpAcc = value;
			}
		}
		[AccessedThroughProperty("txtPtpAcc")]
		private TextBox _txtPtpAcc;

		internal virtual Label Label6
		{
			get
			{
				return _Label6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label6 = value;
			}
		}
		[AccessedThroughProperty("Label6")]
		private Label _Label6;

		internal virtual TextBox txtPtpBase
		{
			get
			{
				return _txtPtpBase;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value0 = this.txtPtp_TextChanged;
				if (_txtPtpBase != null)
				{
					_txtPtpBase.TextChanged -= value0;
				}
				_txtPtpBase = value;
				if (_txtPtpBase != null)
				{
					_txtPtpBase.TextChanged += value0;
				}
			}
		}
		[AccessedThroughProperty("txtPtpBase")]
		private TextBox _txtPtpBase;

		internal virtual Label Label5
		{
			get
			{
				return _Label5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label5 = value;
			}
		}
		[AccessedThroughProperty("Label5")]
		private Label _Label5;

		internal virtual TextBox txtPtpTool
		{
			get
			{
				return _txtPtpTool;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value0 = this.txtPtp_TextChanged;
				if (_txtPtpTool != null)
				{
					_txtPtpTool.TextChanged -= value0;
				}
				_txtPtpTool = value;
				if (_txtPtpTool != null)
				{
					_txtPtpTool.TextChanged += value0;
				}
			}
		}
		[AccessedThroughProperty("txtPtpTool")]
		private TextBox _txtPtpTool;

		internal virtual Label lblPtpApo
		{
			get
			{
				return _lblPtpApo;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblPtpApo = value;
			}
		}
		[AccessedThroughProperty("lblPtpApo")]
		private Label _lblPtpApo;

		internal virtual TextBox txtPtpApo
		{
			get
			{
				return _txtPtpApo;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtPtpApo = value;
			}
		}
		[AccessedThroughProperty("txtPtpApo")]
		private TextBox _txtPtpApo;

		internal virtual GroupBox gbxLin
		{
			get
			{
				return _gbxLin;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_gbxLin = value;
			}
		}
		[AccessedThroughProperty("gbxLin")]
		private GroupBox _gbxLin;

		internal virtual Label Label9
		{
			get
			{
				return _Label9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label9 = value;
			}
		}
		[AccessedThroughProperty("Label9")]
		private Label _Label9;

		internal virtual TextBox txtLinBase
		{
			get
			{
				return _txtLinBase;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value0 = this.txtLin_TextChanged;
				if (_txtLinBase != null)
				{
					_txtLinBase.TextChanged -= value0;
				}
				_txtLinBase = value;
				if (_txtLinBase != null)
				{
					_txtLinBase.TextChanged += value0;
				}
			}
		}
		[AccessedThroughProperty("txtLinBase")]
		private TextBox _txtLinBase;

		internal virtual Label Label10
		{
			get
			{
				return _Label10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label10 = value;
			}
		}
		[AccessedThroughProperty("Label10")]
		private Label _Label10;

		internal virtual TextBox txtLinTool
		{
			get
			{
				return _txtLinTool;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value0 = this.txtLin_TextChanged;
				if (_txtLinTool != null)
				{
					_txtLinTool.TextChanged -= value0;
				}
				_txtLinTool = value;
				if (_txtLinTool != null)
				{
					_txtLinTool.TextChanged += value0;
				}
			}
		}
		[AccessedThroughProperty("txtLinTool")]
		private TextBox _txtLinTool;

		internal virtual Label lblLinApo
		{
			get
			{
				return _lblLinApo;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblLinApo = value;
			}
		}
		[AccessedThroughProperty("lblLinApo")]
		private Label _lblLinApo;

		internal virtual TextBox txtLinApo
		{
			get
			{
				return _txtLinApo;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtLinApo = value;
			}
		}
		[AccessedThroughProperty("txtLinApo")]
		private TextBox _txtLinApo;

		internal virtual Label Label12
		{
			get
			{
				return _Label12;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label12 = value;
			}
		}
		[AccessedThroughProperty("Label12")]
		private Label _Label12;

		internal virtual TextBox txtLinAcc
		{
			get
			{
				return _txtLinAcc;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtLinAcc = value;
			}
		}
		[AccessedThroughProperty("txtLinAcc")]
		private TextBox _txtLinAcc;

		internal virtual Label lblLinVel
		{
			get
			{
				return _lblLinVel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblLinVel = value;
			}
		}
		[AccessedThroughProperty("lblLinVel")]
		private Label _lblLinVel;

		internal virtual TextBox txtLinVel
		{
			get
			{
				return _txtLinVel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtLinVel = value;
			}
		}
		[AccessedThroughProperty("txtLinVel")]
		private TextBox _txtLinVel;

		internal virtual ComboBox cbxLinCont
		{
			get
			{
				return _cbxLinCont;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cbxLinCont = value;
			}
		}
		[AccessedThroughProperty("cbxLinCont")]
		private ComboBox _cbxLinCont;

		internal virtual Label Label15
		{
			get
			{
				return _Label15;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label15 = value;
			}
		}
		[AccessedThroughProperty("Label15")]
		private Label _Label15;

		internal virtual CheckBox ckxLin
		{
			get
			{
				return _ckxLin;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value0 = this.ckxLin_CheckedChanged;
				if (_ckxLin != null)
				{
					_ckxLin.CheckedChanged -= value0;
				}
				_ckxLin = value;
				if (_ckxLin != null)
				{
					_ckxLin.CheckedChanged += value0;
				}
			}
		}
		[AccessedThroughProperty("ckxLin")]
		private CheckBox _ckxLin;

		internal virtual ComboBox cbxLin
		{
			get
			{
				return _cbxLin;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cbxLin = value;
			}
		}
		[AccessedThroughProperty("cbxLin")]
		private ComboBox _cbxLin;

		internal virtual GroupBox gbxCirc
		{
			get
			{
				return _gbxCirc;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_gbxCirc = value;
			}
		}
		[AccessedThroughProperty("gbxCirc")]
		private GroupBox _gbxCirc;

		internal virtual Label Label4
		{
			get
			{
				return _Label4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label4 = value;
			}
		}
		[AccessedThroughProperty("Label4")]
		private Label _Label4;

		internal virtual TextBox txtCircBase
		{
			get
			{
				return _txtCircBase;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value0 = this.txtCirc_TextChanged;
				if (_txtCircBase != null)
				{
					_txtCircBase.TextChanged -= value0;
				}
				_txtCircBase = value;
				if (_txtCircBase != null)
				{
					_txtCircBase.TextChanged += value0;
				}
			}
		}
		[AccessedThroughProperty("txtCircBase")]
		private TextBox _txtCircBase;

		internal virtual Label Label11
		{
			get
			{
				return _Label11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label11 = value;
			}
		}
		[AccessedThroughProperty("Label11")]
		private Label _Label11;

		internal virtual TextBox txtCircTool
		{
			get
			{
				return _txtCircTool;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value0 = this.txtCirc_TextChanged;
				if (_txtCircTool != null)
				{
					_txtCircTool.TextChanged -= value0;
				}
				_txtCircTool = value;
				if (_txtCircTool != null)
				{
					_txtCircTool.TextChanged += value0;
				}
			}
		}
		[AccessedThroughProperty("txtCircTool")]
		private TextBox _txtCircTool;

		internal virtual Label Label14
		{
			get
			{
				return _Label14;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label14 = value;
			}
		}
		[AccessedThroughProperty("Label14")]
		private Label _Label14;

		internal virtual TextBox txtCircApo
		{
			get
			{
				return _txtCircApo;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtCircApo = value;
			}
		}
		[AccessedThroughProperty("txtCircApo")]
		private TextBox _txtCircApo;

		internal virtual Label Label16
		{
			get
			{
				return _Label16;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label16 = value;
			}
		}
		[AccessedThroughProperty("Label16")]
		private Label _Label16;

		internal virtual TextBox txtCircAcc
		{
			get
			{
				return _txtCircAcc;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtCircAcc = value;
			}
		}
		[AccessedThroughProperty("txtCircAcc")]
		private TextBox _txtCircAcc;

		internal virtual Label Label17
		{
			get
			{
				return _Label17;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label17 = value;
			}
		}
		[AccessedThroughProperty("Label17")]
		private Label _Label17;

		internal virtual TextBox txtCircVel
		{
			get
			{
				return _txtCircVel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtCircVel = value;
			}
		}
		[AccessedThroughProperty("txtCircVel")]
		private TextBox _txtCircVel;

		internal virtual ComboBox cbxCircCont
		{
			get
			{
				return _cbxCircCont;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cbxCircCont = value;
			}
		}
		[AccessedThroughProperty("cbxCircCont")]
		private ComboBox _cbxCircCont;

		internal virtual Label Label18
		{
			get
			{
				return _Label18;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label18 = value;
			}
		}
		[AccessedThroughProperty("Label18")]
		private Label _Label18;

		internal virtual CheckBox ckxCirc
		{
			get
			{
				return _ckxCirc;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value0 = this.ckxCirc_CheckedChanged;
				if (_ckxCirc != null)
				{
					_ckxCirc.CheckedChanged -= value0;
				}
				_ckxCirc = value;
				if (_ckxCirc != null)
				{
					_ckxCirc.CheckedChanged += value0;
				}
			}
		}
		[AccessedThroughProperty("ckxCirc")]
		private CheckBox _ckxCirc;

		internal virtual ComboBox cbxCirc
		{
			get
			{
				return _cbxCirc;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cbxCirc = value;
			}
		}
		[AccessedThroughProperty("cbxCirc")]
		private ComboBox _cbxCirc;

		internal virtual Label lblNotify
		{
			get
			{
				return _lblNotify;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblNotify = value;
			}
		}
		[AccessedThroughProperty("lblNotify")]
		private Label _lblNotify;

		internal virtual CheckBox CheckBox1
		{
			get
			{
				return _CheckBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_CheckBox1 = value;
			}
		}
		[AccessedThroughProperty("CheckBox1")]
		private CheckBox _CheckBox1;

		internal virtual CheckBox CheckBox2
		{
			get
			{
				return _CheckBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_CheckBox2 = value;
			}
		}
		[AccessedThroughProperty("CheckBox2")]
		private CheckBox _CheckBox2;

		internal virtual CheckBox CheckBox3
		{
			get
			{
				return _CheckBox3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_CheckBox3 = value;
			}
		}

		internal virtual Label GetNotifyLabel() { return lblNotify; }
		internal virtual Button GetSelectAllButton() { return Button5; }
		internal virtual Button GetInvertSelectionButton() { return Button4; }
		internal virtual Label GetSelectedLabel() { return Label13; }
		internal virtual Button GetOkButton() { return OK_Button; }
		internal virtual Button GetCancelButton() { return Cancel_Button; }
		internal virtual GroupBox GetBlocksGroupBox() { return GroupBox1; }
		[AccessedThroughProperty("CheckBox3")]
		private CheckBox _CheckBox3;

		private void FormBlockEdit_FormClosed(object sender, FormClosedEventArgs e)
		{
			FormMain main = AppGlobals.GetForms().GetFormMain();
			object form = this;
			main.UpdateWindowPosition(ref form);
		}

		private void FormBlockEdit_Load(object sender, EventArgs e)
		{
			try
			{
				LoadBlocks(false);
			}
			catch (Exception)
			{
			}
		}

		private void ApplyChanges()
		{
			string pointName = null;
			string continuous = null;
			string velocity = null;
			string dataName = null;
			bool isInlineForm = false;
			bool isLast = false;
			int index = 0;
			try
			{
				ProgressBar1.Maximum = ListView1.CheckedItems.Count;
				ProgressBar1.Visible = true;
				foreach (ListViewItem item in ListView1.CheckedItems)
				{
					index = checked(index + 1);
					if (index >= ListView1.CheckedItems.Count)
					{
						isLast = true;
					}
					string command = item.SubItems[2].Text;
					ParseMotionParameters(command, ref pointName, ref continuous, ref velocity, ref dataName, ref isInlineForm);
					if (ckxPtp.Checked && (command.StartsWith(StringTable.axp(291731813), StringComparison.OrdinalIgnoreCase) || command.StartsWith(StringTable.axp(291731834), StringComparison.OrdinalIgnoreCase)))
					{
						if (txtPtpVel.Text != string.Empty)
						{
							command = Strings.Replace(command, StringTable.axp(291731720) + velocity, StringTable.axp(291731720) + txtPtpVel.Text, 1, 1, CompareMethod.Binary);
							command = Strings.Replace(command, StringTable.axp(291731732) + velocity, StringTable.axp(291731732) + txtPtpVel.Text, 1, 1, CompareMethod.Binary);
							if (isInlineForm)
							{
								command = Strings.Replace(command, StringTable.axp(291731745) + velocity, StringTable.axp(291731745) + txtPtpVel.Text, 1, 1, CompareMethod.Binary);
							}
							else
							{
								command = Strings.Replace(command, StringTable.axp(291731769) + velocity, StringTable.axp(291731769) + txtPtpVel.Text, 1, 1, CompareMethod.Binary);
							}
							command = Strings.Replace(command, StringTable.axp(291727044) + velocity, StringTable.axp(291727044) + txtPtpVel.Text, 1, 1, CompareMethod.Binary);
							command = Strings.Replace(command, StringTable.axp(291727067) + velocity, StringTable.axp(291727067) + txtPtpVel.Text, 1, 1, CompareMethod.Binary);
							command = Strings.Replace(command, StringTable.axp(291727087) + velocity, StringTable.axp(291727087) + txtPtpVel.Text, 1, 1, CompareMethod.Binary);
							command = Strings.Replace(command, StringTable.axp(291727100) + velocity, StringTable.axp(291727100) + txtPtpVel.Text, 1, 1, CompareMethod.Binary);
							AppGlobals.GetForms().GetFormMain().SetValue(StringTable.axp(291726994) + dataName + StringTable.axp(291727002), txtPtpVel.Text + StringTable.axp(291727009), isLast);
						}
						if (txtPtpAcc.Text != string.Empty)
						{
							AppGlobals.GetForms().GetFormMain().SetValue(StringTable.axp(291726994) + dataName + StringTable.axp(291727022), txtPtpAcc.Text + StringTable.axp(291727009), isLast);
						}
						if (txtPtpApo.Text != string.Empty)
						{
							AppGlobals.GetForms().GetFormMain().SetValue(StringTable.axp(291726994) + dataName + StringTable.axp(291727029), txtPtpApo.Text + StringTable.axp(291727009), isLast);
						}
						if (txtPtpTool.Text != string.Empty)
						{
							command = ReplaceBetween(StringTable.axp(291726917), StringTable.axp(291726934), command, StringTable.axp(291726917) + txtPtpTool.Text + StringTable.axp(291730698));
							AppGlobals.GetForms().GetFormMain().SetValue(StringTable.axp(291726947) + pointName + StringTable.axp(291726955), txtPtpTool.Text, isLast);
						}
						if (txtPtpBase.Text != string.Empty)
						{
							command = ReplaceBetween(StringTable.axp(291726934), StringTable.axp(291726970), command, StringTable.axp(291726934) + txtPtpBase.Text + StringTable.axp(291730698));
							AppGlobals.GetForms().GetFormMain().SetValue(StringTable.axp(291726947) + pointName + StringTable.axp(291726855), txtPtpBase.Text, isLast);
						}
						if (cbxPtpCont.Text == StringTable.axp(291732366))
						{
							command = ReplaceBetween(StringTable.axp(291724062) + pointName + StringTable.axp(291724062), StringTable.axp(291731720), command, StringTable.axp(291724062) + pointName + StringTable.axp(291726870));
							if (isInlineForm)
							{
								command = Strings.Replace(command, StringTable.axp(291726882), StringTable.axp(291727299), 1, 1, CompareMethod.Text);
								command = Strings.Replace(command, StringTable.axp(291727331), StringTable.axp(291727341), 1, 1, CompareMethod.Text);
								command = Strings.Replace(command, StringTable.axp(291727349), StringTable.axp(291727235), 1, 1, CompareMethod.Text);
							}
							else
							{
								command = Strings.Replace(command, StringTable.axp(291727251), StringTable.axp(291727262), 1, 1, CompareMethod.Binary);
							}
							command = Strings.Replace(command, StringTable.axp(291727278) + pointName + StringTable.axp(291727286), StringTable.axp(291727278) + pointName, 1, 1, CompareMethod.Text);
							command = Strings.Replace(command, StringTable.axp(291727278) + pointName + StringTable.axp(291727171), StringTable.axp(291727278) + pointName, 1, 1, CompareMethod.Text);
							command = Strings.Replace(command, StringTable.axp(291727278) + pointName + StringTable.axp(291727180), StringTable.axp(291727278) + pointName + StringTable.axp(291727189), 1, 1, CompareMethod.Text);
						}
						else if (cbxPtpCont.Text == string.Empty)
						{
							command = ReplaceBetween(StringTable.axp(291724062) + pointName + StringTable.axp(291724062), StringTable.axp(291732394), command, StringTable.axp(291724062) + pointName + StringTable.axp(291724062));
							if (isInlineForm)
							{
								command = Strings.Replace(command, StringTable.axp(291727299), StringTable.axp(291726882), 1, 1, CompareMethod.Binary);
								command = Strings.Replace(command, StringTable.axp(291727331), StringTable.axp(291727341), 1, 1, CompareMethod.Text);
							}
							else
							{
								command = Strings.Replace(command, StringTable.axp(291727262), StringTable.axp(291727251), 1, 1, CompareMethod.Binary);
							}
							command = Strings.Replace(command, StringTable.axp(291727278) + pointName + StringTable.axp(291727286), StringTable.axp(291727278) + pointName, 1, 1, CompareMethod.Text);
							command = Strings.Replace(command, StringTable.axp(291727278) + pointName + StringTable.axp(291727171), StringTable.axp(291727278) + pointName, 1, 1, CompareMethod.Text);
						}
					}
					else if (ckxLin.Checked && (command.StartsWith(StringTable.axp(291727204), StringComparison.OrdinalIgnoreCase) || command.StartsWith(StringTable.axp(291727221), StringComparison.OrdinalIgnoreCase)))
					{
						if (txtLinVel.Text != string.Empty)
						{
							command = Strings.Replace(command, StringTable.axp(291731720) + velocity, StringTable.axp(291731720) + txtLinVel.Text, 1, 1, CompareMethod.Binary);
							command = Strings.Replace(command, StringTable.axp(291731732) + velocity, StringTable.axp(291731732) + txtLinVel.Text, 1, 1, CompareMethod.Binary);
							if (isInlineForm)
							{
								command = Strings.Replace(command, StringTable.axp(291727115) + velocity, StringTable.axp(291727115) + txtLinVel.Text, 1, 1, CompareMethod.Binary);
							}
							else
							{
								command = Strings.Replace(command, StringTable.axp(291731769) + velocity, StringTable.axp(291731769) + txtLinVel.Text, 1, 1, CompareMethod.Binary);
							}
							command = Strings.Replace(command, StringTable.axp(291727136) + velocity, StringTable.axp(291727136) + txtLinVel.Text, 1, 1, CompareMethod.Binary);
							command = Strings.Replace(command, StringTable.axp(291727158) + velocity, StringTable.axp(291727158) + txtLinVel.Text, 1, 1, CompareMethod.Binary);
							command = Strings.Replace(command, StringTable.axp(291726533) + velocity, StringTable.axp(291726533) + txtLinVel.Text, 1, 1, CompareMethod.Binary);
							command = Strings.Replace(command, StringTable.axp(291726549) + velocity, StringTable.axp(291726549) + txtLinVel.Text, 1, 1, CompareMethod.Binary);
							AppGlobals.GetForms().GetFormMain().SetValue(StringTable.axp(291726564) + dataName + StringTable.axp(291727002), txtLinVel.Text, isLast);
						}
						if (txtLinAcc.Text != string.Empty)
						{
							AppGlobals.GetForms().GetFormMain().SetValue(StringTable.axp(291726564) + dataName + StringTable.axp(291727022), txtLinAcc.Text, isLast);
						}
						if (txtLinApo.Text != string.Empty)
						{
							AppGlobals.GetForms().GetFormMain().SetValue(StringTable.axp(291726564) + dataName + StringTable.axp(291727029), txtLinApo.Text + StringTable.axp(291727009), isLast);
						}
						if (txtLinTool.Text != string.Empty)
						{
							command = ReplaceBetween(StringTable.axp(291726917), StringTable.axp(291726934), command, StringTable.axp(291726917) + txtLinTool.Text + StringTable.axp(291730698));
							AppGlobals.GetForms().GetFormMain().SetValue(StringTable.axp(291726947) + pointName + StringTable.axp(291726955), txtLinTool.Text, isLast);
						}
						if (txtLinBase.Text != string.Empty)
						{
							command = ReplaceBetween(StringTable.axp(291726934), StringTable.axp(291726970), command, StringTable.axp(291726934) + txtLinBase.Text + StringTable.axp(291730698));
							AppGlobals.GetForms().GetFormMain().SetValue(StringTable.axp(291726947) + pointName + StringTable.axp(291726855), txtLinBase.Text, isLast);
						}
						if (cbxLinCont.Text == StringTable.axp(291732366))
						{
							if (isInlineForm)
							{
								command = Strings.Replace(command, StringTable.axp(291726882), StringTable.axp(291727299), 1, 1, CompareMethod.Binary);
								command = Strings.Replace(command, StringTable.axp(291727331), StringTable.axp(291727341), 1, 1, CompareMethod.Text);
								command = Strings.Replace(command, StringTable.axp(291727349), StringTable.axp(291727235), 1, 1, CompareMethod.Text);
							}
							else
							{
								command = Strings.Replace(command, StringTable.axp(291727251), StringTable.axp(291726572), 1, 1, CompareMethod.Binary);
							}
							command = ReplaceBetween(StringTable.axp(291724062) + pointName + StringTable.axp(291724062), StringTable.axp(291731720), command, StringTable.axp(291724062) + pointName + StringTable.axp(291726870));
							command = Strings.Replace(command, StringTable.axp(291727278) + pointName + StringTable.axp(291727171), StringTable.axp(291727278) + pointName, 1, 1, CompareMethod.Text);
							command = Strings.Replace(command, StringTable.axp(291727278) + pointName + StringTable.axp(291727171), StringTable.axp(291727278) + pointName, 1, 1, CompareMethod.Text);
							command = Strings.Replace(command, StringTable.axp(291727278) + pointName + StringTable.axp(291727180), StringTable.axp(291727278) + pointName + StringTable.axp(291726588), 1, 1, CompareMethod.Text);
						}
						else if (cbxLinCont.Text == string.Empty)
						{
							if (isInlineForm)
							{
								command = Strings.Replace(command, StringTable.axp(291727299), StringTable.axp(291726882), 1, 1, CompareMethod.Binary);
								command = Strings.Replace(command, StringTable.axp(291727331), StringTable.axp(291727341), 1, 1, CompareMethod.Text);
							}
							else
							{
								command = Strings.Replace(command, StringTable.axp(291727251), StringTable.axp(291726572), 1, 1, CompareMethod.Binary);
							}
							command = ReplaceBetween(StringTable.axp(291724062) + pointName + StringTable.axp(291724062), StringTable.axp(291732394), command, StringTable.axp(291724062) + pointName + StringTable.axp(291724062));
							command = Strings.Replace(command, StringTable.axp(291727278) + pointName + StringTable.axp(291727171), StringTable.axp(291727278) + pointName, 1, 1, CompareMethod.Text);
							command = Strings.Replace(command, StringTable.axp(291727278) + pointName + StringTable.axp(291727171), StringTable.axp(291727278) + pointName, 1, 1, CompareMethod.Text);
						}
					}
					else if (ckxCirc.Checked && (command.StartsWith(StringTable.axp(291726481), StringComparison.OrdinalIgnoreCase) || command.StartsWith(StringTable.axp(291726503), StringComparison.OrdinalIgnoreCase)))
					{
						ParseCircParameters(command, ref pointName, ref continuous, ref velocity, ref dataName, ref isInlineForm);
						if (txtCircVel.Text != string.Empty)
						{
							if (isInlineForm)
							{
								command = Strings.Replace(command, StringTable.axp(291727115) + velocity, StringTable.axp(291727115) + txtCircVel.Text, 1, 1, CompareMethod.Binary);
							}
							else
							{
								command = Strings.Replace(command, StringTable.axp(291731769) + velocity, StringTable.axp(291731769) + txtCircVel.Text, 1, 1, CompareMethod.Binary);
							}
							command = Strings.Replace(command, StringTable.axp(291731720) + velocity, StringTable.axp(291731720) + txtCircVel.Text, 1, 1, CompareMethod.Binary);
							command = Strings.Replace(command, StringTable.axp(291731732) + velocity, StringTable.axp(291731732) + txtCircVel.Text, 1, 1, CompareMethod.Binary);
							command = Strings.Replace(command, StringTable.axp(291726522) + velocity, StringTable.axp(291726522) + txtCircVel.Text, 1, 1, CompareMethod.Binary);
							command = Strings.Replace(command, StringTable.axp(291727136) + velocity, StringTable.axp(291727136) + txtCircVel.Text, 1, 1, CompareMethod.Binary);
							command = Strings.Replace(command, StringTable.axp(291727158) + velocity, StringTable.axp(291727158) + txtCircVel.Text, 1, 1, CompareMethod.Binary);
							command = Strings.Replace(command, StringTable.axp(291726533) + velocity, StringTable.axp(291726533) + txtCircVel.Text, 1, 1, CompareMethod.Binary);
							command = Strings.Replace(command, StringTable.axp(291726549) + velocity, StringTable.axp(291726549) + txtCircVel.Text, 1, 1, CompareMethod.Binary);
							AppGlobals.GetForms().GetFormMain().SetValue(StringTable.axp(291726564) + dataName + StringTable.axp(291727002), txtCircVel.Text, isLast);
						}
						if (txtCircAcc.Text != string.Empty)
						{
							AppGlobals.GetForms().GetFormMain().SetValue(StringTable.axp(291726564) + dataName + StringTable.axp(291727022), txtCircAcc.Text, isLast);
						}
						if (txtCircApo.Text != string.Empty)
						{
							AppGlobals.GetForms().GetFormMain().SetValue(StringTable.axp(291726564) + dataName + StringTable.axp(291727029), txtCircApo.Text + StringTable.axp(291727009), isLast);
						}
						if (txtCircTool.Text != string.Empty)
						{
							command = ReplaceBetween(StringTable.axp(291726917), StringTable.axp(291726934), command, StringTable.axp(291726917) + txtCircTool.Text + StringTable.axp(291730698));
							AppGlobals.GetForms().GetFormMain().SetValue(StringTable.axp(291726947) + pointName + StringTable.axp(291726955), txtCircTool.Text, isLast);
						}
						if (txtCircBase.Text != string.Empty)
						{
							command = ReplaceBetween(StringTable.axp(291726934), StringTable.axp(291726970), command, StringTable.axp(291726934) + txtCircBase.Text + StringTable.axp(291730698));
							AppGlobals.GetForms().GetFormMain().SetValue(StringTable.axp(291726947) + pointName + StringTable.axp(291726855), txtCircBase.Text, isLast);
						}
						if (cbxCircCont.Text == StringTable.axp(291732366))
						{
							if (isInlineForm)
							{
								command = Strings.Replace(command, StringTable.axp(291726882), StringTable.axp(291727299), 1, 1, CompareMethod.Binary);
								command = Strings.Replace(command, StringTable.axp(291727331), StringTable.axp(291727341), 1, 1, CompareMethod.Text);
								command = Strings.Replace(command, StringTable.axp(291727349), StringTable.axp(291727235), 1, 1, CompareMethod.Text);
							}
							else
							{
								command = Strings.Replace(command, StringTable.axp(291726401), StringTable.axp(291726412), 1, 1, CompareMethod.Binary);
							}
							command = ReplaceBetween(StringTable.axp(291724062) + pointName + StringTable.axp(291724062), StringTable.axp(291731720), command, StringTable.axp(291724062) + pointName + StringTable.axp(291726870));
							command = Strings.Replace(command, StringTable.axp(291727278) + pointName + StringTable.axp(291727171), StringTable.axp(291727278) + pointName, 1, 1, CompareMethod.Text);
							command = Strings.Replace(command, StringTable.axp(291727278) + pointName + StringTable.axp(291727171), StringTable.axp(291727278) + pointName, 1, 1, CompareMethod.Text);
							command = Strings.Replace(command, StringTable.axp(291727278) + pointName + StringTable.axp(291727180), StringTable.axp(291727278) + pointName + StringTable.axp(291726588), 1, 1, CompareMethod.Text);
						}
						else if (cbxCircCont.Text == string.Empty)
						{
							if (isInlineForm)
							{
								command = Strings.Replace(command, StringTable.axp(291727299), StringTable.axp(291726882), 1, 1, CompareMethod.Binary);
								command = Strings.Replace(command, StringTable.axp(291727331), StringTable.axp(291727341), 1, 1, CompareMethod.Text);
							}
							else
							{
								command = Strings.Replace(command, StringTable.axp(291726412), StringTable.axp(291726401), 1, 1, CompareMethod.Binary);
							}
							command = ReplaceBetween(StringTable.axp(291724062) + pointName + StringTable.axp(291724062), StringTable.axp(291732394), command, StringTable.axp(291724062) + pointName + StringTable.axp(291724062));
							command = Strings.Replace(command, StringTable.axp(291727278) + pointName + StringTable.axp(291727171), StringTable.axp(291727278) + pointName, 1, 1, CompareMethod.Text);
							command = Strings.Replace(command, StringTable.axp(291727278) + pointName + StringTable.axp(291727171), StringTable.axp(291727278) + pointName, 1, 1, CompareMethod.Text);
						}
					}
					item.SubItems[2].Text = command;
					ProgressBar1.PerformStep();
				}
				string text = _header;
				foreach (ListViewItem item in ListView1.Items)
				{
					text += item.SubItems[2].Text;
				}
				ProgressBar1.Visible = false;
				if (_useWholeText)
				{
					int itemNumber = AppGlobals.GetForms().GetFormMain().FindActiveItemNumber(false);
					AppGlobals.GetForms().GetFormMain().FormatLinesToEditor(text, itemNumber);
				}
				else
				{
					int selected = AppGlobals.GetForms().GetFormMain().iSelected;
					AppGlobals.GetForms().GetFormMain().SelectEditor(text, selected);
				}
				int itemIndex = AppGlobals.GetForms().GetFormMain().FindActiveItemIndex(false);
				if (itemIndex >= 0)
				{
					AppGlobals.GetForms().GetFormMain().FormatLinesToEditor(Conversions.ToString(NewLateBinding.LateGet(FormMain.Editor[itemIndex], null, StringTable.axp(291733354), new object[0], null, null, null)), itemIndex);
				}
				else
				{
					Interaction.MsgBox(FormTranslator.Translate(StringTable.axp(291726428), string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.Information);
				}
				LoadBlocks(true);
				Interaction.MsgBox(FormTranslator.Translate(StringTable.axp(291726365), string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.Information);
				ProgressBar1.Visible = false;
			}
			catch (Exception)
			{
				Interaction.MsgBox(FormTranslator.Translate(StringTable.axp(291726794), string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.Critical);
				ProgressBar1.Visible = false;
			}
		}

		private string ReplaceBetween(string startMarker, string endMarker, string text, string replacement)
		{
			int start = text.IndexOf(startMarker);
			int end = text.IndexOf(endMarker);
			if (start < end && start >= 0 && end >= 0)
			{
				text = text.Substring(0, start) + replacement + text.Substring(end);
			}
			return text;
		}

		private void ParseMotionParameters(string command, ref string pointName, ref string continuous, ref string velocity, ref string dataName, ref bool isInlineForm)
		{
			SyvaRa.InlineFormParameters parameters = new SyvaRa.InlineFormParameters(command);
			if (parameters.Count > 0)
			{
				pointName = parameters[StringTable.axp(291726821)];
				continuous = parameters[StringTable.axp(291726846)] == StringTable.axp(291726741) ? StringTable.axp(291732366) : string.Empty;
				if (parameters.ContainsKey(StringTable.axp(291726752)))
				{
					velocity = parameters[StringTable.axp(291726752)];
				}
				else
				{
					velocity = parameters[StringTable.axp(291726779)];
				}
				if (parameters.ContainsKey(StringTable.axp(291726675)))
				{
					dataName = parameters[StringTable.axp(291726675)];
				}
				else
				{
					dataName = parameters[StringTable.axp(291726702)];
				}
				isInlineForm = true;
				return;
			}
			string firstLine = Strings.Split(command, StringTable.axp(291719529), -1, CompareMethod.Binary)[0];
			string[] parts = Strings.Split(firstLine.Substring(checked(firstLine.IndexOf(StringTable.axp(291726598)) + 2)), StringTable.axp(291720718), -1, CompareMethod.Binary);
			foreach (string rawPart in parts)
			{
				string part = rawPart.Trim();
				if (part.StartsWith(StringTable.axp(291726604)))
				{
					pointName = part.Replace(StringTable.axp(291726604), string.Empty).Trim();
				}
				else if (part.StartsWith(StringTable.axp(291726613)))
				{
					continuous = part.Replace(StringTable.axp(291726613), string.Empty).Trim();
				}
				else if (part.StartsWith(StringTable.axp(291726626)))
				{
					velocity = part.Replace(StringTable.axp(291726626), string.Empty).Trim();
				}
				else if (part.StartsWith(StringTable.axp(291726635)))
				{
					dataName = part.Replace(StringTable.axp(291726635), string.Empty).Trim();
				}
			}
			isInlineForm = false;
		}

		private void ParseCircParameters(string command, ref string pointName, ref string continuous, ref string velocity, ref string dataName, ref bool isInlineForm)
		{
			SyvaRa.InlineFormParameters parameters = new SyvaRa.InlineFormParameters(command);
			if (parameters.Count > 0)
			{
				pointName = parameters[StringTable.axp(291726821)];
				continuous = parameters[StringTable.axp(291726846)] == StringTable.axp(291726741) ? StringTable.axp(291732366) : string.Empty;
				velocity = parameters[StringTable.axp(291726779)];
				dataName = parameters[StringTable.axp(291726702)];
				isInlineForm = true;
				return;
			}
			string firstLine = Strings.Split(command, StringTable.axp(291719529), -1, CompareMethod.Binary)[0];
			string[] parts = Strings.Split(firstLine.Substring(checked(firstLine.IndexOf(StringTable.axp(291726598)) + 2)), StringTable.axp(291720718), -1, CompareMethod.Binary);
			foreach (string rawPart in parts)
			{
				string part = rawPart.Trim();
				if (part.StartsWith(StringTable.axp(291726613)))
				{
					pointName = part.Replace(StringTable.axp(291726613), string.Empty).Trim();
				}
				else if (part.StartsWith(StringTable.axp(291726640)))
				{
					continuous = part.Replace(StringTable.axp(291726640), string.Empty).Trim();
				}
				else if (part.StartsWith(StringTable.axp(291726649)))
				{
					velocity = part.Replace(StringTable.axp(291726649), string.Empty).Trim();
				}
				else if (part.StartsWith(StringTable.axp(291726022)))
				{
					dataName = part.Replace(StringTable.axp(291726022), string.Empty).Trim();
				}
			}
			isInlineForm = false;
		}

		private void LoadBlocks(bool skipPrompt)
		{
			ListView1.Items.Clear();
			cbxPtp.SelectedIndex = 0;
			cbxLin.SelectedIndex = 0;
			cbxCirc.SelectedIndex = 0;
			cbxPtpCont.SelectedIndex = 0;
			cbxLinCont.SelectedIndex = 0;
			cbxCircCont.SelectedIndex = 0;
			string[] lines;
			if (Operators.ConditionalCompareObjectGreater(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291726031), new object[0], null, null, null), 0, false))
			{
				_useWholeText = false;
				int selectionStart = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291726049), new object[0], null, null, null));
				int lastLine = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291725962), new object[] { Operators.AddObject(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291731341), new object[0], null, null, null), NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291726031), new object[0], null, null, null)) }, null, null, null));
				int lineEnd = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291725985), new object[] { checked(lastLine + 1) }, null, null, null), 1));
				if (lineEnd < 0)
				{
					lineEnd = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291725889), new object[0], null, null, null));
				}
				object editor = FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected];
				object[] arguments = new object[] { lineEnd, checked(selectionStart - lineEnd - 1) };
				bool[] copyBack = new bool[] { true, false };
				NewLateBinding.LateCall(editor, null, StringTable.axp(291725910), arguments, null, null, copyBack, true);
				if (copyBack[0])
				{
					lineEnd = (int)Conversions.ChangeType(arguments[0], typeof(int));
				}
				lines = Strings.Split(Conversions.ToString(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291733500), new object[0], null, null, null)), StringTable.axp(291719529), -1, CompareMethod.Binary);
			}
			else if (skipPrompt || Interaction.MsgBox(FormTranslator.Translate(StringTable.axp(291725923), string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.OkCancel) == MsgBoxResult.Ok)
			{
				_useWholeText = true;
				lines = Strings.Split(Conversions.ToString(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, StringTable.axp(291733354), new object[0], null, null, null)), StringTable.axp(291719529), -1, CompareMethod.Binary);
			}
			else
			{
				Close();
				return;
			}
			bool inHeader = true;
			string title = string.Empty;
			_header = string.Empty;
			string block = null;
			foreach (string line in lines)
			{
				if (line.StartsWith(StringTable.axp(291731813), StringComparison.OrdinalIgnoreCase) || line.StartsWith(StringTable.axp(291731834), StringComparison.OrdinalIgnoreCase)
					|| line.StartsWith(StringTable.axp(291727204), StringComparison.OrdinalIgnoreCase) || line.StartsWith(StringTable.axp(291727221), StringComparison.OrdinalIgnoreCase)
					|| line.StartsWith(StringTable.axp(291726481), StringComparison.OrdinalIgnoreCase) || line.StartsWith(StringTable.axp(291726503), StringComparison.OrdinalIgnoreCase))
				{
					if (title != string.Empty)
					{
						AddBlock(title, block);
						block = string.Empty;
					}
					title = GetBlockTitle(line);
					block = line + StringTable.axp(291719529);
					inHeader = false;
				}
				else if (inHeader)
				{
					_header += line + StringTable.axp(291719529);
				}
				else
				{
					block = block + line + StringTable.axp(291719529);
				}
			}
			if (title != string.Empty)
			{
				AddBlock(title, block);
			}
		}

		private void AddBlock(string title, string block)
		{
			ListViewItem item = new ListViewItem();
			item.Text = title;
			item.SubItems.Add(string.Empty);
			item.SubItems.Add(block);
			item.Checked = true;
			ListView1.Items.Add(item);
		}

		private string GetBlockTitle(string line)
		{
			line = Strings.Replace(line, StringTable.axp(291725881), string.Empty, 1, 1, CompareMethod.Text);
			line = line.Substring(0, line.IndexOf(StringTable.axp(291726282)));
			return line;
		}

		private void Button5_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem item in ListView1.Items)
			{
				item.Checked = true;
			}
		}

		private void Button4_Click(object sender, EventArgs e)
		{
			foreach (object item in ListView1.Items)
			{
				if (Conversions.ToBoolean(NewLateBinding.LateGet(item, null, StringTable.axp(291732698), new object[0], null, null, null)))
				{
					NewLateBinding.LateSet(item, null, StringTable.axp(291732698), new object[] { false }, null, null);
				}
				else
				{
					NewLateBinding.LateSet(item, null, StringTable.axp(291732698), new object[] { true }, null, null);
				}
			}
		}

		private void UpdateCount()
		{
			int total = 0;
			int checkedCount = 0;
			try
			{
				foreach (ListViewItem item in ListView1.Items)
				{
					total = checked(total + 1);
					if (item.Checked)
					{
						checkedCount = checked(checkedCount + 1);
					}
				}
				OK_Button.Enabled = checkedCount > 0;
				Label13.Text = FormTranslator.Translate(StringTable.axp(291732708), string.Empty, string.Empty, string.Empty, string.Empty) + StringTable.axp(291732727) + Conversions.ToString(checkedCount) + StringTable.axp(291732610) + Conversions.ToString(total) + StringTable.axp(291732616);
			}
			catch (Exception)
			{
			}
		}

		private void ListView1_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			UpdateCount();
		}

		private void ckxPtp_CheckedChanged(object sender, EventArgs e)
		{
			gbxPtp.Enabled = ((CheckBox)sender).Checked;
		}

		private void ckxLin_CheckedChanged(object sender, EventArgs e)
		{
			gbxLin.Enabled = ((CheckBox)sender).Checked;
		}

		private void ckxCirc_CheckedChanged(object sender, EventArgs e)
		{
			gbxCirc.Enabled = ((CheckBox)sender).Checked;
		}

		private void OK_Button_Click(object sender, EventArgs e)
		{
			if (ListView1.CheckedItems.Count != 0 && Interaction.MsgBox(Strings.Replace(FormTranslator.Translate(StringTable.axp(291732625), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.axp(291719520), StringTable.axp(291719529), 1, -1, CompareMethod.Binary), MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
			{
				ApplyChanges();
			}
		}

		private void txtPtp_TextChanged(object sender, EventArgs e)
		{
			CheckBox1.Enabled = txtPtpBase.Text != string.Empty | txtPtpTool.Text != string.Empty;
			if (!CheckBox1.Enabled)
			{
				CheckBox1.Checked = false;
			}
		}

		private void txtLin_TextChanged(object sender, EventArgs e)
		{
			CheckBox2.Enabled = txtLinBase.Text != string.Empty | txtLinTool.Text != string.Empty;
			if (!CheckBox2.Enabled)
			{
				CheckBox2.Checked = false;
			}
		}

		private void txtCirc_TextChanged(object sender, EventArgs e)
		{
			CheckBox3.Enabled = txtCircBase.Text != string.Empty | txtCircTool.Text != string.Empty;
			if (!CheckBox3.Enabled)
			{
				CheckBox3.Checked = false;
			}
		}
	}
}
