using System;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class FormIlfOptions : System.Windows.Forms.Form
    {
        //FORM overrides dispose to clean up the component list.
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

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            FlowMainPanel = new System.Windows.Forms.FlowLayoutPanel();
            ToolBaseCountLabel = new System.Windows.Forms.Label();
            CountPanel = new System.Windows.Forms.FlowLayoutPanel();
            ToolLabel = new System.Windows.Forms.Label();
            ToolCountBox = new System.Windows.Forms.NumericUpDown();
            BaseLabel = new System.Windows.Forms.Label();
            BaseCountBox = new System.Windows.Forms.NumericUpDown();
            PtpContModeLabel = new System.Windows.Forms.Label();
            DistanceModePanel = new System.Windows.Forms.FlowLayoutPanel();
            DistanceRadio = new System.Windows.Forms.RadioButton();
            PercentRadio = new System.Windows.Forms.RadioButton();
            MainTabs = new System.Windows.Forms.TabControl();
            CommonTab = new System.Windows.Forms.TabPage();
            SgTcTab = new System.Windows.Forms.TabPage();
            TcLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            DigitsTcLabel = new System.Windows.Forms.Label();
            PartTcLabel = new System.Windows.Forms.Label();
            ProgTcCombo = new System.Windows.Forms.ComboBox();
            ServogunTcLabel = new System.Windows.Forms.Label();
            GunTcCombo = new System.Windows.Forms.ComboBox();
            ForceTcLabel = new System.Windows.Forms.Label();
            PartTcCheck = new System.Windows.Forms.CheckBox();
            CompTcLabel = new System.Windows.Forms.Label();
            ForceTcCheck = new System.Windows.Forms.CheckBox();
            ProgSelectTcLabel = new System.Windows.Forms.Label();
            CompTcCombo = new System.Windows.Forms.ComboBox();
            DigitsTcBox = new System.Windows.Forms.NumericUpDown();
            TcDividerPanel = new System.Windows.Forms.Panel();
            SgFcTab = new System.Windows.Forms.TabPage();
            FcLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            GunFcLabel = new System.Windows.Forms.Label();
            GunFcCombo = new System.Windows.Forms.ComboBox();
            WeldTimeFcLabel = new System.Windows.Forms.Label();
            PartTolFcLabel = new System.Windows.Forms.Label();
            WeldTimeFcCheck = new System.Windows.Forms.CheckBox();
            PartFcLabel = new System.Windows.Forms.Label();
            PartTolFcCheck = new System.Windows.Forms.CheckBox();
            ForceFcLabel = new System.Windows.Forms.Label();
            PartFcCheck = new System.Windows.Forms.CheckBox();
            CompFcLabel = new System.Windows.Forms.Label();
            ForceFcCheck = new System.Windows.Forms.CheckBox();
            DigitsFcLabel = new System.Windows.Forms.Label();
            CompFcCombo = new System.Windows.Forms.ComboBox();
            ProgSelectFcLabel = new System.Windows.Forms.Label();
            FcDividerPanel = new System.Windows.Forms.Panel();
            DigitsFcBox = new System.Windows.Forms.NumericUpDown();
            ProgFcCombo = new System.Windows.Forms.ComboBox();
            SaveTcTimer = new System.Windows.Forms.Timer(components);
            SaveFcTimer = new System.Windows.Forms.Timer(components);
            GlobalPointLabel = new System.Windows.Forms.Label();
            FdatGlobalCheck = new System.Windows.Forms.CheckBox();
            FlowMainPanel.SuspendLayout();
            CountPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ToolCountBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BaseCountBox).BeginInit();
            DistanceModePanel.SuspendLayout();
            MainTabs.SuspendLayout();
            CommonTab.SuspendLayout();
            SgTcTab.SuspendLayout();
            TcLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DigitsTcBox).BeginInit();
            SgFcTab.SuspendLayout();
            FcLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DigitsFcBox).BeginInit();
            SuspendLayout();
            // 
            // FlowMainPanel
            // 
            FlowMainPanel.Controls.Add(ToolBaseCountLabel);
            FlowMainPanel.Controls.Add(CountPanel);
            FlowMainPanel.Controls.Add(PtpContModeLabel);
            FlowMainPanel.Controls.Add(DistanceModePanel);
            FlowMainPanel.Controls.Add(GlobalPointLabel);
            FlowMainPanel.Controls.Add(FdatGlobalCheck);
            FlowMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            FlowMainPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            FlowMainPanel.Location = new System.Drawing.Point(0, 0);
            FlowMainPanel.Name = "FlowLayoutPanel1";
            FlowMainPanel.Size = new System.Drawing.Size(339, 244);
            FlowMainPanel.TabIndex = 0;
            // 
            // ToolBaseCountLabel
            // 
            ToolBaseCountLabel.AutoSize = true;
            ToolBaseCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ToolBaseCountLabel.Location = new System.Drawing.Point(5, 10);
            ToolBaseCountLabel.Margin = new System.Windows.Forms.Padding(5, 10, 3, 0);
            ToolBaseCountLabel.Name = "lblToolBaseCount";
            ToolBaseCountLabel.Size = new System.Drawing.Size(226, 13);
            ToolBaseCountLabel.TabIndex = 2;
            ToolBaseCountLabel.Text = "Număr de puncte lărgibile (Toolcount/Basecount)";
            // 
            // CountPanel
            // 
            CountPanel.AutoSize = true;
            CountPanel.Controls.Add(ToolLabel);
            CountPanel.Controls.Add(ToolCountBox);
            CountPanel.Controls.Add(BaseLabel);
            CountPanel.Controls.Add(BaseCountBox);
            CountPanel.Location = new System.Drawing.Point(15, 26);
            CountPanel.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            CountPanel.Name = "FlowLayoutPanel3";
            CountPanel.Size = new System.Drawing.Size(178, 26);
            CountPanel.TabIndex = 3;
            // 
            // ToolLabel
            // 
            ToolLabel.AutoSize = true;
            ToolLabel.Location = new System.Drawing.Point(3, 5);
            ToolLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            ToolLabel.Name = "Label3";
            ToolLabel.Size = new System.Drawing.Size(28, 13);
            ToolLabel.TabIndex = 0;
            ToolLabel.Text = "Tool:";
            // 
            // ToolCountBox
            // 
            ToolCountBox.Location = new System.Drawing.Point(37, 3);
            ToolCountBox.Maximum = new decimal(new int[] { 128, 0, 0, 0 });
            ToolCountBox.Minimum = new decimal(new int[] { 16, 0, 0, 0 });
            ToolCountBox.Name = "numTool";
            ToolCountBox.Size = new System.Drawing.Size(45, 20);
            ToolCountBox.TabIndex = 1;
            ToolCountBox.Value = new decimal(new int[] { 16, 0, 0, 0 });
            // 
            // BaseLabel
            // 
            BaseLabel.AutoSize = true;
            BaseLabel.Location = new System.Drawing.Point(93, 5);
            BaseLabel.Margin = new System.Windows.Forms.Padding(8, 5, 3, 0);
            BaseLabel.Name = "Label4";
            BaseLabel.Size = new System.Drawing.Size(31, 13);
            BaseLabel.TabIndex = 2;
            BaseLabel.Text = "Base:";
            // 
            // BaseCountBox
            // 
            BaseCountBox.Location = new System.Drawing.Point(130, 3);
            BaseCountBox.Maximum = new decimal(new int[] { 128, 0, 0, 0 });
            BaseCountBox.Minimum = new decimal(new int[] { 16, 0, 0, 0 });
            BaseCountBox.Name = "numBase";
            BaseCountBox.Size = new System.Drawing.Size(45, 20);
            BaseCountBox.TabIndex = 3;
            BaseCountBox.Value = new decimal(new int[] { 32, 0, 0, 0 });
            // 
            // PtpContModeLabel
            // 
            PtpContModeLabel.AutoSize = true;
            PtpContModeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            PtpContModeLabel.Location = new System.Drawing.Point(5, 67);
            PtpContModeLabel.Margin = new System.Windows.Forms.Padding(5, 12, 3, 0);
            PtpContModeLabel.Name = "lblPtpContMode";
            PtpContModeLabel.Size = new System.Drawing.Size(130, 13);
            PtpContModeLabel.TabIndex = 0;
            PtpContModeLabel.Text = "Configurare PTP TCP_CP";
            // 
            // DistanceModePanel
            // 
            DistanceModePanel.AutoSize = true;
            DistanceModePanel.Controls.Add(DistanceRadio);
            DistanceModePanel.Controls.Add(PercentRadio);
            DistanceModePanel.Location = new System.Drawing.Point(15, 83);
            DistanceModePanel.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            DistanceModePanel.Name = "FlowLayoutPanel2";
            DistanceModePanel.Size = new System.Drawing.Size(175, 23);
            DistanceModePanel.TabIndex = 1;
            // 
            // DistanceRadio
            // 
            DistanceRadio.AutoSize = true;
            DistanceRadio.Checked = true;
            DistanceRadio.Location = new System.Drawing.Point(3, 3);
            DistanceRadio.Name = "rbnDistance";
            DistanceRadio.Size = new System.Drawing.Size(85, 17);
            DistanceRadio.TabIndex = 0;
            DistanceRadio.TabStop = true;
            DistanceRadio.Text = "Calea în mm";
            DistanceRadio.UseVisualStyleBackColor = true;
            // 
            // PercentRadio
            // 
            PercentRadio.AutoSize = true;
            PercentRadio.Location = new System.Drawing.Point(94, 3);
            PercentRadio.Name = "rbnPercent";
            PercentRadio.Size = new System.Drawing.Size(78, 17);
            PercentRadio.TabIndex = 1;
            PercentRadio.Text = "Procentaj %";
            PercentRadio.UseVisualStyleBackColor = true;
            // 
            // MainTabs
            // 
            MainTabs.Controls.Add(CommonTab);
            MainTabs.Controls.Add(SgTcTab);
            MainTabs.Controls.Add(SgFcTab);
            MainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            MainTabs.Location = new System.Drawing.Point(0, 0);
            MainTabs.Name = "tabMain";
            MainTabs.SelectedIndex = 0;
            MainTabs.Size = new System.Drawing.Size(347, 270);
            MainTabs.TabIndex = 4;
            // 
            // CommonTab
            // 
            CommonTab.Controls.Add(FlowMainPanel);
            CommonTab.Location = new System.Drawing.Point(4, 22);
            CommonTab.Name = "tabCommon";
            CommonTab.Size = new System.Drawing.Size(339, 244);
            CommonTab.TabIndex = 0;
            CommonTab.Text = "Comun";
            CommonTab.UseVisualStyleBackColor = true;
            // 
            // SgTcTab
            // 
            SgTcTab.Controls.Add(TcLayoutPanel);
            SgTcTab.Location = new System.Drawing.Point(4, 22);
            SgTcTab.Name = "tabSgTc";
            SgTcTab.Size = new System.Drawing.Size(339, 244);
            SgTcTab.TabIndex = 1;
            SgTcTab.Text = "Servogun - punctiforme";
            SgTcTab.UseVisualStyleBackColor = true;
            // 
            // TcLayoutPanel
            // 
            TcLayoutPanel.ColumnCount = 2;
            TcLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            TcLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            TcLayoutPanel.Controls.Add(DigitsTcLabel, 0, 3);
            TcLayoutPanel.Controls.Add(PartTcLabel, 0, 6);
            TcLayoutPanel.Controls.Add(ProgTcCombo, 1, 2);
            TcLayoutPanel.Controls.Add(ServogunTcLabel, 0, 0);
            TcLayoutPanel.Controls.Add(GunTcCombo, 1, 0);
            TcLayoutPanel.Controls.Add(ForceTcLabel, 0, 5);
            TcLayoutPanel.Controls.Add(PartTcCheck, 1, 6);
            TcLayoutPanel.Controls.Add(CompTcLabel, 0, 4);
            TcLayoutPanel.Controls.Add(ForceTcCheck, 1, 5);
            TcLayoutPanel.Controls.Add(ProgSelectTcLabel, 0, 2);
            TcLayoutPanel.Controls.Add(CompTcCombo, 1, 4);
            TcLayoutPanel.Controls.Add(DigitsTcBox, 1, 3);
            TcLayoutPanel.Controls.Add(TcDividerPanel, 0, 1);
            TcLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            TcLayoutPanel.Location = new System.Drawing.Point(0, 0);
            TcLayoutPanel.Name = "TableLayoutPanel1";
            TcLayoutPanel.RowCount = 7;
            TcLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TcLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TcLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TcLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TcLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TcLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TcLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TcLayoutPanel.Size = new System.Drawing.Size(339, 244);
            TcLayoutPanel.TabIndex = 0;
            // 
            // DigitsTcLabel
            // 
            DigitsTcLabel.AutoSize = true;
            DigitsTcLabel.Location = new System.Drawing.Point(5, 75);
            DigitsTcLabel.Margin = new System.Windows.Forms.Padding(5, 10, 3, 0);
            DigitsTcLabel.Name = "lblDigitsTC";
            DigitsTcLabel.Size = new System.Drawing.Size(74, 13);
            DigitsTcLabel.TabIndex = 11;
            DigitsTcLabel.Text = "Compensation";
            // 
            // PartTcLabel
            // 
            PartTcLabel.AutoSize = true;
            PartTcLabel.Location = new System.Drawing.Point(5, 159);
            PartTcLabel.Margin = new System.Windows.Forms.Padding(5, 10, 3, 0);
            PartTcLabel.Name = "lblPartTC";
            PartTcLabel.Size = new System.Drawing.Size(109, 13);
            PartTcLabel.TabIndex = 10;
            PartTcLabel.Text = "Timer Thickness Dig.";
            // 
            // ProgTcCombo
            // 
            ProgTcCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ProgTcCombo.FormattingEnabled = true;
            ProgTcCombo.Location = new System.Drawing.Point(157, 41);
            ProgTcCombo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            ProgTcCombo.Name = "cbxProgTC";
            ProgTcCombo.Size = new System.Drawing.Size(120, 21);
            ProgTcCombo.TabIndex = 3;
            // 
            // ServogunTcLabel
            // 
            ServogunTcLabel.AutoSize = true;
            ServogunTcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ServogunTcLabel.Location = new System.Drawing.Point(5, 10);
            ServogunTcLabel.Margin = new System.Windows.Forms.Padding(5, 10, 3, 0);
            ServogunTcLabel.Name = "lblServogunTC";
            ServogunTcLabel.Size = new System.Drawing.Size(63, 13);
            ServogunTcLabel.TabIndex = 0;
            ServogunTcLabel.Text = "Servogun #";
            // 
            // GunTcCombo
            // 
            GunTcCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            GunTcCombo.FormattingEnabled = true;
            GunTcCombo.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6" });
            GunTcCombo.Location = new System.Drawing.Point(157, 5);
            GunTcCombo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            GunTcCombo.Name = "cbxGunTC";
            GunTcCombo.Size = new System.Drawing.Size(50, 21);
            GunTcCombo.TabIndex = 1;
            // 
            // ForceTcLabel
            // 
            ForceTcLabel.AutoSize = true;
            ForceTcLabel.Location = new System.Drawing.Point(5, 132);
            ForceTcLabel.Margin = new System.Windows.Forms.Padding(5, 10, 3, 0);
            ForceTcLabel.Name = "lblForceTC";
            ForceTcLabel.Size = new System.Drawing.Size(78, 13);
            ForceTcLabel.TabIndex = 6;
            ForceTcLabel.Text = "Force Digital";
            // 
            // PartTcCheck
            // 
            PartTcCheck.AutoSize = true;
            PartTcCheck.Location = new System.Drawing.Point(157, 159);
            PartTcCheck.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            PartTcCheck.Name = "chkPartTC";
            PartTcCheck.Size = new System.Drawing.Size(15, 14);
            PartTcCheck.TabIndex = 9;
            PartTcCheck.UseVisualStyleBackColor = true;
            // 
            // CompTcLabel
            // 
            CompTcLabel.AutoSize = true;
            CompTcLabel.Location = new System.Drawing.Point(5, 103);
            CompTcLabel.Margin = new System.Windows.Forms.Padding(5, 10, 3, 0);
            CompTcLabel.Name = "lblCompTC";
            CompTcLabel.Size = new System.Drawing.Size(48, 13);
            CompTcLabel.TabIndex = 4;
            CompTcLabel.Text = "Pistol IO";
            // 
            // ForceTcCheck
            // 
            ForceTcCheck.AutoSize = true;
            ForceTcCheck.Location = new System.Drawing.Point(157, 132);
            ForceTcCheck.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            ForceTcCheck.Name = "chkForceTC";
            ForceTcCheck.Size = new System.Drawing.Size(15, 14);
            ForceTcCheck.TabIndex = 8;
            ForceTcCheck.UseVisualStyleBackColor = true;
            // 
            // ProgSelectTcLabel
            // 
            ProgSelectTcLabel.AutoSize = true;
            ProgSelectTcLabel.Location = new System.Drawing.Point(5, 46);
            ProgSelectTcLabel.Margin = new System.Windows.Forms.Padding(5, 10, 3, 0);
            ProgSelectTcLabel.Name = "lblProgSelectTC";
            ProgSelectTcLabel.Size = new System.Drawing.Size(146, 13);
            ProgSelectTcLabel.TabIndex = 2;
            ProgSelectTcLabel.Text = "Program/Part Selection IO";
            // 
            // CompTcCombo
            // 
            CompTcCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CompTcCombo.FormattingEnabled = true;
            CompTcCombo.Location = new System.Drawing.Point(157, 98);
            CompTcCombo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            CompTcCombo.Name = "cbxCompTC";
            CompTcCombo.Size = new System.Drawing.Size(120, 21);
            CompTcCombo.TabIndex = 5;
            // 
            // DigitsTcBox
            // 
            DigitsTcBox.Location = new System.Drawing.Point(157, 70);
            DigitsTcBox.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            DigitsTcBox.Maximum = new decimal(new int[] { 22, 0, 0, 0 });
            DigitsTcBox.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            DigitsTcBox.Name = "numDigitsTC";
            DigitsTcBox.Size = new System.Drawing.Size(50, 20);
            DigitsTcBox.TabIndex = 12;
            DigitsTcBox.Value = new decimal(new int[] { 7, 0, 0, 0 });
            // 
            // TcDividerPanel
            // 
            TcDividerPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TcDividerPanel.BackColor = System.Drawing.SystemColors.ControlDark;
            TcLayoutPanel.SetColumnSpan(TcDividerPanel, 2);
            TcDividerPanel.Location = new System.Drawing.Point(3, 32);
            TcDividerPanel.Name = "Panel1";
            TcDividerPanel.Size = new System.Drawing.Size(333, 1);
            TcDividerPanel.TabIndex = 13;
            // 
            // SgFcTab
            // 
            SgFcTab.Controls.Add(FcLayoutPanel);
            SgFcTab.Location = new System.Drawing.Point(4, 22);
            SgFcTab.Name = "tabSgFc";
            SgFcTab.Size = new System.Drawing.Size(339, 244);
            SgFcTab.TabIndex = 2;
            SgFcTab.Text = "Servogun - continuu";
            SgFcTab.UseVisualStyleBackColor = true;
            // 
            // FcLayoutPanel
            // 
            FcLayoutPanel.ColumnCount = 2;
            FcLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            FcLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            FcLayoutPanel.Controls.Add(GunFcLabel, 0, 0);
            FcLayoutPanel.Controls.Add(GunFcCombo, 1, 0);
            FcLayoutPanel.Controls.Add(WeldTimeFcLabel, 0, 8);
            FcLayoutPanel.Controls.Add(PartTolFcLabel, 0, 7);
            FcLayoutPanel.Controls.Add(WeldTimeFcCheck, 1, 8);
            FcLayoutPanel.Controls.Add(PartFcLabel, 0, 6);
            FcLayoutPanel.Controls.Add(PartTolFcCheck, 1, 7);
            FcLayoutPanel.Controls.Add(ForceFcLabel, 0, 5);
            FcLayoutPanel.Controls.Add(PartFcCheck, 1, 6);
            FcLayoutPanel.Controls.Add(CompFcLabel, 0, 4);
            FcLayoutPanel.Controls.Add(ForceFcCheck, 1, 5);
            FcLayoutPanel.Controls.Add(DigitsFcLabel, 0, 3);
            FcLayoutPanel.Controls.Add(CompFcCombo, 1, 4);
            FcLayoutPanel.Controls.Add(ProgSelectFcLabel, 0, 2);
            FcLayoutPanel.Controls.Add(FcDividerPanel, 0, 1);
            FcLayoutPanel.Controls.Add(DigitsFcBox, 1, 3);
            FcLayoutPanel.Controls.Add(ProgFcCombo, 1, 2);
            FcLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            FcLayoutPanel.Location = new System.Drawing.Point(0, 0);
            FcLayoutPanel.Name = "TableLayoutPanel2";
            FcLayoutPanel.RowCount = 10;
            FcLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            FcLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            FcLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            FcLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            FcLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            FcLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            FcLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            FcLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            FcLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            FcLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            FcLayoutPanel.Size = new System.Drawing.Size(339, 244);
            FcLayoutPanel.TabIndex = 1;
            // 
            // GunFcLabel
            // 
            GunFcLabel.AutoSize = true;
            GunFcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            GunFcLabel.Location = new System.Drawing.Point(5, 10);
            GunFcLabel.Margin = new System.Windows.Forms.Padding(5, 10, 3, 0);
            GunFcLabel.Name = "Label5";
            GunFcLabel.Size = new System.Drawing.Size(63, 13);
            GunFcLabel.TabIndex = 0;
            GunFcLabel.Text = "Servogun #";
            // 
            // GunFcCombo
            // 
            GunFcCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            GunFcCombo.FormattingEnabled = true;
            GunFcCombo.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6" });
            GunFcCombo.Location = new System.Drawing.Point(164, 5);
            GunFcCombo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            GunFcCombo.Name = "cbxGunFC";
            GunFcCombo.Size = new System.Drawing.Size(50, 21);
            GunFcCombo.TabIndex = 1;
            // 
            // WeldTimeFcLabel
            // 
            WeldTimeFcLabel.AutoSize = true;
            WeldTimeFcLabel.Location = new System.Drawing.Point(5, 213);
            WeldTimeFcLabel.Margin = new System.Windows.Forms.Padding(5, 10, 3, 0);
            WeldTimeFcLabel.Name = "lblWeldTimerFC";
            WeldTimeFcLabel.Size = new System.Drawing.Size(145, 13);
            WeldTimeFcLabel.TabIndex = 15;
            WeldTimeFcLabel.Text = "Total Digits (including program)";
            // 
            // PartTolFcLabel
            // 
            PartTolFcLabel.AutoSize = true;
            PartTolFcLabel.Location = new System.Drawing.Point(5, 186);
            PartTolFcLabel.Margin = new System.Windows.Forms.Padding(5, 10, 3, 0);
            PartTolFcLabel.Name = "lblParttolFC";
            PartTolFcLabel.Size = new System.Drawing.Size(153, 13);
            PartTolFcLabel.TabIndex = 13;
            PartTolFcLabel.Text = "Number of digits for part cycle";
            // 
            // WeldTimeFcCheck
            // 
            WeldTimeFcCheck.AutoSize = true;
            WeldTimeFcCheck.Location = new System.Drawing.Point(164, 213);
            WeldTimeFcCheck.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            WeldTimeFcCheck.Name = "chkWeldTimeFC";
            WeldTimeFcCheck.Size = new System.Drawing.Size(15, 14);
            WeldTimeFcCheck.TabIndex = 16;
            WeldTimeFcCheck.UseVisualStyleBackColor = true;
            // 
            // PartFcLabel
            // 
            PartFcLabel.AutoSize = true;
            PartFcLabel.Location = new System.Drawing.Point(5, 159);
            PartFcLabel.Margin = new System.Windows.Forms.Padding(5, 10, 3, 0);
            PartFcLabel.Name = "lblPartFC";
            PartFcLabel.Size = new System.Drawing.Size(109, 13);
            PartFcLabel.TabIndex = 10;
            PartFcLabel.Text = "Timer Thickness Dig.";
            // 
            // PartTolFcCheck
            // 
            PartTolFcCheck.AutoSize = true;
            PartTolFcCheck.Location = new System.Drawing.Point(164, 186);
            PartTolFcCheck.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            PartTolFcCheck.Name = "chkParttolFC";
            PartTolFcCheck.Size = new System.Drawing.Size(15, 14);
            PartTolFcCheck.TabIndex = 14;
            PartTolFcCheck.UseVisualStyleBackColor = true;
            // 
            // ForceFcLabel
            // 
            ForceFcLabel.AutoSize = true;
            ForceFcLabel.Location = new System.Drawing.Point(5, 132);
            ForceFcLabel.Margin = new System.Windows.Forms.Padding(5, 10, 3, 0);
            ForceFcLabel.Name = "lblForceFC";
            ForceFcLabel.Size = new System.Drawing.Size(78, 13);
            ForceFcLabel.TabIndex = 6;
            ForceFcLabel.Text = "Force Digital";
            // 
            // PartFcCheck
            // 
            PartFcCheck.AutoSize = true;
            PartFcCheck.Location = new System.Drawing.Point(164, 159);
            PartFcCheck.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            PartFcCheck.Name = "chkPartFC";
            PartFcCheck.Size = new System.Drawing.Size(15, 14);
            PartFcCheck.TabIndex = 9;
            PartFcCheck.UseVisualStyleBackColor = true;
            // 
            // CompFcLabel
            // 
            CompFcLabel.AutoSize = true;
            CompFcLabel.Location = new System.Drawing.Point(5, 103);
            CompFcLabel.Margin = new System.Windows.Forms.Padding(5, 10, 3, 0);
            CompFcLabel.Name = "lblCompFC";
            CompFcLabel.Size = new System.Drawing.Size(48, 13);
            CompFcLabel.TabIndex = 4;
            CompFcLabel.Text = "Pistol IO";
            // 
            // ForceFcCheck
            // 
            ForceFcCheck.AutoSize = true;
            ForceFcCheck.Location = new System.Drawing.Point(164, 132);
            ForceFcCheck.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            ForceFcCheck.Name = "chkForceFC";
            ForceFcCheck.Size = new System.Drawing.Size(15, 14);
            ForceFcCheck.TabIndex = 8;
            ForceFcCheck.UseVisualStyleBackColor = true;
            // 
            // DigitsFcLabel
            // 
            DigitsFcLabel.AutoSize = true;
            DigitsFcLabel.Location = new System.Drawing.Point(5, 75);
            DigitsFcLabel.Margin = new System.Windows.Forms.Padding(5, 10, 3, 0);
            DigitsFcLabel.Name = "lblDigitsFC";
            DigitsFcLabel.Size = new System.Drawing.Size(74, 13);
            DigitsFcLabel.TabIndex = 11;
            DigitsFcLabel.Text = "Compensation";
            // 
            // CompFcCombo
            // 
            CompFcCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CompFcCombo.FormattingEnabled = true;
            CompFcCombo.Location = new System.Drawing.Point(164, 98);
            CompFcCombo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            CompFcCombo.Name = "cbxCompFC";
            CompFcCombo.Size = new System.Drawing.Size(120, 21);
            CompFcCombo.TabIndex = 5;
            // 
            // ProgSelectFcLabel
            // 
            ProgSelectFcLabel.AutoSize = true;
            ProgSelectFcLabel.Location = new System.Drawing.Point(5, 46);
            ProgSelectFcLabel.Margin = new System.Windows.Forms.Padding(5, 10, 3, 0);
            ProgSelectFcLabel.Name = "lblProgSelectFC";
            ProgSelectFcLabel.Size = new System.Drawing.Size(146, 13);
            ProgSelectFcLabel.TabIndex = 2;
            ProgSelectFcLabel.Text = "Program/Part Selection IO";
            // 
            // FcDividerPanel
            // 
            FcDividerPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            FcDividerPanel.BackColor = System.Drawing.SystemColors.ControlDark;
            FcLayoutPanel.SetColumnSpan(FcDividerPanel, 2);
            FcDividerPanel.Location = new System.Drawing.Point(3, 32);
            FcDividerPanel.Name = "Panel2";
            FcDividerPanel.Size = new System.Drawing.Size(333, 1);
            FcDividerPanel.TabIndex = 17;
            // 
            // DigitsFcBox
            // 
            DigitsFcBox.Location = new System.Drawing.Point(164, 70);
            DigitsFcBox.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            DigitsFcBox.Maximum = new decimal(new int[] { 22, 0, 0, 0 });
            DigitsFcBox.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            DigitsFcBox.Name = "numDigitsFC";
            DigitsFcBox.Size = new System.Drawing.Size(50, 20);
            DigitsFcBox.TabIndex = 12;
            DigitsFcBox.Value = new decimal(new int[] { 7, 0, 0, 0 });
            // 
            // ProgFcCombo
            // 
            ProgFcCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ProgFcCombo.FormattingEnabled = true;
            ProgFcCombo.Location = new System.Drawing.Point(164, 41);
            ProgFcCombo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            ProgFcCombo.Name = "cbxProgFC";
            ProgFcCombo.Size = new System.Drawing.Size(120, 21);
            ProgFcCombo.TabIndex = 3;
            // 
            // SaveTcTimer
            // 
            SaveTcTimer.Interval = 300;
            // 
            // SaveFcTimer
            // 
            SaveFcTimer.Interval = 300;
            // 
            // GlobalPointLabel
            // 
            GlobalPointLabel.AutoSize = true;
            GlobalPointLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            GlobalPointLabel.Location = new System.Drawing.Point(5, 121);
            GlobalPointLabel.Margin = new System.Windows.Forms.Padding(5, 12, 3, 0);
            GlobalPointLabel.Name = "lblGlobalPoint";
            GlobalPointLabel.Size = new System.Drawing.Size(162, 13);
            GlobalPointLabel.TabIndex = 4;
            GlobalPointLabel.Text = "Configurare Global Point Editor";
            // 
            // FdatGlobalCheck
            // 
            FdatGlobalCheck.AutoSize = true;
            FdatGlobalCheck.Location = new System.Drawing.Point(18, 140);
            FdatGlobalCheck.Margin = new System.Windows.Forms.Padding(18, 6, 3, 3);
            FdatGlobalCheck.Name = "chkFdatGlobal";
            FdatGlobalCheck.Size = new System.Drawing.Size(85, 17);
            FdatGlobalCheck.TabIndex = 5;
            FdatGlobalCheck.Text = "FDAT Global";
            FdatGlobalCheck.UseVisualStyleBackColor = true;
            // 
            // FormIlfOptions
            // 
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(347, 270);
            Controls.Add(MainTabs);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormIlfOptions";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "FormIlfOptions";
            FlowMainPanel.ResumeLayout(false);
            FlowMainPanel.PerformLayout();
            CountPanel.ResumeLayout(false);
            CountPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ToolCountBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)BaseCountBox).EndInit();
            DistanceModePanel.ResumeLayout(false);
            DistanceModePanel.PerformLayout();
            MainTabs.ResumeLayout(false);
            CommonTab.ResumeLayout(false);
            SgTcTab.ResumeLayout(false);
            TcLayoutPanel.ResumeLayout(false);
            TcLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DigitsTcBox).EndInit();
            SgFcTab.ResumeLayout(false);
            FcLayoutPanel.ResumeLayout(false);
            FcLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DigitsFcBox).EndInit();
            ResumeLayout(false);

        }

        internal virtual System.Windows.Forms.FlowLayoutPanel FlowMainPanel
        {
            get
            {
                return _FlowMainPanel;
            }

            set
            {
                _FlowMainPanel = value;
            }
        }

        private System.Windows.Forms.FlowLayoutPanel _FlowMainPanel;

        internal virtual System.Windows.Forms.Label PtpContModeLabel
        {
            get
            {
                return _PtpContModeLabel;
            }

            set
            {
                _PtpContModeLabel = value;
            }
        }

        private System.Windows.Forms.Label _PtpContModeLabel;

        internal virtual System.Windows.Forms.Label ToolBaseCountLabel
        {
            get
            {
                return _ToolBaseCountLabel;
            }

            set
            {
                _ToolBaseCountLabel = value;
            }
        }

        private System.Windows.Forms.Label _ToolBaseCountLabel;

        internal virtual System.Windows.Forms.FlowLayoutPanel CountPanel
        {
            get
            {
                return _CountPanel;
            }

            set
            {
                _CountPanel = value;
            }
        }

        private System.Windows.Forms.FlowLayoutPanel _CountPanel;

        internal virtual System.Windows.Forms.Label ToolLabel
        {
            get
            {
                return _ToolLabel;
            }

            set
            {
                _ToolLabel = value;
            }
        }

        private System.Windows.Forms.Label _ToolLabel;

        internal virtual System.Windows.Forms.NumericUpDown ToolCountBox
        {
            get
            {
                return _ToolCountBox;
            }

            set
            {
                EventHandler eventHandler = numTool_ValueChanged;
                if (_ToolCountBox != null)
                {
                    _ToolCountBox.ValueChanged -= eventHandler;
                }

                _ToolCountBox = value;
                if (_ToolCountBox != null)
                {
                    _ToolCountBox.ValueChanged += eventHandler;
                }
            }
        }

        private System.Windows.Forms.NumericUpDown _ToolCountBox;

        internal virtual System.Windows.Forms.FlowLayoutPanel DistanceModePanel
        {
            get
            {
                return _DistanceModePanel;
            }

            set
            {
                _DistanceModePanel = value;
            }
        }

        private System.Windows.Forms.FlowLayoutPanel _DistanceModePanel;

        internal virtual System.Windows.Forms.RadioButton DistanceRadio
        {
            get
            {
                return _DistanceRadio;
            }

            set
            {
                EventHandler eventHandler = rbnDistance_CheckedChanged;
                if (_DistanceRadio != null)
                {
                    _DistanceRadio.CheckedChanged -= eventHandler;
                }

                _DistanceRadio = value;
                if (_DistanceRadio != null)
                {
                    _DistanceRadio.CheckedChanged += eventHandler;
                }
            }
        }

        private System.Windows.Forms.RadioButton _DistanceRadio;

        internal virtual System.Windows.Forms.RadioButton PercentRadio
        {
            get
            {
                return _PercentRadio;
            }

            set
            {
                EventHandler eventHandler = rbnDistance_CheckedChanged;
                if (_PercentRadio != null)
                {
                    _PercentRadio.CheckedChanged -= eventHandler;
                }

                _PercentRadio = value;
                if (_PercentRadio != null)
                {
                    _PercentRadio.CheckedChanged += eventHandler;
                }
            }
        }

        private System.Windows.Forms.RadioButton _PercentRadio;

        internal virtual System.Windows.Forms.Label BaseLabel
        {
            get
            {
                return _BaseLabel;
            }

            set
            {
                _BaseLabel = value;
            }
        }

        private System.Windows.Forms.Label _BaseLabel;

        internal virtual System.Windows.Forms.NumericUpDown BaseCountBox
        {
            get
            {
                return _BaseCountBox;
            }

            set
            {
                EventHandler eventHandler = numTool_ValueChanged;
                if (_BaseCountBox != null)
                {
                    _BaseCountBox.ValueChanged -= eventHandler;
                }

                _BaseCountBox = value;
                if (_BaseCountBox != null)
                {
                    _BaseCountBox.ValueChanged += eventHandler;
                }
            }
        }

        private System.Windows.Forms.NumericUpDown _BaseCountBox;

        internal virtual System.Windows.Forms.TabControl MainTabs
        {
            get
            {
                return _MainTabs;
            }

            set
            {
                _MainTabs = value;
            }
        }

        private System.Windows.Forms.TabControl _MainTabs;

        internal virtual System.Windows.Forms.TabPage CommonTab
        {
            get
            {
                return _CommonTab;
            }

            set
            {
                _CommonTab = value;
            }
        }

        private System.Windows.Forms.TabPage _CommonTab;

        internal virtual System.Windows.Forms.TabPage SgTcTab
        {
            get
            {
                return _SgTcTab;
            }

            set
            {
                _SgTcTab = value;
            }
        }

        private System.Windows.Forms.TabPage _SgTcTab;

        internal virtual System.Windows.Forms.TableLayoutPanel TcLayoutPanel
        {
            get
            {
                return _TcLayoutPanel;
            }

            set
            {
                _TcLayoutPanel = value;
            }
        }

        private System.Windows.Forms.TableLayoutPanel _TcLayoutPanel;

        internal virtual System.Windows.Forms.Label ServogunTcLabel
        {
            get
            {
                return _ServogunTcLabel;
            }

            set
            {
                _ServogunTcLabel = value;
            }
        }

        private System.Windows.Forms.Label _ServogunTcLabel;

        internal virtual System.Windows.Forms.ComboBox GunTcCombo
        {
            get
            {
                return _GunTcCombo;
            }

            set
            {
                EventHandler eventHandler = GunTcCombo_SelectedIndexChanged;
                if (_GunTcCombo != null)
                {
                    _GunTcCombo.SelectedIndexChanged -= eventHandler;
                }

                _GunTcCombo = value;
                if (_GunTcCombo != null)
                {
                    _GunTcCombo.SelectedIndexChanged += eventHandler;
                }
            }
        }

        private System.Windows.Forms.ComboBox _GunTcCombo;

        internal virtual System.Windows.Forms.Label ProgSelectTcLabel
        {
            get
            {
                return _ProgSelectTcLabel;
            }

            set
            {
                _ProgSelectTcLabel = value;
            }
        }

        private System.Windows.Forms.Label _ProgSelectTcLabel;

        internal virtual System.Windows.Forms.Label ForceTcLabel
        {
            get
            {
                return _ForceTcLabel;
            }

            set
            {
                _ForceTcLabel = value;
            }
        }

        private System.Windows.Forms.Label _ForceTcLabel;

        internal virtual System.Windows.Forms.ComboBox CompTcCombo
        {
            get
            {
                return _CompTcCombo;
            }

            set
            {
                EventHandler eventHandler = timSaveTC_Start;
                if (_CompTcCombo != null)
                {
                    _CompTcCombo.SelectedIndexChanged -= eventHandler;
                }

                _CompTcCombo = value;
                if (_CompTcCombo != null)
                {
                    _CompTcCombo.SelectedIndexChanged += eventHandler;
                }
            }
        }

        private System.Windows.Forms.ComboBox _CompTcCombo;

        internal virtual System.Windows.Forms.Label CompTcLabel
        {
            get
            {
                return _CompTcLabel;
            }

            set
            {
                _CompTcLabel = value;
            }
        }

        private System.Windows.Forms.Label _CompTcLabel;

        internal virtual System.Windows.Forms.ComboBox ProgTcCombo
        {
            get
            {
                return _ProgTcCombo;
            }

            set
            {
                EventHandler eventHandler = timSaveTC_Start;
                if (_ProgTcCombo != null)
                {
                    _ProgTcCombo.SelectedIndexChanged -= eventHandler;
                }

                _ProgTcCombo = value;
                if (_ProgTcCombo != null)
                {
                    _ProgTcCombo.SelectedIndexChanged += eventHandler;
                }
            }
        }

        private System.Windows.Forms.ComboBox _ProgTcCombo;

        internal virtual System.Windows.Forms.CheckBox ForceTcCheck
        {
            get
            {
                return _ForceTcCheck;
            }

            set
            {
                EventHandler eventHandler = timSaveTC_Start;
                if (_ForceTcCheck != null)
                {
                    _ForceTcCheck.CheckedChanged -= eventHandler;
                }

                _ForceTcCheck = value;
                if (_ForceTcCheck != null)
                {
                    _ForceTcCheck.CheckedChanged += eventHandler;
                }
            }
        }

        private System.Windows.Forms.CheckBox _ForceTcCheck;

        internal virtual System.Windows.Forms.CheckBox PartTcCheck
        {
            get
            {
                return _PartTcCheck;
            }

            set
            {
                EventHandler eventHandler = timSaveTC_Start;
                if (_PartTcCheck != null)
                {
                    _PartTcCheck.CheckedChanged -= eventHandler;
                }

                _PartTcCheck = value;
                if (_PartTcCheck != null)
                {
                    _PartTcCheck.CheckedChanged += eventHandler;
                }
            }
        }

        private System.Windows.Forms.CheckBox _PartTcCheck;

        internal virtual System.Windows.Forms.Label DigitsTcLabel
        {
            get
            {
                return _DigitsTcLabel;
            }

            set
            {
                _DigitsTcLabel = value;
            }
        }

        private System.Windows.Forms.Label _DigitsTcLabel;

        internal virtual System.Windows.Forms.Label PartTcLabel
        {
            get
            {
                return _PartTcLabel;
            }

            set
            {
                _PartTcLabel = value;
            }
        }

        private System.Windows.Forms.Label _PartTcLabel;

        internal virtual System.Windows.Forms.NumericUpDown DigitsTcBox
        {
            get
            {
                return _DigitsTcBox;
            }

            set
            {
                EventHandler eventHandler = timSaveTC_Start;
                if (_DigitsTcBox != null)
                {
                    _DigitsTcBox.ValueChanged -= eventHandler;
                }

                _DigitsTcBox = value;
                if (_DigitsTcBox != null)
                {
                    _DigitsTcBox.ValueChanged += eventHandler;
                }
            }
        }

        private System.Windows.Forms.NumericUpDown _DigitsTcBox;

        internal virtual System.Windows.Forms.Timer SaveTcTimer
        {
            get
            {
                return _SaveTcTimer;
            }

            set
            {
                EventHandler eventHandler = timSaveTC_Tick;
                if (_SaveTcTimer != null)
                {
                    _SaveTcTimer.Tick -= eventHandler;
                }

                _SaveTcTimer = value;
                if (_SaveTcTimer != null)
                {
                    _SaveTcTimer.Tick += eventHandler;
                }
            }
        }

        private System.Windows.Forms.Timer _SaveTcTimer;

        internal virtual System.Windows.Forms.TabPage SgFcTab
        {
            get
            {
                return _SgFcTab;
            }

            set
            {
                _SgFcTab = value;
            }
        }

        private System.Windows.Forms.TabPage _SgFcTab;

        internal virtual System.Windows.Forms.TableLayoutPanel FcLayoutPanel
        {
            get
            {
                return _FcLayoutPanel;
            }

            set
            {
                _FcLayoutPanel = value;
            }
        }

        private System.Windows.Forms.TableLayoutPanel _FcLayoutPanel;

        internal virtual System.Windows.Forms.Label DigitsFcLabel
        {
            get
            {
                return _DigitsFcLabel;
            }

            set
            {
                _DigitsFcLabel = value;
            }
        }

        private System.Windows.Forms.Label _DigitsFcLabel;

        internal virtual System.Windows.Forms.Label PartFcLabel
        {
            get
            {
                return _PartFcLabel;
            }

            set
            {
                _PartFcLabel = value;
            }
        }

        private System.Windows.Forms.Label _PartFcLabel;

        internal virtual System.Windows.Forms.ComboBox ProgFcCombo
        {
            get
            {
                return _ProgFcCombo;
            }

            set
            {
                EventHandler eventHandler = FdSaveFC_Start;
                if (_ProgFcCombo != null)
                {
                    _ProgFcCombo.SelectedIndexChanged -= eventHandler;
                }

                _ProgFcCombo = value;
                if (_ProgFcCombo != null)
                {
                    _ProgFcCombo.SelectedIndexChanged += eventHandler;
                }
            }
        }

        private System.Windows.Forms.ComboBox _ProgFcCombo;

        internal virtual System.Windows.Forms.Label GunFcLabel
        {
            get
            {
                return _GunFcLabel;
            }

            set
            {
                _GunFcLabel = value;
            }
        }

        private System.Windows.Forms.Label _GunFcLabel;

        internal virtual System.Windows.Forms.ComboBox GunFcCombo
        {
            get
            {
                return _GunFcCombo;
            }

            set
            {
                EventHandler eventHandler = GunFcCombo_SelectedIndexChanged;
                if (_GunFcCombo != null)
                {
                    _GunFcCombo.SelectedIndexChanged -= eventHandler;
                }

                _GunFcCombo = value;
                if (_GunFcCombo != null)
                {
                    _GunFcCombo.SelectedIndexChanged += eventHandler;
                }
            }
        }

        private System.Windows.Forms.ComboBox _GunFcCombo;

        internal virtual System.Windows.Forms.Label ForceFcLabel
        {
            get
            {
                return _ForceFcLabel;
            }

            set
            {
                _ForceFcLabel = value;
            }
        }

        private System.Windows.Forms.Label _ForceFcLabel;

        internal virtual System.Windows.Forms.CheckBox PartFcCheck
        {
            get
            {
                return _PartFcCheck;
            }

            set
            {
                EventHandler eventHandler = FdSaveFC_Start;
                if (_PartFcCheck != null)
                {
                    _PartFcCheck.CheckedChanged -= eventHandler;
                }

                _PartFcCheck = value;
                if (_PartFcCheck != null)
                {
                    _PartFcCheck.CheckedChanged += eventHandler;
                }
            }
        }

        private System.Windows.Forms.CheckBox _PartFcCheck;

        internal virtual System.Windows.Forms.Label CompFcLabel
        {
            get
            {
                return _CompFcLabel;
            }

            set
            {
                _CompFcLabel = value;
            }
        }

        private System.Windows.Forms.Label _CompFcLabel;

        internal virtual System.Windows.Forms.CheckBox ForceFcCheck
        {
            get
            {
                return _ForceFcCheck;
            }

            set
            {
                EventHandler eventHandler = FdSaveFC_Start;
                if (_ForceFcCheck != null)
                {
                    _ForceFcCheck.CheckedChanged -= eventHandler;
                }

                _ForceFcCheck = value;
                if (_ForceFcCheck != null)
                {
                    _ForceFcCheck.CheckedChanged += eventHandler;
                }
            }
        }

        private System.Windows.Forms.CheckBox _ForceFcCheck;

        internal virtual System.Windows.Forms.Label ProgSelectFcLabel
        {
            get
            {
                return _ProgSelectFcLabel;
            }

            set
            {
                _ProgSelectFcLabel = value;
            }
        }

        private System.Windows.Forms.Label _ProgSelectFcLabel;

        internal virtual System.Windows.Forms.ComboBox CompFcCombo
        {
            get
            {
                return _CompFcCombo;
            }

            set
            {
                EventHandler eventHandler = FdSaveFC_Start;
                if (_CompFcCombo != null)
                {
                    _CompFcCombo.SelectedIndexChanged -= eventHandler;
                }

                _CompFcCombo = value;
                if (_CompFcCombo != null)
                {
                    _CompFcCombo.SelectedIndexChanged += eventHandler;
                }
            }
        }

        private System.Windows.Forms.ComboBox _CompFcCombo;

        internal virtual System.Windows.Forms.NumericUpDown DigitsFcBox
        {
            get
            {
                return _DigitsFcBox;
            }

            set
            {
                EventHandler eventHandler = FdSaveFC_Start;
                if (_DigitsFcBox != null)
                {
                    _DigitsFcBox.ValueChanged -= eventHandler;
                }

                _DigitsFcBox = value;
                if (_DigitsFcBox != null)
                {
                    _DigitsFcBox.ValueChanged += eventHandler;
                }
            }
        }

        private System.Windows.Forms.NumericUpDown _DigitsFcBox;

        internal virtual System.Windows.Forms.Label PartTolFcLabel
        {
            get
            {
                return _PartTolFcLabel;
            }

            set
            {
                _PartTolFcLabel = value;
            }
        }

        private System.Windows.Forms.Label _PartTolFcLabel;

        internal virtual System.Windows.Forms.CheckBox PartTolFcCheck
        {
            get
            {
                return _PartTolFcCheck;
            }

            set
            {
                EventHandler eventHandler = FdSaveFC_Start;
                if (_PartTolFcCheck != null)
                {
                    _PartTolFcCheck.CheckedChanged -= eventHandler;
                }

                _PartTolFcCheck = value;
                if (_PartTolFcCheck != null)
                {
                    _PartTolFcCheck.CheckedChanged += eventHandler;
                }
            }
        }

        private System.Windows.Forms.CheckBox _PartTolFcCheck;

        internal virtual System.Windows.Forms.CheckBox WeldTimeFcCheck
        {
            get
            {
                return _WeldTimeFcCheck;
            }

            set
            {
                EventHandler eventHandler = FdSaveFC_Start;
                if (_WeldTimeFcCheck != null)
                {
                    _WeldTimeFcCheck.CheckedChanged -= eventHandler;
                }

                _WeldTimeFcCheck = value;
                if (_WeldTimeFcCheck != null)
                {
                    _WeldTimeFcCheck.CheckedChanged += eventHandler;
                }
            }
        }

        private System.Windows.Forms.CheckBox _WeldTimeFcCheck;

        internal virtual System.Windows.Forms.Label WeldTimeFcLabel
        {
            get
            {
                return _WeldTimeFcLabel;
            }

            set
            {
                _WeldTimeFcLabel = value;
            }
        }

        private System.Windows.Forms.Label _WeldTimeFcLabel;

        internal virtual System.Windows.Forms.Timer SaveFcTimer
        {
            get
            {
                return _SaveFcTimer;
            }

            set
            {
                EventHandler eventHandler = timSaveFC_Tick;
                if (_SaveFcTimer != null)
                {
                    _SaveFcTimer.Tick -= eventHandler;
                }

                _SaveFcTimer = value;
                if (_SaveFcTimer != null)
                {
                    _SaveFcTimer.Tick += eventHandler;
                }
            }
        }

        private System.Windows.Forms.Timer _SaveFcTimer;

        internal virtual System.Windows.Forms.Panel TcDividerPanel
        {
            get
            {
                return _TcDividerPanel;
            }

            set
            {
                _TcDividerPanel = value;
            }
        }

        private System.Windows.Forms.Panel _TcDividerPanel;

        internal virtual System.Windows.Forms.Panel FcDividerPanel
        {
            get
            {
                return _FcDividerPanel;
            }

            set
            {
                _FcDividerPanel = value;
            }
        }

        private System.Windows.Forms.Panel _FcDividerPanel;

        internal virtual System.Windows.Forms.Label GlobalPointLabel
        {
            get
            {
                return _GlobalPointLabel;
            }

            set
            {
                _GlobalPointLabel = value;
            }
        }

        private System.Windows.Forms.Label _GlobalPointLabel;

        internal virtual System.Windows.Forms.CheckBox FdatGlobalCheck
        {
            get
            {
                return _FdatGlobalCheck;
            }

            set
            {
                EventHandler eventHandler = chkFdatGlobal_CheckedChanged;
                if (_FdatGlobalCheck != null)
                {
                    _FdatGlobalCheck.CheckedChanged -= eventHandler;
                }

                _FdatGlobalCheck = value;
                if (_FdatGlobalCheck != null)
                {
                    _FdatGlobalCheck.CheckedChanged += eventHandler;
                }
            }
        }

        private System.Windows.Forms.CheckBox _FdatGlobalCheck;

        private void numTool_ValueChanged(object sender, EventArgs e)
        {
            if (CanFocus)
            {
                AppGlobals.GetForms().GetMainForm().iToolCount = Conversions.ToInteger(ToolCountBox.Value);
                AppGlobals.GetForms().GetMainForm().iBaseCount = Conversions.ToInteger(BaseCountBox.Value);
            }
        }

        private void rbnDistance_CheckedChanged(object sender, EventArgs e)
        {
            if (Visible)
                AppGlobals.GetForms().GetMainForm().bPtpDist = DistanceRadio.Checked;
        }

        private void FormIlfOptions_Load(object sender, EventArgs e)
        {
            try
            {
                BaseCountBox.Value = new decimal(AppGlobals.GetForms().GetMainForm().iBaseCount);
                ToolCountBox.Value = new decimal(AppGlobals.GetForms().GetMainForm().iToolCount);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                BaseCountBox.Value = new decimal(32L);
                ToolCountBox.Value = new decimal(16L);
                ProjectData.ClearProjectError();
            }

            Text = FormTranslator.Translate("472EFEF2-4247-4b44-A4DD-F69D55DCA3B4", "Opțiuni ILF", string.Empty, string.Empty, string.Empty);
        }

        public FormIlfOptions()
        {
            Load += FormIlfOptions_Load;
            Shown += FormIlfOptions_Shown;
            InitializeComponent();
        }

        /// <summary>
        /// Fills the spot welding controls from the stored options of the selected servogun.
        /// </summary>
        private void FillTCx()
        {
            int index = Conversions.ToInteger(GunTcCombo.Text) - 1;
            if (AppGlobals.GetForms().GetMainForm().SGTCOptions[index].ProgSelect)
            {
                this.ProgTcCombo.SelectedIndex = 1;
            }
            else
            {
                this.ProgTcCombo.SelectedIndex = 0;
            }

            this.DigitsTcBox.Value = new decimal(AppGlobals.GetForms().GetMainForm().SGTCOptions[index].ProgDigits);
            string value = AppGlobals.GetForms().GetMainForm().SGTCOptions[index].Compensation;
            if (Operators.CompareString(value, "NO", false) == 0)
            {
                this.CompTcCombo.SelectedIndex = 0;
            }
            else if (Operators.CompareString(value, "CP", false) == 0)
            {
                this.CompTcCombo.SelectedIndex = 1;
            }
            else if (Operators.CompareString(value, "TCP", false) == 0)
            {
                this.CompTcCombo.SelectedIndex = 2;
            }

            this.ForceTcCheck.Checked = AppGlobals.GetForms().GetMainForm().SGTCOptions[index].ForceTimer;
            this.PartTcCheck.Checked = AppGlobals.GetForms().GetMainForm().SGTCOptions[index].ThicknessTimer;
        }

        /// <summary>
        /// Fills the continuous welding controls from the stored options of the selected servogun.
        /// </summary>
        private void FillFCx()
        {
            int index = Conversions.ToInteger(GunFcCombo.Text) - 1;
            if (AppGlobals.GetForms().GetMainForm().SGFCOptions[index].ProgSelect)
            {
                this.ProgFcCombo.SelectedIndex = 1;
            }
            else
            {
                this.ProgFcCombo.SelectedIndex = 0;
            }

            this.DigitsFcBox.Value = new decimal(AppGlobals.GetForms().GetMainForm().SGFCOptions[index].ProgDigits);
            string value = AppGlobals.GetForms().GetMainForm().SGFCOptions[index].Compensation;
            if (Operators.CompareString(value, "NO", false) == 0)
            {
                this.CompFcCombo.SelectedIndex = 0;
            }
            else if (Operators.CompareString(value, "TCP", false) == 0)
            {
                this.CompFcCombo.SelectedIndex = 1;
            }

            this.ForceFcCheck.Checked = AppGlobals.GetForms().GetMainForm().SGFCOptions[index].ForceTimer;
            this.PartFcCheck.Checked = AppGlobals.GetForms().GetMainForm().SGFCOptions[index].ThicknessTimer;
            this.WeldTimeFcCheck.Checked = AppGlobals.GetForms().GetMainForm().SGFCOptions[index].WeldTimeTimer;
            this.PartTolFcCheck.Checked = AppGlobals.GetForms().GetMainForm().SGFCOptions[index].ThicknessTolTimer;
        }

        /// <summary>
        /// Stores the spot welding controls as the options of the selected servogun.
        /// </summary>
        private void UpdateSGTCx()
        {
            int index = Conversions.ToInteger(this.GunTcCombo.Text) - 1;
            FormMain.SGOptions sGOptions = default;
            sGOptions.ProgSelect = this.ProgTcCombo.SelectedIndex == 1;
            sGOptions.ProgDigits = Convert.ToInt32(this.DigitsTcBox.Value);
            switch (this.CompTcCombo.SelectedIndex)
            {
                case 0:
                    {
                        sGOptions.Compensation = "NO";
                        break;
                    }

                case 1:
                    {
                        sGOptions.Compensation = "CP";
                        break;
                    }

                case 2:
                    {
                        sGOptions.Compensation = "TCP";
                        break;
                    }
            }

            sGOptions.ForceTimer = this.ForceTcCheck.Checked;
            sGOptions.ThicknessTimer = this.PartTcCheck.Checked;
            AppGlobals.GetForms().GetMainForm().SGTCOptions[index] = sGOptions;
        }

        /// <summary>
        /// Stores the continuous welding controls as the options of the selected servogun.
        /// </summary>
        private void UpdateSGFCx()
        {
            int index = Conversions.ToInteger(this.GunFcCombo.Text) - 1;
            FormMain.SGOptions sGOptions = default;
            sGOptions.ProgSelect = this.ProgFcCombo.SelectedIndex == 1;
            sGOptions.ProgDigits = Convert.ToInt32(this.DigitsFcBox.Value);
            switch (this.CompFcCombo.SelectedIndex)
            {
                case 0:
                    {
                        sGOptions.Compensation = "NO";
                        break;
                    }

                case 1:
                    {
                        sGOptions.Compensation = "TCP";
                        break;
                    }
            }

            sGOptions.ForceTimer = this.ForceFcCheck.Checked;
            sGOptions.ThicknessTimer = this.PartFcCheck.Checked;
            sGOptions.ThicknessTolTimer = this.PartTolFcCheck.Checked;
            sGOptions.WeldTimeTimer = this.WeldTimeFcCheck.Checked;
            AppGlobals.GetForms().GetMainForm().SGFCOptions[index] = sGOptions;
        }

        private void GunTcCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillTCx();
        }

        private void GunFcCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillFCx();
        }

        private void FormIlfOptions_Shown(object sender, EventArgs e)
        {
            this.ToolBaseCountLabel.Text = FormTranslator.Translate("Număr de puncte lărgibile (Toolcount/Basecount)", string.Empty, string.Empty, string.Empty, string.Empty);
            this.PtpContModeLabel.Text = FormTranslator.Translate("8D9BE4D5-5251-4283-80B3-0FA932DE0F2D", "Configurare PTP TCP_CP", string.Empty, string.Empty, string.Empty);
            this.DistanceRadio.Text = FormTranslator.Translate("706C13B2-DB46-4872-9154-FAFE87E8A472", "Calea în mm", string.Empty, string.Empty, string.Empty);
            this.PercentRadio.Text = FormTranslator.Translate("3B7B7FEC-B84F-4881-A1F0-4990ADD1B648", "Procentaj %", string.Empty, string.Empty, string.Empty);
            this.CommonTab.Text = FormTranslator.Translate("A54CFF30-FEAE-4f10-B2FA-34CABB9ACE53", "Comun", string.Empty, string.Empty, string.Empty);
            this.GlobalPointLabel.Text = FormTranslator.Translate("Configurare Global Point Editor", "Configurare Global Point Editor", string.Empty, string.Empty, string.Empty);
            this.FdatGlobalCheck.Text = FormTranslator.Translate("a7fe90a9-1ae6-420f-8cb1-b04a10aac87e", "FDAT Global", string.Empty, string.Empty, string.Empty);
            this.DistanceRadio.Checked = AppGlobals.GetForms().GetMainForm().bPtpDist;
            this.PercentRadio.Checked = !AppGlobals.GetForms().GetMainForm().bPtpDist;
            this.FdatGlobalCheck.Checked = AppGlobals.GetForms().GetMainForm().bFdatGlobal;
            this.ProgSelectTcLabel.Text = FormTranslator.Translate("B0E3B342-5372-4bc0-BEC9-43AE3A9139BF", "Intrerupător Pistol", string.Empty, string.Empty, string.Empty);
            this.ProgTcCombo.Items.Clear();
            this.ProgTcCombo.Items.AddRange(new object[] { FormTranslator.Translate("AD6407F3-6DA5-46ef-B270-7F7E71A5EB14", "Punctiformă", string.Empty, string.Empty, string.Empty), FormTranslator.Translate("A465892D-E646-4f9e-BC1F-CCA3CD91329F", "Continuă", string.Empty, string.Empty, string.Empty) });
            this.DigitsTcLabel.Text = FormTranslator.Translate("567F2170-9CDE-4dfd-81E7-28122AD0D746", "Metoda de Compensare Grosime", string.Empty, string.Empty, string.Empty);
            this.CompTcLabel.Text = FormTranslator.Translate("2E2B1165-B9E1-4ee1-9E34-EB9DB0D9E994", "Pistol IO", string.Empty, string.Empty, string.Empty);
            this.CompTcCombo.Items.Clear();
            this.CompTcCombo.Items.AddRange(new object[] { FormTranslator.Translate("BD4E74EE-CBA6-4cc8-9223-CC8E7A80404A", "NU", string.Empty, string.Empty, string.Empty), FormTranslator.Translate("A4C46B55-DD66-403e-8650-222EC3D086B7", "CP", string.Empty, string.Empty, string.Empty), FormTranslator.Translate("A36D702E-6B2F-42ef-A75F-ABBF07A09B86", "TCP", string.Empty, string.Empty, string.Empty) });
            this.ForceTcLabel.Text = FormTranslator.Translate("84F878FA-91DB-4d19-8971-2175B66A12F1", "Force Digital", string.Empty, string.Empty, string.Empty);
            this.PartTcLabel.Text = FormTranslator.Translate("40B5EF5F-96A3-456d-B264-142714AA9ACE", "Usarea timerelor de grosime", string.Empty, string.Empty, string.Empty);
            this.ProgSelectFcLabel.Text = FormTranslator.Translate("B0E3B342-5372-4bc0-BEC9-43AE3A9139BF", "Intrerupător Pistol", string.Empty, string.Empty, string.Empty);
            this.ProgFcCombo.Items.Clear();
            this.ProgFcCombo.Items.AddRange(new object[] { FormTranslator.Translate("AD6407F3-6DA5-46ef-B270-7F7E71A5EB14", "Punctiformă", string.Empty, string.Empty, string.Empty), FormTranslator.Translate("A465892D-E646-4f9e-BC1F-CCA3CD91329F", "Continuă", string.Empty, string.Empty, string.Empty) });
            this.DigitsFcLabel.Text = FormTranslator.Translate("567F2170-9CDE-4dfd-81E7-28122AD0D746", "Metoda de Compensare Grosime", string.Empty, string.Empty, string.Empty);
            this.CompFcLabel.Text = FormTranslator.Translate("2E2B1165-B9E1-4ee1-9E34-EB9DB0D9E994", "Pistol IO", string.Empty, string.Empty, string.Empty);
            this.CompFcCombo.Items.Clear();
            this.CompFcCombo.Items.AddRange(new object[] { FormTranslator.Translate("BD4E74EE-CBA6-4cc8-9223-CC8E7A80404A", "NU", string.Empty, string.Empty, string.Empty), FormTranslator.Translate("A36D702E-6B2F-42ef-A75F-ABBF07A09B86", "TCP", string.Empty, string.Empty, string.Empty) });
            this.ForceFcLabel.Text = FormTranslator.Translate("84F878FA-91DB-4d19-8971-2175B66A12F1", "Force Digital", string.Empty, string.Empty, string.Empty);
            this.PartFcLabel.Text = FormTranslator.Translate("40B5EF5F-96A3-456d-B264-142714AA9ACE", "Usarea timerelor de grosime", string.Empty, string.Empty, string.Empty);
            this.PartTolFcLabel.Text = FormTranslator.Translate("E450EAE4-A635-41f6-93F2-0E3587816E30", "Parttol Comp.", string.Empty, string.Empty, string.Empty);
            this.WeldTimeFcLabel.Text = FormTranslator.Translate("A7805D22-C6E3-47e6-8AE2-9BDA8EA2D3F4", "Welding Gun Timer functions", string.Empty, string.Empty, string.Empty);
            this.GunTcCombo.SelectedIndex = 0;
            this.GunFcCombo.SelectedIndex = 0;
            this.FillTCx();
            this.FillFCx();
        }

        private void timSaveTC_Start(object sender, EventArgs e)
        {
            if (Visible)
                SaveTcTimer.Start();
        }

        private void FdSaveFC_Start(object sender, EventArgs e)
        {
            if (Visible)
                SaveFcTimer.Start();
        }

        private void timSaveTC_Tick(object sender, EventArgs e)
        {
            SaveTcTimer.Stop();
            UpdateSGTCx();
        }

        private void timSaveFC_Tick(object sender, EventArgs e)
        {
            SaveFcTimer.Stop();
            UpdateSGFCx();
        }

        private void chkFdatGlobal_CheckedChanged(object sender, EventArgs e)
        {
            AppGlobals.GetForms().GetMainForm().bFdatGlobal = this.FdatGlobalCheck.Checked;
        }
    }
}
