/*
 * Lists point variables from programs open in the main window and applies one pose correction to
 * the checked ones. Choosing a source in ComboBox1 clears and refills ListView1. It does this by
 * scanning editor text for motion lines and matching the point names against the main form's sVar
 * table, which also supplies tool, base and pose text. The name, tool and base filters and the two
 * selection buttons only change check marks, and every check change updates the counter and the OK
 * button. OK builds a correction from the active tab, asks for confirmation, multiplies each
 * checked pose by it and writes the result back through ReplaceRecordValue.
 */
#pragma warning disable CS0436
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Devices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TorriRen
{
    /// <summary>
    /// Entries live only in ListView1 between population and transformation. Item text is the point
    /// name, followed by sub-items for file, tool, base, pose text, full .dat path and sVar row
    /// index, matching the seven column headers. ExecuteTransformation reads the pose text at
    /// sub-item 4 and the path at sub-item 5.
    /// </summary>
    [DesignerGenerated]
    public class FormPosTransformation : Form
    {
        /// <summary>
        /// Owns the components created with it, here timDelay, so Dispose releases the timer along
        /// with the form.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Each control field sits behind a property of the same name. Where that property's setter
        /// wires events, assigning a new control moves the handlers from the old instance to the
        /// new one.
        /// </summary>
        [AccessedThroughProperty("ListView1")]
        private ListView _ListView1;

        [AccessedThroughProperty("ColumnHeader1")]
        private ColumnHeader _ColumnHeader1;

        [AccessedThroughProperty("GroupBox1")]
        private GroupBox _GroupBox1;

        [AccessedThroughProperty("ComboBox1")]
        private ComboBox _ComboBox1;

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        [AccessedThroughProperty("GroupBox2")]
        private GroupBox _GroupBox2;

        [AccessedThroughProperty("RadioButton2")]
        private RadioButton _RadioButton2;

        [AccessedThroughProperty("RadioButton1")]
        private RadioButton _RadioButton1;

        [AccessedThroughProperty("Button2")]
        private Button _Button2;

        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        [AccessedThroughProperty("Label11")]
        private Label _Label11;

        [AccessedThroughProperty("Label10")]
        private Label _Label10;

        [AccessedThroughProperty("Label9")]
        private Label _Label9;

        [AccessedThroughProperty("ComboBox2")]
        private ComboBox _ComboBox2;

        [AccessedThroughProperty("ComboBox3")]
        private ComboBox _ComboBox3;

        [AccessedThroughProperty("ProgressBar1")]
        private ProgressBar _ProgressBar1;

        [AccessedThroughProperty("Label12")]
        private Label _Label12;

        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;

        [AccessedThroughProperty("Button5")]
        private Button _Button5;

        [AccessedThroughProperty("Button4")]
        private Button _Button4;

        [AccessedThroughProperty("ColumnHeader2")]
        private ColumnHeader _ColumnHeader2;

        [AccessedThroughProperty("ColumnHeader3")]
        private ColumnHeader _ColumnHeader3;

        [AccessedThroughProperty("ColumnHeader4")]
        private ColumnHeader _ColumnHeader4;

        [AccessedThroughProperty("ColumnHeader5")]
        private ColumnHeader _ColumnHeader5;

        [AccessedThroughProperty("ColumnHeader6")]
        private ColumnHeader _ColumnHeader6;

        [AccessedThroughProperty("ColumnHeader7")]
        private ColumnHeader _ColumnHeader7;

        [AccessedThroughProperty("Label13")]
        private Label _Label13;

        [AccessedThroughProperty("GroupBox3")]
        private GroupBox _GroupBox3;

        [AccessedThroughProperty("TableLayoutPanel1")]
        private TableLayoutPanel _TableLayoutPanel1;

        [AccessedThroughProperty("OK_Button")]
        private Button _OK_Button;

        [AccessedThroughProperty("Cancel_Button")]
        private Button _Cancel_Button;

        [AccessedThroughProperty("ComboBoxEx")]
        private ComboBox _ComboBoxEx;

        [AccessedThroughProperty("NumericUpDownEx")]
        private NumericUpDown _NumericUpDownEx;

        [AccessedThroughProperty("LabelEx")]
        private Label _LabelEx;

        [AccessedThroughProperty("TabControl1")]
        private TabControl _TabControl1;

        [AccessedThroughProperty("TabPage1")]
        private TabPage _TabPage1;

        [AccessedThroughProperty("Label7")]
        private Label _Label7;

        [AccessedThroughProperty("NumericUpDown6")]
        private NumericUpDown _NumericUpDown6;

        [AccessedThroughProperty("Label6")]
        private Label _Label6;

        [AccessedThroughProperty("NumericUpDown5")]
        private NumericUpDown _NumericUpDown5;

        [AccessedThroughProperty("Label5")]
        private Label _Label5;

        [AccessedThroughProperty("NumericUpDown4")]
        private NumericUpDown _NumericUpDown4;

        [AccessedThroughProperty("NumericUpDown3")]
        private NumericUpDown _NumericUpDown3;

        [AccessedThroughProperty("NumericUpDown2")]
        private NumericUpDown _NumericUpDown2;

        [AccessedThroughProperty("Label4")]
        private Label _Label4;

        [AccessedThroughProperty("Label3")]
        private Label _Label3;

        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        [AccessedThroughProperty("NumericUpDown1")]
        private NumericUpDown _NumericUpDown1;

        [AccessedThroughProperty("TabPage2")]
        private TabPage _TabPage2;

        [AccessedThroughProperty("TabPage3")]
        private TabPage _TabPage3;

        [AccessedThroughProperty("lblNewBase")]
        private Label _lblNewBase;

        [AccessedThroughProperty("lblOldBase")]
        private Label _lblOldBase;

        [AccessedThroughProperty("lblNewTool")]
        private Label _lblNewTool;

        [AccessedThroughProperty("lblOldTool")]
        private Label _lblOldTool;

        [AccessedThroughProperty("cbxOldBase")]
        private ComboBox _cbxOldBase;

        [AccessedThroughProperty("timDelay")]
        private Timer _timDelay;

        [AccessedThroughProperty("cbxNewBase")]
        private ComboBox _cbxNewBase;

        [AccessedThroughProperty("cbxNewTool")]
        private ComboBox _cbxNewTool;

        [AccessedThroughProperty("cbxOldTool")]
        private ComboBox _cbxOldTool;
        /// <summary>
        /// Combo box on the Base or Tool tab that last changed its selection; timDelay_Tick writes
        /// OldRadioButtonItem into it. It stays null until the first such selection.
        /// </summary>
        private ComboBox ChangeInTextBox;

        /// <summary>
        /// Text staged from sBaseToolData by cbxBase_SelectedIndexChanged or
        /// cbxTool_SelectedIndexChanged for the delayed restore. Only one restore is pending at a
        /// time, so a newer selection replaces both fields before the tick.
        /// </summary>
        private string OldRadioButtonItem;


        /// <summary>
        /// Load, Shown and FormClosed are hooked before InitializeComponent; none of them fires
        /// until the form is shown or closed. Control events are hooked by the property setters as
        /// InitializeComponent assigns each control.
        /// </summary>
        public FormPosTransformation() : base()
        {
            FormClosed += new FormClosedEventHandler(Close_Form);
            Load += new EventHandler(FormPosTransformation_Load);
            Shown += new EventHandler(FormPosTransformation_Shown);
            InitializeComponent();
        }

        /// <summary>
        /// The finally block makes base.Dispose run even if disposing the component container
        /// throws.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components is object)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds the layout. The Usage and ID columns have zero width, so the full path and row
        /// index they hold stay hidden. ComboBox1's five items map to cases 0 to 4 of its change
        /// handler, and the keyword lists given to ComboBox2 and ComboBox3 are replaced in
        /// FormPosTransformation_Load. The spinners run from -32000 to 32000 (the int.MinValue
        /// element sets the decimal sign bit), with three decimals for X, Y, Z and four for the
        /// angles and the extra value. Cancel_Button carries DialogResult.Cancel, and timDelay
        /// waits 400 ms.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPosTransformation));
            this.ListView1 = new ListView();
            this.ColumnHeader1 = new ColumnHeader();
            this.ColumnHeader2 = new ColumnHeader();
            this.ColumnHeader3 = new ColumnHeader();
            this.ColumnHeader4 = new ColumnHeader();
            this.ColumnHeader5 = new ColumnHeader();
            this.ColumnHeader6 = new ColumnHeader();
            this.ColumnHeader7 = new ColumnHeader();
            this.GroupBox1 = new GroupBox();
            this.Label12 = new Label();
            this.TextBox1 = new TextBox();
            this.ComboBox3 = new ComboBox();
            this.ComboBox2 = new ComboBox();
            this.Label11 = new Label();
            this.Label10 = new Label();
            this.Label9 = new Label();
            this.Button5 = new Button();
            this.Button4 = new Button();
            this.Label1 = new Label();
            this.ComboBox1 = new ComboBox();
            this.GroupBox2 = new GroupBox();
            this.TabControl1 = new TabControl();
            this.TabPage1 = new TabPage();
            this.Label7 = new Label();
            this.LabelEx = new Label();
            this.NumericUpDown6 = new NumericUpDown();
            this.ComboBoxEx = new ComboBox();
            this.Label6 = new Label();
            this.NumericUpDownEx = new NumericUpDown();
            this.NumericUpDown5 = new NumericUpDown();
            this.Label5 = new Label();
            this.NumericUpDown4 = new NumericUpDown();
            this.NumericUpDown3 = new NumericUpDown();
            this.NumericUpDown2 = new NumericUpDown();
            this.Label4 = new Label();
            this.Label3 = new Label();
            this.Label2 = new Label();
            this.NumericUpDown1 = new NumericUpDown();
            this.Button2 = new Button();
            this.Button1 = new Button();
            this.RadioButton2 = new RadioButton();
            this.RadioButton1 = new RadioButton();
            this.TabPage2 = new TabPage();
            this.cbxNewBase = new ComboBox();
            this.cbxOldBase = new ComboBox();
            this.lblNewBase = new Label();
            this.lblOldBase = new Label();
            this.TabPage3 = new TabPage();
            this.lblNewTool = new Label();
            this.lblOldTool = new Label();
            this.ProgressBar1 = new ProgressBar();
            this.Label13 = new Label();
            this.GroupBox3 = new GroupBox();
            this.TableLayoutPanel1 = new TableLayoutPanel();
            this.OK_Button = new Button();
            this.Cancel_Button = new Button();
            this.timDelay = new Timer(this.components);
            this.cbxOldTool = new ComboBox();
            this.cbxNewTool = new ComboBox();
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.NumericUpDown6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.NumericUpDownEx).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.NumericUpDown5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.NumericUpDown4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.NumericUpDown3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.NumericUpDown2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.NumericUpDown1).BeginInit();
            this.TabPage2.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.TableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListView1
            // 
            this.ListView1.CheckBoxes = true;
            this.ListView1.Columns.AddRange(new ColumnHeader[] { this.ColumnHeader1, this.ColumnHeader2, this.ColumnHeader3, this.ColumnHeader4, this.ColumnHeader5, this.ColumnHeader6, this.ColumnHeader7 });
            this.ListView1.FullRowSelect = true;
            this.ListView1.GridLines = true;
            this.ListView1.Location = new System.Drawing.Point(9, 95);
            this.ListView1.Name = "ListView1";
            this.ListView1.ShowItemToolTips = true;
            this.ListView1.Size = new System.Drawing.Size(357, 176);
            this.ListView1.TabIndex = 3;
            this.ListView1.UseCompatibleStateImageBehavior = false;
            this.ListView1.View = View.Details;
            // 
            // ColumnHeader1
            // 
            this.ColumnHeader1.Text = "Name";
            this.ColumnHeader1.Width = 80;
            // 
            // ColumnHeader2
            // 
            this.ColumnHeader2.Text = "File";
            this.ColumnHeader2.Width = 100;
            // 
            // ColumnHeader3
            // 
            this.ColumnHeader3.Text = "Tool";
            this.ColumnHeader3.Width = 36;
            // 
            // ColumnHeader4
            // 
            this.ColumnHeader4.Text = "Base";
            this.ColumnHeader4.Width = 36;
            // 
            // ColumnHeader5
            // 
            this.ColumnHeader5.Text = "Path";
            this.ColumnHeader5.Width = 200;
            // 
            // ColumnHeader6
            // 
            this.ColumnHeader6.Text = "Usage";
            this.ColumnHeader6.Width = 0;
            // 
            // ColumnHeader7
            // 
            this.ColumnHeader7.Text = "ID";
            this.ColumnHeader7.Width = 0;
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
            this.GroupBox1.Text = "Search bases and tools";
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(6, 22);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(35, 13);
            this.Label12.TabIndex = 10;
            this.Label12.Text = "Name";
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(47, 19);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(126, 20);
            this.TextBox1.TabIndex = 9;
            // 
            // ComboBox3
            // 
            this.ComboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox3.FormattingEnabled = true;
            this.ComboBox3.Items.AddRange(new object[] { "TAB", "BLOC", "FIND", "APPROACH", "RETRACT", "DEPART", "LIN", "LIN_REL", "LINSTART", "LINEND", "LIN_REL_SWITCH", "LIN_REL_CONT", "LIN_REL_DIST", "LINR", "PTP", "PTP_REL", "PTP_REL_SET", "PTP_DIST", "PTP_REL_DIST", "PTPR", "CIR", "CIRSTART", "CIREND", "CIR_REL", "CIR_REL_SWITCH", "CIR_REL_CONT", "CIR_REL_DIST", "CIR_PR", "CIRR", "SPLINE", "SPL", "SPLSTART", "SPLEND", "SPL_REL" });
            this.ComboBox3.Location = new System.Drawing.Point(297, 18);
            this.ComboBox3.Margin = new Padding(0);
            this.ComboBox3.Name = "ComboBox3";
            this.ComboBox3.Size = new System.Drawing.Size(40, 21);
            this.ComboBox3.TabIndex = 8;
            // 
            // ComboBox2
            // 
            this.ComboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox2.FormattingEnabled = true;
            this.ComboBox2.Items.AddRange(new object[] { "TAB", "BLOC", "FIND", "APPROACH", "RETRACT", "DEPART", "LIN", "LIN_REL", "LINSTART", "LINEND", "LIN_REL_SWITCH", "LIN_REL_CONT", "LIN_REL_DIST", "LINR", "PTP", "PTP_REL", "PTP_REL_SET", "PTP_DIST", "PTP_REL_DIST", "PTPR", "CIR", "CIRSTART", "CIREND", "CIR_REL", "CIR_REL_SWITCH", "CIR_REL_CONT", "CIR_REL_DIST", "CIR_PR", "CIRR", "SPLINE", "SPL", "SPLSTART", "SPLEND", "SPL_REL" });
            this.ComboBox2.Location = new System.Drawing.Point(217, 18);
            this.ComboBox2.Margin = new Padding(0);
            this.ComboBox2.Name = "ComboBox2";
            this.ComboBox2.Size = new System.Drawing.Size(40, 21);
            this.ComboBox2.TabIndex = 7;
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(337, 22);
            this.Label11.Margin = new Padding(0);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(10, 13);
            this.Label11.TabIndex = 6;
            this.Label11.Text = "^";
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(257, 22);
            this.Label10.Margin = new Padding(0);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(40, 13);
            this.Label10.TabIndex = 4;
            this.Label10.Text = "Bases";
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(186, 22);
            this.Label9.Margin = new Padding(0);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(31, 13);
            this.Label9.TabIndex = 3;
            this.Label9.Text = "Tools";
            // 
            // Button5
            // 
            this.Button5.Location = new System.Drawing.Point(9, 277);
            this.Button5.Name = "Button5";
            this.Button5.Size = new System.Drawing.Size(110, 25);
            this.Button5.TabIndex = 13;
            this.Button5.Text = "Select ALL shown";
            this.Button5.UseVisualStyleBackColor = true;
            // 
            // Button4
            // 
            this.Button4.Location = new System.Drawing.Point(125, 277);
            this.Button4.Name = "Button4";
            this.Button4.Size = new System.Drawing.Size(110, 25);
            this.Button4.TabIndex = 12;
            this.Button4.Text = "Invert selection";
            this.Button4.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(15, 16);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(91, 13);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "Replace Bases and";
            // 
            // ComboBox1
            // 
            this.ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Items.AddRange(new object[] { "Use program list", "All Tab-files in folder", "All Bloc-files in folder", "Selected Tab-file", "Selected Bloc-file" });
            this.ComboBox1.Location = new System.Drawing.Point(136, 13);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(151, 21);
            this.ComboBox1.TabIndex = 0;
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.TabControl1);
            this.GroupBox2.Location = new System.Drawing.Point(392, 12);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Padding = new Padding(3, 0, 3, 3);
            this.GroupBox2.Size = new System.Drawing.Size(252, 310);
            this.GroupBox2.TabIndex = 7;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Corrections";
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.TabPage3);
            this.TabControl1.Location = new System.Drawing.Point(6, 16);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(243, 292);
            this.TabControl1.TabIndex = 24;
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.Label7);
            this.TabPage1.Controls.Add(this.LabelEx);
            this.TabPage1.Controls.Add(this.NumericUpDown6);
            this.TabPage1.Controls.Add(this.ComboBoxEx);
            this.TabPage1.Controls.Add(this.Label6);
            this.TabPage1.Controls.Add(this.NumericUpDownEx);
            this.TabPage1.Controls.Add(this.NumericUpDown5);
            this.TabPage1.Controls.Add(this.Label5);
            this.TabPage1.Controls.Add(this.NumericUpDown4);
            this.TabPage1.Controls.Add(this.NumericUpDown3);
            this.TabPage1.Controls.Add(this.NumericUpDown2);
            this.TabPage1.Controls.Add(this.Label4);
            this.TabPage1.Controls.Add(this.Label3);
            this.TabPage1.Controls.Add(this.Label2);
            this.TabPage1.Controls.Add(this.NumericUpDown1);
            this.TabPage1.Controls.Add(this.Button2);
            this.TabPage1.Controls.Add(this.Button1);
            this.TabPage1.Controls.Add(this.RadioButton2);
            this.TabPage1.Controls.Add(this.RadioButton1);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(235, 266);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "Linear transformation";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(159, 197);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(14, 13);
            this.Label7.TabIndex = 32;
            this.Label7.Text = "θz";
            // 
            // LabelEx
            // 
            this.LabelEx.Location = new System.Drawing.Point(6, 242);
            this.LabelEx.Name = "LabelEx";
            this.LabelEx.Size = new System.Drawing.Size(99, 18);
            this.LabelEx.TabIndex = 23;
            this.LabelEx.Text = "Z";
            this.LabelEx.TextAlign = ContentAlignment.TopRight;
            // 
            // NumericUpDown6
            // 
            this.NumericUpDown6.DecimalPlaces = 4;
            this.NumericUpDown6.Location = new System.Drawing.Point(159, 213);
            this.NumericUpDown6.Maximum = new decimal(new int[] { 32000, 0, 0, 0 });
            this.NumericUpDown6.Minimum = new decimal(new int[] { 32000, 0, 0, int.MinValue });
            this.NumericUpDown6.Name = "NumericUpDown6";
            this.NumericUpDown6.Size = new System.Drawing.Size(70, 20);
            this.NumericUpDown6.TabIndex = 31;
            // 
            // ComboBoxEx
            // 
            this.ComboBoxEx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxEx.FormattingEnabled = true;
            this.ComboBoxEx.Items.AddRange(new object[] { "X", "Y", "Z", "A", "B", "C" });
            this.ComboBoxEx.Location = new System.Drawing.Point(111, 239);
            this.ComboBoxEx.Name = "ComboBoxEx";
            this.ComboBoxEx.Size = new System.Drawing.Size(41, 21);
            this.ComboBoxEx.TabIndex = 22;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(83, 197);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(14, 13);
            this.Label6.TabIndex = 30;
            this.Label6.Text = "θy";
            // 
            // NumericUpDownEx
            // 
            this.NumericUpDownEx.DecimalPlaces = 4;
            this.NumericUpDownEx.Location = new System.Drawing.Point(159, 240);
            this.NumericUpDownEx.Maximum = new decimal(new int[] { 32000, 0, 0, 0 });
            this.NumericUpDownEx.Minimum = new decimal(new int[] { 32000, 0, 0, int.MinValue });
            this.NumericUpDownEx.Name = "NumericUpDownEx";
            this.NumericUpDownEx.Size = new System.Drawing.Size(70, 20);
            this.NumericUpDownEx.TabIndex = 21;
            // 
            // NumericUpDown5
            // 
            this.NumericUpDown5.DecimalPlaces = 4;
            this.NumericUpDown5.Location = new System.Drawing.Point(83, 213);
            this.NumericUpDown5.Maximum = new decimal(new int[] { 32000, 0, 0, 0 });
            this.NumericUpDown5.Minimum = new decimal(new int[] { 32000, 0, 0, int.MinValue });
            this.NumericUpDown5.Name = "NumericUpDown5";
            this.NumericUpDown5.Size = new System.Drawing.Size(70, 20);
            this.NumericUpDown5.TabIndex = 29;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(7, 197);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(14, 13);
            this.Label5.TabIndex = 28;
            this.Label5.Text = "θx";
            // 
            // NumericUpDown4
            // 
            this.NumericUpDown4.DecimalPlaces = 4;
            this.NumericUpDown4.Location = new System.Drawing.Point(7, 213);
            this.NumericUpDown4.Maximum = new decimal(new int[] { 32000, 0, 0, 0 });
            this.NumericUpDown4.Minimum = new decimal(new int[] { 32000, 0, 0, int.MinValue });
            this.NumericUpDown4.Name = "NumericUpDown4";
            this.NumericUpDown4.Size = new System.Drawing.Size(70, 20);
            this.NumericUpDown4.TabIndex = 27;
            // 
            // NumericUpDown3
            // 
            this.NumericUpDown3.DecimalPlaces = 3;
            this.NumericUpDown3.Location = new System.Drawing.Point(159, 174);
            this.NumericUpDown3.Maximum = new decimal(new int[] { 32000, 0, 0, 0 });
            this.NumericUpDown3.Minimum = new decimal(new int[] { 32000, 0, 0, int.MinValue });
            this.NumericUpDown3.Name = "NumericUpDown3";
            this.NumericUpDown3.Size = new System.Drawing.Size(70, 20);
            this.NumericUpDown3.TabIndex = 26;
            // 
            // NumericUpDown2
            // 
            this.NumericUpDown2.DecimalPlaces = 3;
            this.NumericUpDown2.Location = new System.Drawing.Point(83, 174);
            this.NumericUpDown2.Maximum = new decimal(new int[] { 32000, 0, 0, 0 });
            this.NumericUpDown2.Minimum = new decimal(new int[] { 32000, 0, 0, int.MinValue });
            this.NumericUpDown2.Name = "NumericUpDown2";
            this.NumericUpDown2.Size = new System.Drawing.Size(70, 20);
            this.NumericUpDown2.TabIndex = 25;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(159, 158);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(14, 13);
            this.Label4.TabIndex = 24;
            this.Label4.Text = "Z";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(83, 158);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(14, 13);
            this.Label3.TabIndex = 23;
            this.Label3.Text = "Y";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(7, 158);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(14, 13);
            this.Label2.TabIndex = 22;
            this.Label2.Text = "X";
            // 
            // NumericUpDown1
            // 
            this.NumericUpDown1.DecimalPlaces = 3;
            this.NumericUpDown1.Location = new System.Drawing.Point(7, 174);
            this.NumericUpDown1.Maximum = new decimal(new int[] { 32000, 0, 0, 0 });
            this.NumericUpDown1.Minimum = new decimal(new int[] { 32000, 0, 0, int.MinValue });
            this.NumericUpDown1.Name = "NumericUpDown1";
            this.NumericUpDown1.Size = new System.Drawing.Size(70, 20);
            this.NumericUpDown1.TabIndex = 21;
            // 
            // Button2
            // 
            this.Button2.Image = (System.Drawing.Image)resources.GetObject("Button2.Image");
            this.Button2.Location = new System.Drawing.Point(121, 6);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(112, 128);
            this.Button2.TabIndex = 20;
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // Button1
            // 
            this.Button1.Image = (System.Drawing.Image)resources.GetObject("Button1.Image");
            this.Button1.Location = new System.Drawing.Point(3, 6);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(112, 128);
            this.Button1.TabIndex = 19;
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // RadioButton2
            // 
            this.RadioButton2.AutoSize = true;
            this.RadioButton2.Location = new System.Drawing.Point(139, 137);
            this.RadioButton2.Margin = new Padding(3, 0, 3, 3);
            this.RadioButton2.Name = "RadioButton2";
            this.RadioButton2.Size = new System.Drawing.Size(77, 17);
            this.RadioButton2.TabIndex = 4;
            this.RadioButton2.TabStop = true;
            this.RadioButton2.Text = "Coordinate";
            this.RadioButton2.UseVisualStyleBackColor = true;
            // 
            // RadioButton1
            // 
            this.RadioButton1.AutoSize = true;
            this.RadioButton1.Checked = true;
            this.RadioButton1.Location = new System.Drawing.Point(21, 137);
            this.RadioButton1.Margin = new Padding(3, 0, 3, 3);
            this.RadioButton1.Name = "RadioButton1";
            this.RadioButton1.Size = new System.Drawing.Size(80, 17);
            this.RadioButton1.TabIndex = 3;
            this.RadioButton1.TabStop = true;
            this.RadioButton1.Text = "Tool center";
            this.RadioButton1.UseVisualStyleBackColor = true;
            // 
            // TabPage2
            // 
            this.TabPage2.Controls.Add(this.cbxNewBase);
            this.TabPage2.Controls.Add(this.cbxOldBase);
            this.TabPage2.Controls.Add(this.lblNewBase);
            this.TabPage2.Controls.Add(this.lblOldBase);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(235, 266);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "Base";
            this.TabPage2.UseVisualStyleBackColor = true;
            // 
            // cbxNewBase
            // 
            this.cbxNewBase.FormattingEnabled = true;
            this.cbxNewBase.Location = new System.Drawing.Point(3, 85);
            this.cbxNewBase.Name = "cbxNewBase";
            this.cbxNewBase.Size = new System.Drawing.Size(229, 21);
            this.cbxNewBase.TabIndex = 18;
            this.cbxNewBase.Text = "$Tool";
            // 
            // cbxOldBase
            // 
            this.cbxOldBase.FormattingEnabled = true;
            this.cbxOldBase.Location = new System.Drawing.Point(3, 36);
            this.cbxOldBase.Name = "cbxOldBase";
            this.cbxOldBase.Size = new System.Drawing.Size(229, 21);
            this.cbxOldBase.TabIndex = 17;
            this.cbxOldBase.Text = "$Tool";
            // 
            // lblNewBase
            // 
            this.lblNewBase.AutoSize = true;
            this.lblNewBase.Location = new System.Drawing.Point(3, 69);
            this.lblNewBase.Name = "lblNewBase";
            this.lblNewBase.Size = new System.Drawing.Size(80, 13);
            this.lblNewBase.TabIndex = 15;
            this.lblNewBase.Text = "$Default-Base :";
            // 
            // lblOldBase
            // 
            this.lblOldBase.AutoSize = true;
            this.lblOldBase.Location = new System.Drawing.Point(3, 20);
            this.lblOldBase.Name = "lblOldBase";
            this.lblOldBase.Size = new System.Drawing.Size(74, 13);
            this.lblOldBase.TabIndex = 14;
            this.lblOldBase.Text = "Old Base-Type";
            // 
            // TabPage3
            // 
            this.TabPage3.Controls.Add(this.cbxNewTool);
            this.TabPage3.Controls.Add(this.cbxOldTool);
            this.TabPage3.Controls.Add(this.lblNewTool);
            this.TabPage3.Controls.Add(this.lblOldTool);
            this.TabPage3.Location = new System.Drawing.Point(4, 22);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Size = new System.Drawing.Size(235, 266);
            this.TabPage3.TabIndex = 2;
            this.TabPage3.Text = "Tool";
            this.TabPage3.UseVisualStyleBackColor = true;
            // 
            // lblNewTool
            // 
            this.lblNewTool.AutoSize = true;
            this.lblNewTool.Location = new System.Drawing.Point(3, 69);
            this.lblNewTool.Name = "lblNewTool";
            this.lblNewTool.Size = new System.Drawing.Size(77, 13);
            this.lblNewTool.TabIndex = 19;
            this.lblNewTool.Text = "$Default-Tool :";
            // 
            // lblOldTool
            // 
            this.lblOldTool.AutoSize = true;
            this.lblOldTool.Location = new System.Drawing.Point(3, 20);
            this.lblOldTool.Name = "lblOldTool";
            this.lblOldTool.Size = new System.Drawing.Size(71, 13);
            this.lblOldTool.TabIndex = 18;
            this.lblOldTool.Text = "Old Tool-Type";
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Location = new System.Drawing.Point(12, 328);
            this.ProgressBar1.Maximum = 20;
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(631, 25);
            this.ProgressBar1.Step = 1;
            this.ProgressBar1.TabIndex = 21;
            this.ProgressBar1.UseWaitCursor = true;
            this.ProgressBar1.Visible = false;
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Location = new System.Drawing.Point(241, 283);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(87, 13);
            this.Label13.TabIndex = 14;
            this.Label13.Text = "0 / 0 files selected";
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
            this.GroupBox3.Size = new System.Drawing.Size(374, 310);
            this.GroupBox3.TabIndex = 22;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "Files found";
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.TableLayoutPanel1.ColumnCount = 2;
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.0f));
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.0f));
            this.TableLayoutPanel1.Controls.Add(this.OK_Button, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.Cancel_Button, 1, 0);
            this.TableLayoutPanel1.Location = new System.Drawing.Point(498, 326);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 1;
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50.0f));
            this.TableLayoutPanel1.Size = new System.Drawing.Size(146, 29);
            this.TableLayoutPanel1.TabIndex = 23;
            // 
            // OK_Button
            // 
            this.OK_Button.Anchor = AnchorStyles.None;
            this.OK_Button.Location = new System.Drawing.Point(3, 3);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(67, 23);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.Text = "OK";
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.Anchor = AnchorStyles.None;
            this.Cancel_Button.DialogResult = DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(76, 3);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(67, 23);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "Cancel";
            // 
            // timDelay
            // 
            this.timDelay.Interval = 400;
            // 
            // cbxOldTool
            // 
            this.cbxOldTool.FormattingEnabled = true;
            this.cbxOldTool.Location = new System.Drawing.Point(3, 36);
            this.cbxOldTool.Name = "cbxOldTool";
            this.cbxOldTool.Size = new System.Drawing.Size(229, 21);
            this.cbxOldTool.TabIndex = 21;
            this.cbxOldTool.Text = "$Tool";
            // 
            // cbxNewTool
            // 
            this.cbxNewTool.FormattingEnabled = true;
            this.cbxNewTool.Location = new System.Drawing.Point(3, 85);
            this.cbxNewTool.Name = "cbxNewTool";
            this.cbxNewTool.Size = new System.Drawing.Size(229, 21);
            this.cbxNewTool.TabIndex = 22;
            this.cbxNewTool.Text = "$Tool";
            // 
            // FormPosTransformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new System.Drawing.Size(656, 367);
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.TableLayoutPanel1);
            this.Controls.Add(this.GroupBox3);
            this.Controls.Add(this.GroupBox2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPosTransformation";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Point transformation";
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.NumericUpDown6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.NumericUpDownEx).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.NumericUpDown5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.NumericUpDown4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.NumericUpDown3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.NumericUpDown2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.NumericUpDown1).EndInit();
            this.TabPage2.ResumeLayout(false);
            this.TabPage2.PerformLayout();
            this.TabPage3.ResumeLayout(false);
            this.TabPage3.PerformLayout();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.TableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The list view's ItemCheck event feeds the check veto and its ItemChecked event refreshes
        /// the counter.
        /// </summary>
        internal virtual ListView ListView1
        {
            get
            {
                return _ListView1;
            }

            // Synchronized locks on the form instance during the swap, as on every property setter
            // here.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A fresh delegate is built on each call. Delegate equality goes by target and
                // method, so the -= below still removes the handler added by an earlier
                // assignment.
                ItemCheckEventHandler wItemCheckEventHandler = new ItemCheckEventHandler(ListView1_ItemCheck);
                ItemCheckedEventHandler wItemCheckedEventHandler = new ItemCheckedEventHandler(ListView1_Changed);
                ListView wListView1 = _ListView1;
                if (wListView1 is object)
                {
                    wListView1.ItemCheck -= wItemCheckEventHandler;
                    wListView1.ItemChecked -= wItemCheckedEventHandler;
                }

                _ListView1 = value;
                wListView1 = _ListView1;
                if (wListView1 is object)
                {
                    wListView1.ItemCheck += wItemCheckEventHandler;
                    wListView1.ItemChecked += wItemCheckedEventHandler;
                }
            }
        }

        /// <summary>
        /// Layout-only control: the property just stores the field, with no event wiring. The same
        /// holds for every property whose setter is a single assignment.
        /// </summary>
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

        /// <summary>
        /// Source selector; its SelectedIndexChanged event rebuilds the whole list.
        /// </summary>
        internal virtual ComboBox ComboBox1
        {
            get
            {
                return _ComboBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler wEventHandler = new EventHandler(ComboBox1_SelectedIndexChanged);
                ComboBox wComboBox1 = _ComboBox1;
                if (wComboBox1 is object)
                {
                    wComboBox1.SelectedIndexChanged -= wEventHandler;
                }

                _ComboBox1 = value;
                wComboBox1 = _ComboBox1;
                if (wComboBox1 is object)
                {
                    wComboBox1.SelectedIndexChanged += wEventHandler;
                }
            }
        }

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

        internal virtual GroupBox GroupBox2
        {
            get
            {
                return _GroupBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox2 = value;
            }
        }

        /// <summary>
        /// RadioButton2 and RadioButton1 choose on which side of each point the linear correction
        /// is multiplied; ExecuteTransformation reads RadioButton1.Checked.
        /// </summary>
        internal virtual RadioButton RadioButton2
        {
            get
            {
                return _RadioButton2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler wEventHandler = new EventHandler(RadioButton2_CheckedChanged);
                RadioButton wRadioButton2 = _RadioButton2;
                if (wRadioButton2 is object)
                {
                    wRadioButton2.CheckedChanged -= wEventHandler;
                }

                _RadioButton2 = value;
                wRadioButton2 = _RadioButton2;
                if (wRadioButton2 is object)
                {
                    wRadioButton2.CheckedChanged += wEventHandler;
                }
            }
        }

        internal virtual RadioButton RadioButton1
        {
            get
            {
                return _RadioButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler wEventHandler = new EventHandler(RadioButton1_CheckedChanged);
                RadioButton wRadioButton1 = _RadioButton1;
                if (wRadioButton1 is object)
                {
                    wRadioButton1.CheckedChanged -= wEventHandler;
                }

                _RadioButton1 = value;
                wRadioButton1 = _RadioButton1;
                if (wRadioButton1 is object)
                {
                    wRadioButton1.CheckedChanged += wEventHandler;
                }
            }
        }

        /// <summary>
        /// Button2 and Button1 are image buttons that only select their radio button.
        /// </summary>
        internal virtual Button Button2
        {
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler wEventHandler = new EventHandler(Button2_Click);
                Button wButton2 = _Button2;
                if (wButton2 is object)
                {
                    wButton2.Click -= wEventHandler;
                }

                _Button2 = value;
                wButton2 = _Button2;
                if (wButton2 is object)
                {
                    wButton2.Click += wEventHandler;
                }
            }
        }

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler wEventHandler = new EventHandler(Button1_Click);
                Button wButton1 = _Button1;
                if (wButton1 is object)
                {
                    wButton1.Click -= wEventHandler;
                }

                _Button1 = value;
                wButton1 = _Button1;
                if (wButton1 is object)
                {
                    wButton1.Click += wEventHandler;
                }
            }
        }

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

        /// <summary>
        /// ComboBox2 filters by tool number and ComboBox3 by base number; both re-run the filter on
        /// each change.
        /// </summary>
        internal virtual ComboBox ComboBox2
        {
            get
            {
                return _ComboBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler wEventHandler = new EventHandler(ComboBox2_SelectedIndexChanged);
                ComboBox wComboBox2 = _ComboBox2;
                if (wComboBox2 is object)
                {
                    wComboBox2.SelectedIndexChanged -= wEventHandler;
                }

                _ComboBox2 = value;
                wComboBox2 = _ComboBox2;
                if (wComboBox2 is object)
                {
                    wComboBox2.SelectedIndexChanged += wEventHandler;
                }
            }
        }

        internal virtual ComboBox ComboBox3
        {
            get
            {
                return _ComboBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler wEventHandler = new EventHandler(ComboBox3_SelectedIndexChanged);
                ComboBox wComboBox3 = _ComboBox3;
                if (wComboBox3 is object)
                {
                    wComboBox3.SelectedIndexChanged -= wEventHandler;
                }

                _ComboBox3 = value;
                wComboBox3 = _ComboBox3;
                if (wComboBox3 is object)
                {
                    wComboBox3.SelectedIndexChanged += wEventHandler;
                }
            }
        }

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

        /// <summary>
        /// Name filter; every keystroke re-runs RefreshLableFromList.
        /// </summary>
        internal virtual TextBox TextBox1
        {
            get
            {
                return _TextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler wEventHandler = new EventHandler(TextBox1_TextChanged);
                TextBox wTextBox1 = _TextBox1;
                if (wTextBox1 is object)
                {
                    wTextBox1.TextChanged -= wEventHandler;
                }

                _TextBox1 = value;
                wTextBox1 = _TextBox1;
                if (wTextBox1 is object)
                {
                    wTextBox1.TextChanged += wEventHandler;
                }
            }
        }

        /// <summary>
        /// Button5 checks every item and Button4 inverts each check.
        /// </summary>
        internal virtual Button Button5
        {
            get
            {
                return _Button5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler wEventHandler = new EventHandler(Button5_Click);
                Button wButton5 = _Button5;
                if (wButton5 is object)
                {
                    wButton5.Click -= wEventHandler;
                }

                _Button5 = value;
                wButton5 = _Button5;
                if (wButton5 is object)
                {
                    wButton5.Click += wEventHandler;
                }
            }
        }

        internal virtual Button Button4
        {
            get
            {
                return _Button4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler wEventHandler = new EventHandler(Button4_Click);
                Button wButton4 = _Button4;
                if (wButton4 is object)
                {
                    wButton4.Click -= wEventHandler;
                }

                _Button4 = value;
                wButton4 = _Button4;
                if (wButton4 is object)
                {
                    wButton4.Click += wEventHandler;
                }
            }
        }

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

        internal virtual ColumnHeader ColumnHeader4
        {
            get
            {
                return _ColumnHeader4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader4 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader5
        {
            get
            {
                return _ColumnHeader5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader5 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader6
        {
            get
            {
                return _ColumnHeader6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader6 = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader7
        {
            get
            {
                return _ColumnHeader7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader7 = value;
            }
        }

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

        internal virtual GroupBox GroupBox3
        {
            get
            {
                return _GroupBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox3 = value;
            }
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

        /// <summary>
        /// OK has no DialogResult, so running the correction leaves the dialog open for another
        /// pass.
        /// </summary>
        internal virtual Button OK_Button
        {
            get
            {
                return _OK_Button;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler wEventHandler = new EventHandler(OK_Button_Click);
                Button wOK_Button = _OK_Button;
                if (wOK_Button is object)
                {
                    wOK_Button.Click -= wEventHandler;
                }

                _OK_Button = value;
                wOK_Button = _OK_Button;
                if (wOK_Button is object)
                {
                    wOK_Button.Click += wEventHandler;
                }
            }
        }

        internal virtual Button Cancel_Button
        {
            get
            {
                return _Cancel_Button;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler wEventHandler = new EventHandler(Cancel_Button_Click);
                Button wCancel_Button = _Cancel_Button;
                if (wCancel_Button is object)
                {
                    wCancel_Button.Click -= wEventHandler;
                }

                _Cancel_Button = value;
                wCancel_Button = _Cancel_Button;
                if (wCancel_Button is object)
                {
                    wCancel_Button.Click += wEventHandler;
                }
            }
        }

        internal virtual ComboBox ComboBoxEx
        {
            get
            {
                return _ComboBoxEx;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ComboBoxEx = value;
            }
        }

        internal virtual NumericUpDown NumericUpDownEx
        {
            get
            {
                return _NumericUpDownEx;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _NumericUpDownEx = value;
            }
        }

        internal virtual Label LabelEx
        {
            get
            {
                return _LabelEx;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LabelEx = value;
            }
        }

        internal virtual TabControl TabControl1
        {
            get
            {
                return _TabControl1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabControl1 = value;
            }
        }

        internal virtual TabPage TabPage1
        {
            get
            {
                return _TabPage1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabPage1 = value;
            }
        }

        internal virtual Label Label7
        {
            get
            {
                return _Label7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label7 = value;
            }
        }

        internal virtual NumericUpDown NumericUpDown6
        {
            get
            {
                return _NumericUpDown6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _NumericUpDown6 = value;
            }
        }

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

        internal virtual NumericUpDown NumericUpDown5
        {
            get
            {
                return _NumericUpDown5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _NumericUpDown5 = value;
            }
        }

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

        internal virtual NumericUpDown NumericUpDown4
        {
            get
            {
                return _NumericUpDown4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _NumericUpDown4 = value;
            }
        }

        internal virtual NumericUpDown NumericUpDown3
        {
            get
            {
                return _NumericUpDown3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _NumericUpDown3 = value;
            }
        }

        internal virtual NumericUpDown NumericUpDown2
        {
            get
            {
                return _NumericUpDown2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _NumericUpDown2 = value;
            }
        }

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

        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        internal virtual NumericUpDown NumericUpDown1
        {
            get
            {
                return _NumericUpDown1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _NumericUpDown1 = value;
            }
        }

        internal virtual TabPage TabPage2
        {
            get
            {
                return _TabPage2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabPage2 = value;
            }
        }

        internal virtual TabPage TabPage3
        {
            get
            {
                return _TabPage3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabPage3 = value;
            }
        }

        internal virtual Label lblNewBase
        {
            get
            {
                return _lblNewBase;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblNewBase = value;
            }
        }

        internal virtual Label lblOldBase
        {
            get
            {
                return _lblOldBase;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblOldBase = value;
            }
        }

        internal virtual Label lblNewTool
        {
            get
            {
                return _lblNewTool;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblNewTool = value;
            }
        }

        internal virtual Label lblOldTool
        {
            get
            {
                return _lblOldTool;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblOldTool = value;
            }
        }

        /// <summary>
        /// cbxOldBase and cbxNewBase share one handler, which finds the changed box through sender.
        /// </summary>
        internal virtual ComboBox cbxOldBase
        {
            get
            {
                return _cbxOldBase;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler wEventHandler = new EventHandler(cbxBase_SelectedIndexChanged);
                ComboBox wcbxOldBase = _cbxOldBase;
                if (wcbxOldBase is object)
                {
                    wcbxOldBase.SelectedIndexChanged -= wEventHandler;
                }

                _cbxOldBase = value;
                wcbxOldBase = _cbxOldBase;
                if (wcbxOldBase is object)
                {
                    wcbxOldBase.SelectedIndexChanged += wEventHandler;
                }
            }
        }

        /// <summary>
        /// One-shot delay: each tick stops the timer before restoring the combo text.
        /// </summary>
        internal virtual Timer timDelay
        {
            get
            {
                return _timDelay;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler wEventHandler = new EventHandler(timDelay_Tick);
                Timer wtimDelay = _timDelay;
                if (wtimDelay is object)
                {
                    wtimDelay.Tick -= wEventHandler;
                }

                _timDelay = value;
                wtimDelay = _timDelay;
                if (wtimDelay is object)
                {
                    wtimDelay.Tick += wEventHandler;
                }
            }
        }

        internal virtual ComboBox cbxNewBase
        {
            get
            {
                return _cbxNewBase;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler wEventHandler = new EventHandler(cbxBase_SelectedIndexChanged);
                ComboBox wcbxNewBase = _cbxNewBase;
                if (wcbxNewBase is object)
                {
                    wcbxNewBase.SelectedIndexChanged -= wEventHandler;
                }

                _cbxNewBase = value;
                wcbxNewBase = _cbxNewBase;
                if (wcbxNewBase is object)
                {
                    wcbxNewBase.SelectedIndexChanged += wEventHandler;
                }
            }
        }

        /// <summary>
        /// cbxNewTool and cbxOldTool share cbxTool_SelectedIndexChanged, which reads column 1 of
        /// sBaseToolData instead of column 0.
        /// </summary>
        internal virtual ComboBox cbxNewTool
        {
            get
            {
                return _cbxNewTool;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler wEventHandler = new EventHandler(cbxTool_SelectedIndexChanged);
                ComboBox wcbxNewTool = _cbxNewTool;
                if (wcbxNewTool is object)
                {
                    wcbxNewTool.SelectedIndexChanged -= wEventHandler;
                }

                _cbxNewTool = value;
                wcbxNewTool = _cbxNewTool;
                if (wcbxNewTool is object)
                {
                    wcbxNewTool.SelectedIndexChanged += wEventHandler;
                }
            }
        }

        internal virtual ComboBox cbxOldTool
        {
            get
            {
                return _cbxOldTool;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler wEventHandler = new EventHandler(cbxTool_SelectedIndexChanged);
                ComboBox wcbxOldTool = _cbxOldTool;
                if (wcbxOldTool is object)
                {
                    wcbxOldTool.SelectedIndexChanged -= wEventHandler;
                }

                _cbxOldTool = value;
                wcbxOldTool = _cbxOldTool;
                if (wcbxOldTool is object)
                {
                    wcbxOldTool.SelectedIndexChanged += wEventHandler;
                }
            }
        }

        /// <summary>
        /// These accessors hand single controls to callers outside the form. Each returns the
        /// current instance behind its property.
        /// </summary>
        internal virtual Label GetNameLabel() { return Label12; }
        internal virtual ListView GetPositionListView() { return ListView1; }
        internal virtual Button GetInvertSelectionButton() { return Button4; }
        internal virtual TabPage GetBaseTabPage() { return TabPage2; }

        /// <summary>
        /// Hands this form to the main form's UpdateWindowPosition as it closes. That method takes
        /// a ref object, so the form is first put in a local variable. StartPosition is Manual, so
        /// Windows does not choose the placement.
        /// </summary>
        private void Close_Form(object sender, FormClosedEventArgs e)
        {
            FormMain wMain = AppGlobals.GetForms().GetFormMain();
            object wForm = this;
            wMain.UpdateWindowPosition(ref wForm);
        }

        /// <summary>
        /// Clears ListView1 and refills it from the chosen source. Index 0 scans the active editor
        /// through PopulateListForFrame(-1), and 1 scans it through PopulateListForToolsOrBase(-1).
        /// Index 2 lists every point in the active program's .dat file. Index 3 repeats mode 1 for
        /// each .src file in the main file list, and 4 repeats mode 2 for each .dat file.
        /// </summary>
        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView1.Items.Clear();
            switch (ComboBox1.SelectedIndex)
            {
                case 0:
                    {
                        PopulateListForFrame(-1);
                        break;
                    }
                case 1:
                    {
                        PopulateListForToolsOrBase(-1);
                        break;
                    }
                case 2:
                    {
                        PopulateListForPoints(-1);
                        break;
                    }
                case 3:
                    {
                        TabSelected();
                        break;
                    }
                case 4:
                    {
                        BlocSelected();
                        break;
                    }
                case 5:
                    {
                        ListView1.Items.Clear();
                        RefreshButton();
                        break;
                    }
            }
            // Filters run after every refill, so each new item's check mark is reset by the
            // current name, tool and base filters and the counter is redrawn.
            RefreshLableFromList();
        }

        /// <summary>
        /// Collects point names from the motion lines of one editor and adds a list entry per
        /// reference, so a point used by three motion lines appears three times.
        /// </summary>
        private void PopulateListForFrame(int pEditNum)
        {
            // A negative number means the active editor from FindActiveItemNumber is used; if that
            // is also negative, nothing is listed.
            if (pEditNum < 0)
            {
                pEditNum = AppGlobals.GetForms().GetFormMain().FindActiveItemNumber(false);
            }
            if (pEditNum >= 0)
            {
                string wFileName = AppGlobals.GetForms().GetFormMain().GetFileNameByIndex(pEditNum);
                // Drops the last four characters and appends .dat, which assumes a four-character
                // extension: prog.src becomes prog.dat. This name is matched against sVar column
                // 3.
                string wFile = Strings.Mid(wFileName, 1, checked(Strings.Len(wFileName) - 4)) + ".dat";
                // Late-bound: LineToEnd is read from the editor object and its result is split on
                // line feeds. The cast requires Split to yield a string array.
                string[] arrFileContent = (string[])NewLateBinding.LateGet(NewLateBinding.LateGet(FormMain.Editor[pEditNum], null, "LineToEnd", new object[0], null, null, null), null, "Split", new object[] { "\n" }, null, null, null);
                foreach (string wLineValue in arrFileContent)
                {
                    // Commas become spaces before the line is split into non-empty tokens, so
                    // "CIRC P1,P2" yields CIRC, P1 and P2.
                    string[] wParts = AppGlobals.GetForms().GetFormMain().SplitNonEmpty(wLineValue.Replace(',', ' '), " ");
                    // Only lines with two or three tokens are considered here; longer lines are
                    // skipped.
                    if (wParts.Length > 1 && wParts.Length < 4)
                    {
                        // Keywords are upper-cased first, so lin and LIN both match; the second
                        // token is taken as the point name.
                        if (string.Equals(wParts[0].ToUpper(), "LIN", StringComparison.Ordinal) || string.Equals(wParts[0].ToUpper(), "SPTP", StringComparison.Ordinal) || string.Equals(wParts[0].ToUpper(), "SPL", StringComparison.Ordinal) || string.Equals(wParts[0].ToUpper(), "SLIN", StringComparison.Ordinal) || string.Equals(wParts[0].ToUpper(), "PTP", StringComparison.Ordinal))
                        {
                            PopulateListForFrame(wParts[1], wFile);
                        }
                        else if (string.Equals(wParts[0].ToUpper(), "CIRC", StringComparison.Ordinal) || string.Equals(wParts[0].ToUpper(), "SCIRC", StringComparison.Ordinal))
                        {
                            // Circular moves carry two point names. The loop visits tokens 1 and 2
                            // and stops early when the line has only two tokens, so "CIRC P1"
                            // lists only P1.
                            int i = 1;
                            do
                            {
                                PopulateListForFrame(wParts[i], wFile);
                                i = checked(i + 1);
                            }
                            while (i <= 2 && i < wParts.Length);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same scan as the int overload of PopulateListForFrame, but on the editor's
        /// LocalToGlobalInTestCorrect text and with no upper limit on the token count.
        /// </summary>
        private void PopulateListForToolsOrBase(int pEditNum)
        {
            if (pEditNum < 0)
            {
                pEditNum = AppGlobals.GetForms().GetFormMain().FindActiveItemNumber(false);
            }
            if (pEditNum >= 0)
            {
                string wFileName = AppGlobals.GetForms().GetFormMain().GetFileNameByIndex(pEditNum);
                string wFile = Strings.Mid(wFileName, 1, checked(Strings.Len(wFileName) - 4)) + ".dat";
                string[] arrFileContent = (string[])NewLateBinding.LateGet(NewLateBinding.LateGet(FormMain.Editor[pEditNum], null, "LocalToGlobalInTestCorrect", new object[0], null, null, null), null, "Split", new object[] { "\n" }, null, null, null);
                foreach (string wLineValue in arrFileContent)
                {
                    string[] wParts = AppGlobals.GetForms().GetFormMain().SplitNonEmpty(wLineValue.Replace(',', ' '), " ");
                    // Lines with fewer than two tokens carry no point name and are skipped; this
                    // guard also keeps wParts[1] in range.
                    if (wParts.Length < 2)
                    {
                        continue;
                    }
                    if (string.Equals(wParts[0].ToUpper(), "LIN", StringComparison.Ordinal) || string.Equals(wParts[0].ToUpper(), "SPTP", StringComparison.Ordinal) || string.Equals(wParts[0].ToUpper(), "SPL", StringComparison.Ordinal) || string.Equals(wParts[0].ToUpper(), "SLIN", StringComparison.Ordinal) || string.Equals(wParts[0].ToUpper(), "PTP", StringComparison.Ordinal))
                    {
                        PopulateListForFrame(wParts[1], wFile);
                    }
                    else if (string.Equals(wParts[0].ToUpper(), "CIRC", StringComparison.Ordinal) || string.Equals(wParts[0].ToUpper(), "SCIRC", StringComparison.Ordinal))
                    {
                        int i = 1;
                        do
                        {
                            PopulateListForFrame(wParts[i], wFile);
                            i = checked(i + 1);
                        }
                        while (i <= 2 && i < wParts.Length);
                    }
                }
            }
        }

        /// <summary>
        /// Lists every position variable of one .dat file: passing an empty name puts
        /// PopulateListForFrame(string, string) in its list-all mode. The active editor comes from
        /// FindActiveItemIndex here, not FindActiveItemNumber.
        /// </summary>
        private void PopulateListForPoints(int pEditNum)
        {
            if (pEditNum < 0)
            {
                pEditNum = AppGlobals.GetForms().GetFormMain().FindActiveItemIndex(false);
            }
            if (pEditNum >= 0)
            {
                string wFileName = AppGlobals.GetForms().GetFormMain().GetFileNameByIndex(pEditNum);
                string wFile = Strings.Mid(wFileName, 1, checked(Strings.Len(wFileName) - 4)) + ".dat";
                PopulateListForFrame(string.Empty, wFile);
            }
        }

        /// <summary>
        /// Handles each main-list row whose third column has a .src extension (compared in lower
        /// case). Its fourth column is read as an editor number: Val takes the leading number and
        /// Math.Round converts it. So "4" gives editor 4, and text with no leading digits gives
        /// editor 0.
        /// </summary>
        private void TabSelected()
        {
            foreach (System.Windows.Forms.ListViewItem wItem in AppGlobals.GetForms().GetFormMain().FileListView().Items)
            {
                if (string.Equals(Path.GetExtension(wItem.SubItems[2].Text).ToLower(), ".src", StringComparison.Ordinal))
                {
                    PopulateListForToolsOrBase(checked((int)Math.Round(Conversion.Val(wItem.SubItems[3].Text))));
                }
            }
        }

        /// <summary>
        /// Same walk as TabSelected, but .dat rows feed PopulateListForPoints.
        /// </summary>
        private void BlocSelected()
        {
            foreach (System.Windows.Forms.ListViewItem wItem in AppGlobals.GetForms().GetFormMain().FileListView().Items)
            {
                if (string.Equals(Path.GetExtension(wItem.SubItems[2].Text).ToLower(), ".dat", StringComparison.Ordinal))
                {
                    PopulateListForPoints(checked((int)Math.Round(Conversion.Val(wItem.SubItems[3].Text))));
                }
            }
        }

        /// <summary>
        /// Builds list entries from sVar. Given a name, it finds the first row that matches the
        /// name case-insensitively, has pFileName in its file column and has a pose type, and adds
        /// one entry. Given an empty name, it adds one entry for every pose row of that file.
        /// </summary>
        private void PopulateListForFrame(string pLineNoValue, string pFileName)
        {
            bool tFileFound = false;
            var tWithVar_Item = new System.Windows.Forms.ListViewItem();
            tWithVar_Item.Text = pLineNoValue;
            // GetLastVariableIndex is inclusive, hence <= in both loops.
            int i = AppGlobals.GetForms().GetFormMain().GetLastVariableIndex();
            for (int j = 0; j <= i; j++)
            {
                // An empty name matches every row.
                if (string.Equals(AppGlobals.GetForms().GetFormMain().sVar[j, 0].ToLower(), pLineNoValue.ToLower(), StringComparison.Ordinal) || string.Equals(pLineNoValue, string.Empty, StringComparison.Ordinal))
                {
                    // The file must match as well, so a name defined in several files is taken
                    // only from pFileName.
                    if (string.Equals(AppGlobals.GetForms().GetFormMain().sVar[j, 3].ToLower(), pFileName.ToLower(), StringComparison.Ordinal) && FFileExistInLine(AppGlobals.GetForms().GetFormMain().sVar[j, 1]))
                    {
                        if (string.Equals(pLineNoValue, string.Empty, StringComparison.Ordinal))
                        {
                            // In list-all mode each match needs its own item because it is added
                            // inside the loop. A ListViewItem can occupy only one place in a list.
                            tWithVar_Item = new System.Windows.Forms.ListViewItem();
                            tWithVar_Item.Text = AppGlobals.GetForms().GetFormMain().sVar[j, 0];
                        }
                        // Defaults shown when no fdat companion is found.
                        string tToolName = "$Tool";
                        string tBaseName = "$Tool";
                        var loopTo1 = AppGlobals.GetForms().GetFormMain().GetLastVariableIndex();
                        for (int k = 0; k <= loopTo1; k++)
                        {
                            // Looks for the companion variable named f plus the point name without
                            // its first character. For XP1 it seeks fp1, compared in lower case.
                            if (string.Equals(AppGlobals.GetForms().GetFormMain().sVar[k, 0].ToLower(), "f" + Strings.Mid(AppGlobals.GetForms().GetFormMain().sVar[j, 0], 2).ToLower(), StringComparison.Ordinal))
                            {
                                // A companion from another file is still used when column 4 of the
                                // point's own row holds True (bool.ToString gives "True");
                                // otherwise the search goes on.
                                if (!string.Equals(AppGlobals.GetForms().GetFormMain().sVar[k, 3].ToLower(), pFileName.ToLower(), StringComparison.Ordinal))
                                {
                                    if (!string.Equals(AppGlobals.GetForms().GetFormMain().sVar[j, 4], true.ToString(), StringComparison.Ordinal))
                                    {
                                        continue;
                                    }
                                }
                                // Only an fdat-typed companion is used. TOOL_NO and BASE_NO are
                                // read from its value text, and the search stops at the first such
                                // row.
                                if (string.Equals(AppGlobals.GetForms().GetFormMain().sVar[k, 1].ToLower(), "fdat", StringComparison.Ordinal))
                                {
                                    tToolName = PoseMath.FindTokenValue("TOOL_NO", AppGlobals.GetForms().GetFormMain().sVar[k, 2]);
                                    tBaseName = PoseMath.FindTokenValue("BASE_NO", AppGlobals.GetForms().GetFormMain().sVar[k, 2]);
                                    break;
                                }
                            }
                        }
                        // Sub-item order must match the columns and ExecuteTransformation's
                        // indexes: file name, tool, base, pose text at 4, full path at 5 and sVar
                        // row index at 6.
                        tWithVar_Item.SubItems.Add(System.IO.Path.GetFileName(AppGlobals.GetForms().GetFormMain().sVar[j, 3]));
                        tWithVar_Item.SubItems.Add(tToolName);
                        tWithVar_Item.SubItems.Add(tBaseName);
                        tWithVar_Item.SubItems.Add(AppGlobals.GetForms().GetFormMain().sVar[j, 2]);
                        tWithVar_Item.SubItems.Add(AppGlobals.GetForms().GetFormMain().sVar[j, 3]);
                        tWithVar_Item.SubItems.Add(Conversions.ToString(j));
                        tWithVar_Item.Checked = true;
                        tFileFound = true;
                        // In named mode the first match ends the search and the item is added
                        // after the loop; in list-all mode it is added here.
                        if (!string.Equals(pLineNoValue, string.Empty, StringComparison.Ordinal))
                        {
                            break;
                        }
                        ListView1.Items.Add(tWithVar_Item);
                    }
                }
            }
            // A named point with no pose row becomes a placeholder: File shows $Tool, the other
            // columns are empty and the entry starts unchecked. ListView1_ItemCheck keys on that
            // $Tool text to keep it unchecked. Its empty pose text makes ExecuteTransformation
            // skip it.
            if (!tFileFound && !string.Equals(pLineNoValue, string.Empty, StringComparison.Ordinal))
            {
                tWithVar_Item.SubItems.Add("$Tool");
                tWithVar_Item.SubItems.Add(string.Empty);
                tWithVar_Item.SubItems.Add(string.Empty);
                tWithVar_Item.SubItems.Add(string.Empty);
                tWithVar_Item.SubItems.Add(string.Empty);
                tWithVar_Item.SubItems.Add(string.Empty);
                tWithVar_Item.Checked = false;
            }
            if (!string.Equals(pLineNoValue, string.Empty, StringComparison.Ordinal))
            {
                ListView1.Items.Add(tWithVar_Item);
            }
        }

        /// <summary>
        /// Returns true when the sVar type column is e6pos, pos or frame in any letter case, such
        /// as E6POS; every other type, fdat included, gives false.
        /// </summary>
        private bool FFileExistInLine(string pInfoType)
        {
            pInfoType = pInfoType.ToLower();
            bool retFFileExistInLine;
            if (string.Equals(pInfoType, "e6pos", StringComparison.Ordinal) || string.Equals(pInfoType, "pos", StringComparison.Ordinal) || string.Equals(pInfoType, "frame", StringComparison.Ordinal))
            {
                retFFileExistInLine = true;
            }
            else
            {
                retFFileExistInLine = false;
            }
            return retFFileExistInLine;
        }

        /// <summary>
        /// Clicking the image selects RadioButton1, which makes the correction the left factor.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            RadioButton1.Checked = true;
        }

        /// <summary>
        /// Clicking the image selects RadioButton2, which makes the correction the right factor.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            RadioButton2.Checked = true;
        }

        private void RadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            _ = RadioButton2.Checked;
        }

        private void RadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            _ = RadioButton1.Checked;
        }

        /// <summary>
        /// Runs in two stages. The first builds tNominalCorrection from the active tab and asks for
        /// confirmation; any failure there is logged through AddEntry as "Transformation cancelled"
        /// and nothing changes. The second applies the correction to each checked entry, rewrites
        /// the pose text in the list and pushes it to the main form. A failure in the second stage
        /// shows an error, and entries already processed stay changed.
        /// </summary>
        private void ExecuteTransformation()
        {
            int tBorderResult = 0;
            float tBorderWith = 0f;
            PoseMath.Pose6 tNominalCorrection = default;
            string tGetErrorDelta;
            string tNumberClick;
            try
            {
                // Tab 0 reads the six spinner values directly. The extra value is used only when
                // it is non-zero; tBorderResult then stores the axis index plus one, so X gives 1
                // and C gives 6. A value of 0 means no extra change for FormatPoseCommand.
                if (TabControl1.SelectedIndex == 0)
                {
                    tNominalCorrection.X = Convert.ToDouble(NumericUpDown1.Value);
                    tNominalCorrection.Y = Convert.ToDouble(NumericUpDown2.Value);
                    tNominalCorrection.Z = Convert.ToDouble(NumericUpDown3.Value);
                    tNominalCorrection.Rx = Convert.ToDouble(NumericUpDown4.Value);
                    tNominalCorrection.Ry = Convert.ToDouble(NumericUpDown5.Value);
                    tNominalCorrection.Rz = Convert.ToDouble(NumericUpDown6.Value);
                    tBorderWith = Convert.ToSingle(NumericUpDownEx.Value);
                    if (tBorderWith != 0)
                    {
                        tBorderResult = checked(ComboBoxEx.SelectedIndex + 1);
                    }
                }
                else if (TabControl1.SelectedIndex == 1)
                {
                    // Base tab: the correction is the inverse of the new base times the old base,
                    // and stage two puts it on the left of each pose. The combo text is parsed, so
                    // it must already hold frame data; timDelay puts that data in place 400 ms
                    // after a choice.
                    tNominalCorrection = PoseMath.MultiplyPoses(PoseMath.InvertPose(PoseMath.ParsePose(cbxNewBase.Text)), PoseMath.ParsePose(cbxOldBase.Text));
                }
                else if (TabControl1.SelectedIndex == 2)
                {
                    // Tool tab: the correction is the inverse of the old tool times the new tool,
                    // and stage two puts it on the right of each pose.
                    tNominalCorrection = PoseMath.MultiplyPoses(PoseMath.InvertPose(PoseMath.ParsePose(cbxOldTool.Text)), PoseMath.ParsePose(cbxNewTool.Text));
                }
                // Builds the summary for the prompt: the translation magnitude with two decimals
                // and each component with three, filled into %1 to %4 of the translated template.
                tGetErrorDelta = FormTranslator.Translate("Translation: %1 mm (X %2, Y %3, Z %4)", Strings.Format(PoseMath.TranslationMagnitude(tNominalCorrection), "0.00"), Strings.Format(tNominalCorrection.X, "0.000"), Strings.Format(tNominalCorrection.Y, "0.000"), Strings.Format(tNominalCorrection.Z, "0.000"));
                tNumberClick = FormTranslator.Translate("Rotation: A %1, B %2, C %3", Strings.Format(tNominalCorrection.Rx, "0.000"), Strings.Format(tNominalCorrection.Ry, "0.000"), Strings.Format(tNominalCorrection.Rz, "0.000"), string.Empty);
                // Translated text may use ^ for a line break; Replace with start 1 and count -1
                // turns every one into a carriage return. Any answer other than Yes leaves all
                // points untouched.
                if (Interaction.MsgBox(tGetErrorDelta + "\r" + tNumberClick + "\r\r" + Strings.Replace(FormTranslator.Translate("Apply the correction now?", string.Empty, string.Empty, string.Empty, string.Empty), "^", "\r", 1, -1, CompareMethod.Binary), MsgBoxStyle.YesNo, null) != MsgBoxResult.Yes)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                AppGlobals.GetForms().GetFormMain().AddEntry(ex.Message, "Transformation cancelled", 0, 0);
                return;
            }
            PoseMath.Pose6 wNewPosition = default;
            try
            {
                ProgressBar1.Minimum = 0;
                ProgressBar1.Value = 0;
                // Maximum equals the checked count and Step is 1, so after PerformStep the bar's
                // Value is the position of the current entry.
                ProgressBar1.Maximum = ListView1.CheckedItems.Count;
                ProgressBar1.Visible = true;
                // Each run changes the pose text held in the list, so a second OK applies the
                // correction again on top of the first.
                foreach (System.Windows.Forms.ListViewItem wItem in ListView1.CheckedItems)
                {
                    ProgressBar1.PerformStep();
                    ProgressBar1.Update();
                    // Entries with no pose text, such as placeholders, are skipped but still count
                    // as a step.
                    if (!string.Equals(wItem.SubItems[4].Text, string.Empty, StringComparison.Ordinal))
                    {
                        var wMotionFramePosition = PoseMath.ParsePose(wItem.SubItems[4].Text);
                        if (TabControl1.SelectedIndex == 0)
                        {
                            // RadioButton1 puts the correction on the left of the point pose, and
                            // RadioButton2 on the right.
                            if (RadioButton1.Checked)
                            {
                                wNewPosition = PoseMath.MultiplyPoses(tNominalCorrection, wMotionFramePosition);
                            }
                            else
                            {
                                wNewPosition = PoseMath.MultiplyPoses(wMotionFramePosition, tNominalCorrection);
                            }
                        }
                        else if (TabControl1.SelectedIndex == 1)
                        {
                            wNewPosition = PoseMath.MultiplyPoses(tNominalCorrection, wMotionFramePosition);
                        }
                        else if (TabControl1.SelectedIndex == 2)
                        {
                            wNewPosition = PoseMath.MultiplyPoses(wMotionFramePosition, tNominalCorrection);
                        }
                        // FormatPoseCommand gets the old text as well as the new pose, plus the
                        // axis index and value of the extra change.
                        wItem.SubItems[4].Text = PoseMath.FormatPoseCommand(wItem.SubItems[4].Text, wNewPosition, tBorderResult, tBorderWith);
                        // The last flag is true only for the entry that brings Value up to
                        // Maximum. With three checked entries, the first two pass false and the
                        // third passes true. When the final checked entry is skipped, no call gets
                        // true.
                        if (ProgressBar1.Value < ProgressBar1.Maximum)
                        {
                            AppGlobals.GetForms().GetFormMain().ReplaceRecordValue(wItem.Text, wItem.SubItems[4].Text, wItem.SubItems[5].Text, string.Empty, false);
                        }
                        else
                        {
                            AppGlobals.GetForms().GetFormMain().ReplaceRecordValue(wItem.Text, wItem.SubItems[4].Text, wItem.SubItems[5].Text, string.Empty, true);
                        }
                        // Redraws after each entry so the new pose text shows while the loop runs.
                        ListView1.Refresh();
                    }
                }
                ProgressBar1.Value = ProgressBar1.Maximum;
                ProgressBar1.Update();
                Interaction.MsgBox(FormTranslator.Translate("Correction(s) done. save files to save changes!", string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.Information, null);
                ProgressBar1.Visible = false;
            }
            catch (Exception)
            {
                Interaction.MsgBox(FormTranslator.Translate("A problem has occurred on one of the files.", string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.Critical, null);
                ProgressBar1.Visible = false;
            }
        }

        /// <summary>
        /// Fills the combo boxes from the main form's counts and names; it runs before Shown, which
        /// sets the filters and the source. Item i of each base and tool combo is number i, so the
        /// selection handlers can use SelectedIndex as the sBaseToolData row.
        /// </summary>
        private void FormPosTransformation_Load(object sender, EventArgs e)
        {
            // ComboBoxEx is a drop-down list, so setting its Text selects the matching item: X, at
            // index 0.
            ComboBoxEx.Text = "X";
            // Row 0 backs the "0 - Nullframe" entries, so picking them restores $Tool in the base
            // and tool combos.
            AppGlobals.GetForms().GetFormMain().sBaseToolData[0, 0] = "$Tool";
            AppGlobals.GetForms().GetFormMain().sBaseToolData[0, 1] = "$Tool";
            cbxOldBase.Items.Clear();
            cbxOldBase.Items.Add("0 - Nullframe");
            cbxNewBase.Items.Clear();
            cbxNewBase.Items.Add("0 - Nullframe");
            // The keyword lists are replaced by TAB, BLOC and then numbers. Index 0 (TAB) is what
            // RefreshLableFromList treats as no filter.
            ComboBox2.Items.Clear();
            ComboBox3.Items.Clear();
            ComboBox2.Items.Add("TAB");
            ComboBox3.Items.Add("TAB");
            ComboBox2.Items.Add("BLOC");
            ComboBox3.Items.Add("BLOC");
            int wEndCount = AppGlobals.GetForms().GetFormMain().iBaseCount;
            for (int i = 1; i <= wEndCount; i++)
            {
                ComboBox3.Items.Add(i.ToString());
                // A base with no stored name gets the label "i - Base i^". The tool loop below
                // also treats an empty name this way; the base loop treats only null this way.
                if (AppGlobals.GetForms().GetFormMain().sBaseToolName[i, 0] == null)
                {
                    cbxOldBase.Items.Add(i.ToString() + " - Base " + i.ToString() + "^");
                    cbxNewBase.Items.Add(i.ToString() + " - Base " + i.ToString() + "^");
                }
                else
                {
                    cbxOldBase.Items.Add(i.ToString() + " - " + AppGlobals.GetForms().GetFormMain().sBaseToolName[i, 0]);
                    cbxNewBase.Items.Add(i.ToString() + " - " + AppGlobals.GetForms().GetFormMain().sBaseToolName[i, 0]);
                }
            }
            cbxOldTool.Items.Clear();
            cbxOldTool.Items.Add("0 - Nullframe");
            cbxNewTool.Items.Clear();
            cbxNewTool.Items.Add("0 - Nullframe");
            int wEndCount1 = AppGlobals.GetForms().GetFormMain().iToolCount;
            for (int i = 1; i <= wEndCount1; i++)
            {
                // ComboBox2 lists tool numbers and ComboBox3 lists base numbers, matching the Tool
                // and Base columns they are compared with.
                ComboBox2.Items.Add(i.ToString());
                if (string.IsNullOrEmpty(AppGlobals.GetForms().GetFormMain().sBaseToolName[i, 1]))
                {
                    cbxOldTool.Items.Add(i.ToString() + " - Tool " + i.ToString() + "^");
                    cbxNewTool.Items.Add(i.ToString() + " - Tool " + i.ToString() + "^");
                }
                else
                {
                    cbxOldTool.Items.Add(i.ToString() + " - " + AppGlobals.GetForms().GetFormMain().sBaseToolName[i, 1]);
                    cbxNewTool.Items.Add(i.ToString() + " - " + AppGlobals.GetForms().GetFormMain().sBaseToolName[i, 1]);
                }
            }
        }

        /// <summary>
        /// Vetoes checking an unchecked entry whose File column is $Tool, the placeholder for a
        /// point with no pose row. Checks set from code also pass through here, so Button5, Button4
        /// and the filters cannot check such entries either.
        /// </summary>
        private void ListView1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.CurrentValue == CheckState.Unchecked && string.Equals(ListView1.Items[e.Index].SubItems[1].Text, "$Tool", StringComparison.Ordinal))
            {
                e.NewValue = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Checks every item in the list, whether or not it matches the filters. Each change raises
        /// ItemChecked, so the counter updates once per item.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.ListViewItem wLVItem in ListView1.Items)
                wLVItem.Checked = true;
        }

        /// <summary>
        /// Toggles each item's check through late-bound Checked access; placeholders stay unchecked
        /// because turning them on is vetoed.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            foreach (object wLVItem in ListView1.Items)
            {
                if (Conversions.ToBoolean(NewLateBinding.LateGet(wLVItem, null, "Checked", new object[0], null, null, null)))
                {
                    NewLateBinding.LateSet(wLVItem, null, "Checked", new object[] { false }, null, null);
                }
                else
                {
                    NewLateBinding.LateSet(wLVItem, null, "Checked", new object[] { true }, null, null);
                }
            }
        }

        /// <summary>
        /// Filters work by checking, not hiding. An item ends up checked only when its name
        /// contains the TextBox1 text (case-insensitive; empty text passes) and its Tool and Base
        /// columns equal the selected filter entries, where index 0 means any. So a tool filter of
        /// 3 checks an entry with Tool 3 and unchecks one with $Tool. Manual checks are overwritten
        /// on each filter change.
        /// </summary>
        private void RefreshLableFromList()
        {
            foreach (System.Windows.Forms.ListViewItem wItem in ListView1.Items)
            {
                bool wShow = (string.Equals(TextBox1.Text, string.Empty, StringComparison.Ordinal) || Strings.InStr(wItem.Text, TextBox1.Text, CompareMethod.Text) > 0)
                    && (ComboBox2.SelectedIndex == 0 || Operators.ConditionalCompareObjectEqual(ComboBox2.SelectedItem, wItem.SubItems[2].Text, false))
                    && (ComboBox3.SelectedIndex == 0 || Operators.ConditionalCompareObjectEqual(ComboBox3.SelectedItem, wItem.SubItems[3].Text, false));
                wItem.Checked = wShow;
            }
            RefreshButton();
        }

        /// <summary>
        /// Counts all items and checked items, enables OK only when at least one is checked, and
        /// shows the ratio, such as "Points: 2 / 5 selected". Any exception here is swallowed,
        /// leaving the previous text and state.
        /// </summary>
        private void RefreshButton()
        {
            int wTotal = 0;
            int wChecked = 0;
            try
            {
                foreach (System.Windows.Forms.ListViewItem wItem in ListView1.Items)
                {
                    wTotal = checked(wTotal + 1);
                    if (wItem.Checked)
                    {
                        wChecked = checked(wChecked + 1);
                    }
                }
                OK_Button.Enabled = wChecked > 0;
                Label13.Text = FormTranslator.Translate("Points", string.Empty, string.Empty, string.Empty, string.Empty) + ": " + Conversions.ToString(wChecked) + " / " + Conversions.ToString(wTotal) + " selected";
            }
            catch (Exception)
            {
            }
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            RefreshLableFromList();
        }

        private void ComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshLableFromList();
        }

        private void ComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshLableFromList();
        }

        /// <summary>
        /// Called after each single check change, including those made by the filters and buttons.
        /// </summary>
        private void ListView1_Changed(object sender, ItemCheckedEventArgs e)
        {
            RefreshButton();
        }

        /// <summary>
        /// Runs the correction and leaves the dialog open.
        /// </summary>
        private void OK_Button_Click(object sender, EventArgs e)
        {
            ExecuteTransformation();
        }

        /// <summary>
        /// Has no body; closing comes from the button's DialogResult.Cancel when the form is shown
        /// modally.
        /// </summary>
        private void Cancel_Button_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Picks the initial source after the form is visible. The filters are set to index 0
        /// first, so the list built next is not filtered out.
        /// </summary>
        private void FormPosTransformation_Shown(object sender, EventArgs e)
        {
            try
            {
                // Paints the form before the list is built, which can take a while.
                this.Refresh();
                if (ComboBox1.Items.Count > 5)
                {
                    ComboBox1.SelectedIndex = 5;
                }
                ComboBox2.SelectedIndex = 0;
                ComboBox3.SelectedIndex = 0;
                // If the selected editor's LineToEnd text is non-empty, source 0 scans it;
                // otherwise source 1 is used. Any exception in this block also falls back to
                // source 1.
                if (Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(FormMain.Editor[AppGlobals.GetForms().GetFormMain().iSelected], null, "LineToEnd", new object[0], null, null, null), string.Empty, false))
                {
                    ComboBox1.SelectedIndex = 0;
                }
                else
                {
                    ComboBox1.SelectedIndex = 1;
                }
            }
            catch (Exception)
            {
                ComboBox1.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Stops the timer first, so each staged restore runs once, then writes the staged
        /// sBaseToolData text into the combo that changed. The 400 ms delay lets the selection
        /// settle before its text is replaced.
        /// </summary>
        private void timDelay_Tick(object sender, EventArgs e)
        {
            timDelay.Stop();
            ChangeInTextBox.Text = OldRadioButtonItem;
        }

        /// <summary>
        /// Stages the new text for the delayed restore. The selected index is the row and column 0
        /// holds base data, so choosing "3 - Base 3^" stages sBaseToolData[3, 0]. SelectedIndex is
        /// read late-bound from sender.
        /// </summary>
        private void cbxBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeInTextBox = (ComboBox)sender;
            OldRadioButtonItem = AppGlobals.GetForms().GetFormMain().sBaseToolData[Conversions.ToInteger(NewLateBinding.LateGet(sender, null, "SelectedIndex", new object[0], null, null, null)), 0];
            timDelay.Start();
        }

        /// <summary>
        /// Same as cbxBase_SelectedIndexChanged, but reads column 1, which holds tool data.
        /// </summary>
        private void cbxTool_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeInTextBox = (ComboBox)sender;
            OldRadioButtonItem = AppGlobals.GetForms().GetFormMain().sBaseToolData[Conversions.ToInteger(NewLateBinding.LateGet(sender, null, "SelectedIndex", new object[0], null, null, null)), 1];
            timDelay.Start();
        }
    }
}
