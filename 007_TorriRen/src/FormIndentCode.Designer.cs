namespace TorriRen
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class FormIndentCode : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;
        private global::System.Windows.Forms.TableLayoutPanel _TableLayoutPanel1;
        private global::System.Windows.Forms.Button _OK_Button;
        private global::System.Windows.Forms.Button _Cancel_Button;
        private global::System.Windows.Forms.GroupBox _GroupBox1;
        private global::System.Windows.Forms.Label _Label1;
        private global::System.Windows.Forms.NumericUpDown _numDef;
        private global::System.Windows.Forms.Label _Label2;
        private global::System.Windows.Forms.NumericUpDown _numIf;
        private global::System.Windows.Forms.Label _Label3;
        private global::System.Windows.Forms.NumericUpDown _numLoop;
        private global::System.Windows.Forms.NumericUpDown _numFor;
        private global::System.Windows.Forms.Label _Label4;
        private global::System.Windows.Forms.NumericUpDown _numWhile;
        private global::System.Windows.Forms.Label _Label5;
        private global::System.Windows.Forms.NumericUpDown _numSwitch;
        private global::System.Windows.Forms.Label _Label6;
        private global::System.Windows.Forms.Label _Label7;
        private global::System.Windows.Forms.NumericUpDown _numRepeat;
        private global::System.Windows.Forms.CheckBox _chkFolds;
        private global::System.Windows.Forms.CheckBox _chkComment;

        public FormIndentCode()
        {
            FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(FormIndentCode_FormClosed);
            InitializeComponent();
        }

        // フォームがコンポーネントの一覧をクリーンアップするために dispose をオーバーライドします。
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
            var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FormIndentCode));
            this.SetTableLayoutPanel1(new global::System.Windows.Forms.TableLayoutPanel());
            this.SetOK_Button(new global::System.Windows.Forms.Button());
            this.SetCancel_Button(new global::System.Windows.Forms.Button());
            this.SetGroupBox1(new global::System.Windows.Forms.GroupBox());
            this.SetLabel6(new global::System.Windows.Forms.Label());
            this.SetNumSwitch(new global::System.Windows.Forms.NumericUpDown());
            this.SetLabel5(new global::System.Windows.Forms.Label());
            this.SetNumFor(new global::System.Windows.Forms.NumericUpDown());
            this.SetLabel4(new global::System.Windows.Forms.Label());
            this.SetNumWhile(new global::System.Windows.Forms.NumericUpDown());
            this.SetLabel3(new global::System.Windows.Forms.Label());
            this.SetNumLoop(new global::System.Windows.Forms.NumericUpDown());
            this.SetLabel2(new global::System.Windows.Forms.Label());
            this.SetNumIf(new global::System.Windows.Forms.NumericUpDown());
            this.SetLabel1(new global::System.Windows.Forms.Label());
            this.SetNumDef(new global::System.Windows.Forms.NumericUpDown());
            this.SetNumRepeat(new global::System.Windows.Forms.NumericUpDown());
            this.SetLabel7(new global::System.Windows.Forms.Label());
            this.SetChkFolds(new global::System.Windows.Forms.CheckBox());
            this.SetChkComment(new global::System.Windows.Forms.CheckBox());
            this.GetTableLayoutPanel1().SuspendLayout();
            this.GetGroupBox1().SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.GetNumSwitch())).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.GetNumFor())).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.GetNumWhile())).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.GetNumLoop())).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.GetNumIf())).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.GetNumDef())).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.GetNumRepeat())).BeginInit();
            this.SuspendLayout();
            this.GetTableLayoutPanel1().Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
            this.GetTableLayoutPanel1().ColumnCount = 2;
            this.GetTableLayoutPanel1().ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
            this.GetTableLayoutPanel1().ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
            this.GetTableLayoutPanel1().Controls.Add(this.GetOK_Button(), 0, 0);
            this.GetTableLayoutPanel1().Controls.Add(this.GetCancel_Button(), 1, 0);
            this.GetTableLayoutPanel1().Location = new global::System.Drawing.Point(90, 277);
            this.GetTableLayoutPanel1().Name = "TableLayoutPanel1";
            this.GetTableLayoutPanel1().RowCount = 1;
            this.GetTableLayoutPanel1().RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
            this.GetTableLayoutPanel1().Size = new global::System.Drawing.Size(146, 29);
            this.GetTableLayoutPanel1().TabIndex = 3;
            this.GetOK_Button().Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.GetOK_Button().DialogResult = global::System.Windows.Forms.DialogResult.OK;
            this.GetOK_Button().Location = new global::System.Drawing.Point(3, 3);
            this.GetOK_Button().Name = "OK_Button";
            this.GetOK_Button().Size = new global::System.Drawing.Size(67, 23);
            this.GetOK_Button().TabIndex = 0;
            this.GetOK_Button().Text = "&OK";
            this.GetCancel_Button().Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.GetCancel_Button().DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.GetCancel_Button().Location = new global::System.Drawing.Point(76, 3);
            this.GetCancel_Button().Name = "Cancel_Button";
            this.GetCancel_Button().Size = new global::System.Drawing.Size(67, 23);
            this.GetCancel_Button().TabIndex = 1;
            this.GetCancel_Button().Text = "キャンセル";
            this.GetGroupBox1().Controls.Add(this.GetLabel7());
            this.GetGroupBox1().Controls.Add(this.GetNumRepeat());
            this.GetGroupBox1().Controls.Add(this.GetLabel6());
            this.GetGroupBox1().Controls.Add(this.GetNumSwitch());
            this.GetGroupBox1().Controls.Add(this.GetLabel5());
            this.GetGroupBox1().Controls.Add(this.GetNumFor());
            this.GetGroupBox1().Controls.Add(this.GetLabel4());
            this.GetGroupBox1().Controls.Add(this.GetNumWhile());
            this.GetGroupBox1().Controls.Add(this.GetLabel3());
            this.GetGroupBox1().Controls.Add(this.GetNumLoop());
            this.GetGroupBox1().Controls.Add(this.GetLabel2());
            this.GetGroupBox1().Controls.Add(this.GetNumIf());
            this.GetGroupBox1().Controls.Add(this.GetLabel1());
            this.GetGroupBox1().Controls.Add(this.GetNumDef());
            this.GetGroupBox1().Location = new global::System.Drawing.Point(12, 12);
            this.GetGroupBox1().Name = "GroupBox1";
            this.GetGroupBox1().Size = new global::System.Drawing.Size(225, 206);
            this.GetGroupBox1().TabIndex = 4;
            this.GetGroupBox1().TabStop = false;
            this.GetGroupBox1().Text = "インデントを付ける";
            this.GetLabel6().AutoSize = true;
            this.GetLabel6().Location = new global::System.Drawing.Point(48, 177);
            this.GetLabel6().Name = "Label7";
            this.GetLabel6().Size = new global::System.Drawing.Size(102, 13);
            this.GetLabel6().TabIndex = 11;
            this.GetLabel6().Text = "REPEAT ～ UNTIL";
            this.GetNumSwitch().Location = new global::System.Drawing.Point(6, 175);
            this.GetNumSwitch().Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.GetNumSwitch().Name = "numRepeat";
            this.GetNumSwitch().Size = new global::System.Drawing.Size(36, 20);
            this.GetNumSwitch().TabIndex = 10;
            this.GetNumSwitch().Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.GetLabel5().AutoSize = true;
            this.GetLabel5().Location = new global::System.Drawing.Point(48, 151);
            this.GetLabel5().Name = "Label6";
            this.GetLabel5().Size = new global::System.Drawing.Size(85, 13);
            this.GetLabel5().TabIndex = 9;
            this.GetLabel5().Text = "SELECT ～ CASE";
            this.GetNumFor().Location = new global::System.Drawing.Point(6, 149);
            this.GetNumFor().Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.GetNumFor().Name = "numSwitch";
            this.GetNumFor().Size = new global::System.Drawing.Size(36, 20);
            this.GetNumFor().TabIndex = 8;
            this.GetNumFor().Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.GetLabel4().AutoSize = true;
            this.GetLabel4().Location = new global::System.Drawing.Point(48, 99);
            this.GetLabel4().Name = "Label5";
            this.GetLabel4().Size = new global::System.Drawing.Size(97, 13);
            this.GetLabel4().TabIndex = 7;
            this.GetLabel4().Text = "WHILE ～ WEND";
            this.GetNumWhile().Location = new global::System.Drawing.Point(6, 97);
            this.GetNumWhile().Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.GetNumWhile().Name = "numWhile";
            this.GetNumWhile().Size = new global::System.Drawing.Size(36, 20);
            this.GetNumWhile().TabIndex = 6;
            this.GetNumWhile().Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.GetLabel3().AutoSize = true;
            this.GetLabel3().Location = new global::System.Drawing.Point(48, 73);
            this.GetLabel3().Name = "Label4";
            this.GetLabel3().Size = new global::System.Drawing.Size(94, 13);
            this.GetLabel3().TabIndex = 5;
            this.GetLabel3().Text = "LOOP ～ END LOOP";
            this.GetNumLoop().Location = new global::System.Drawing.Point(6, 71);
            this.GetNumLoop().Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.GetNumLoop().Name = "numLoop";
            this.GetNumLoop().Size = new global::System.Drawing.Size(36, 20);
            this.GetNumLoop().TabIndex = 4;
            this.GetNumLoop().Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.GetLabel2().AutoSize = true;
            this.GetLabel2().Location = new global::System.Drawing.Point(48, 47);
            this.GetLabel2().Name = "Label3";
            this.GetLabel2().Size = new global::System.Drawing.Size(76, 13);
            this.GetLabel2().TabIndex = 3;
            this.GetLabel2().Text = "FOR ～ NEXT";
            this.GetNumIf().Location = new global::System.Drawing.Point(6, 45);
            this.GetNumIf().Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.GetNumIf().Name = "numFor";
            this.GetNumIf().Size = new global::System.Drawing.Size(36, 20);
            this.GetNumIf().TabIndex = 2;
            this.GetNumIf().Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.GetLabel1().AutoSize = true;
            this.GetLabel1().Location = new global::System.Drawing.Point(48, 21);
            this.GetLabel1().Name = "Label2";
            this.GetLabel1().Size = new global::System.Drawing.Size(140, 13);
            this.GetLabel1().TabIndex = 1;
            this.GetLabel1().Text = "IF ～ ELSEIF ～ ELSE ～ END IF";
            this.GetNumDef().Location = new global::System.Drawing.Point(6, 19);
            this.GetNumDef().Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.GetNumDef().Name = "numDef";
            this.GetNumDef().Size = new global::System.Drawing.Size(36, 20);
            this.GetNumDef().TabIndex = 0;
            this.GetNumDef().Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.GetNumRepeat().Location = new global::System.Drawing.Point(6, 123);
            this.GetNumRepeat().Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.GetNumRepeat().Name = "Label1";
            this.GetNumRepeat().Size = new global::System.Drawing.Size(36, 20);
            this.GetNumRepeat().TabIndex = 12;
            this.GetNumRepeat().Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.GetLabel7().AutoSize = true;
            this.GetLabel7().Location = new global::System.Drawing.Point(48, 125);
            this.GetLabel7().Name = "Label1";
            this.GetLabel7().Size = new global::System.Drawing.Size(105, 13);
            this.GetLabel7().TabIndex = 13;
            this.GetLabel7().Text = "LABEL ～ END LABEL";
            this.GetChkFolds().AutoSize = true;
            this.GetChkFolds().Location = new global::System.Drawing.Point(18, 224);
            this.GetChkFolds().Name = "chkFolds";
            this.GetChkFolds().Size = new global::System.Drawing.Size(101, 17);
            this.GetChkFolds().TabIndex = 5;
            this.GetChkFolds().Text = "フォールド入り";
            this.GetChkFolds().UseVisualStyleBackColor = true;
            this.GetChkComment().AutoSize = true;
            this.GetChkComment().Location = new global::System.Drawing.Point(18, 247);
            this.GetChkComment().Name = "chkComment";
            this.GetChkComment().Size = new global::System.Drawing.Size(135, 17);
            this.GetChkComment().TabIndex = 6;
            this.GetChkComment().Text = "XBコメントも処理する";
            this.GetChkComment().UseVisualStyleBackColor = true;
            this.AcceptButton = this.GetOK_Button();
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.GetCancel_Button();
            this.ClientSize = new global::System.Drawing.Size(248, 318);
            this.Controls.Add(this.GetChkComment());
            this.Controls.Add(this.GetChkFolds());
            this.Controls.Add(this.GetGroupBox1());
            this.Controls.Add(this.GetTableLayoutPanel1());
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormIndentCode";
            this.ShowInTaskbar = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "インデントを付ける";
            this.GetTableLayoutPanel1().ResumeLayout(false);
            this.GetGroupBox1().ResumeLayout(false);
            this.GetGroupBox1().PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.GetNumSwitch())).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.GetNumFor())).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.GetNumWhile())).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.GetNumLoop())).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.GetNumIf())).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.GetNumDef())).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.GetNumRepeat())).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual global::System.Windows.Forms.TableLayoutPanel GetTableLayoutPanel1()
        {
            return _TableLayoutPanel1;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetTableLayoutPanel1(global::System.Windows.Forms.TableLayoutPanel value)
        {
            _TableLayoutPanel1 = value;
        }

        internal virtual global::System.Windows.Forms.Button GetOK_Button()
        {
            return _OK_Button;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetOK_Button(global::System.Windows.Forms.Button value)
        {
            _OK_Button = value;
        }

        internal virtual global::System.Windows.Forms.Button GetCancel_Button()
        {
            return _Cancel_Button;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetCancel_Button(global::System.Windows.Forms.Button value)
        {
            global::System.EventHandler Method = new global::System.EventHandler(Cancel_Button_Click);
            if (_Cancel_Button != null)
                _Cancel_Button.Click -= Method;
            _Cancel_Button = value;
            if (_Cancel_Button != null)
                _Cancel_Button.Click += Method;
        }

        internal virtual global::System.Windows.Forms.GroupBox GetGroupBox1()
        {
            return _GroupBox1;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetGroupBox1(global::System.Windows.Forms.GroupBox value)
        {
            _GroupBox1 = value;
        }

        internal virtual global::System.Windows.Forms.Label GetLabel1()
        {
            return _Label1;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetLabel1(global::System.Windows.Forms.Label value)
        {
            _Label1 = value;
        }

        internal virtual global::System.Windows.Forms.NumericUpDown GetNumDef()
        {
            return _numDef;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetNumDef(global::System.Windows.Forms.NumericUpDown value)
        {
            _numDef = value;
        }

        internal virtual global::System.Windows.Forms.Label GetLabel2()
        {
            return _Label2;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetLabel2(global::System.Windows.Forms.Label value)
        {
            _Label2 = value;
        }

        internal virtual global::System.Windows.Forms.NumericUpDown GetNumIf()
        {
            return _numIf;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetNumIf(global::System.Windows.Forms.NumericUpDown value)
        {
            _numIf = value;
        }

        internal virtual global::System.Windows.Forms.Label GetLabel3()
        {
            return _Label3;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetLabel3(global::System.Windows.Forms.Label value)
        {
            _Label3 = value;
        }

        internal virtual global::System.Windows.Forms.NumericUpDown GetNumLoop()
        {
            return _numLoop;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetNumLoop(global::System.Windows.Forms.NumericUpDown value)
        {
            _numLoop = value;
        }

        internal virtual global::System.Windows.Forms.NumericUpDown GetNumFor()
        {
            return _numFor;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetNumFor(global::System.Windows.Forms.NumericUpDown value)
        {
            _numFor = value;
        }

        internal virtual global::System.Windows.Forms.Label GetLabel4()
        {
            return _Label4;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetLabel4(global::System.Windows.Forms.Label value)
        {
            _Label4 = value;
        }

        internal virtual global::System.Windows.Forms.NumericUpDown GetNumWhile()
        {
            return _numWhile;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetNumWhile(global::System.Windows.Forms.NumericUpDown value)
        {
            _numWhile = value;
        }

        internal virtual global::System.Windows.Forms.Label GetLabel5()
        {
            return _Label5;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetLabel5(global::System.Windows.Forms.Label value)
        {
            _Label5 = value;
        }

        internal virtual global::System.Windows.Forms.NumericUpDown GetNumSwitch()
        {
            return _numSwitch;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetNumSwitch(global::System.Windows.Forms.NumericUpDown value)
        {
            _numSwitch = value;
        }

        internal virtual global::System.Windows.Forms.Label GetLabel6()
        {
            return _Label6;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetLabel6(global::System.Windows.Forms.Label value)
        {
            _Label6 = value;
        }

        internal virtual global::System.Windows.Forms.Label GetLabel7()
        {
            return _Label7;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetLabel7(global::System.Windows.Forms.Label value)
        {
            _Label7 = value;
        }

        internal virtual global::System.Windows.Forms.NumericUpDown GetNumRepeat()
        {
            return _numRepeat;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetNumRepeat(global::System.Windows.Forms.NumericUpDown value)
        {
            _numRepeat = value;
        }

        internal virtual global::System.Windows.Forms.CheckBox GetChkFolds()
        {
            return _chkFolds;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetChkFolds(global::System.Windows.Forms.CheckBox value)
        {
            _chkFolds = value;
        }

        internal virtual global::System.Windows.Forms.CheckBox GetChkComment()
        {
            return _chkComment;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetChkComment(global::System.Windows.Forms.CheckBox value)
        {
            _chkComment = value;
        }

        private void FormIndentCode_FormClosed(object sender, global::System.Windows.Forms.FormClosedEventArgs e)
        {
            FormMain w = global::AppGlobals.GetForms().GetFormMain();
            object form = this;
            w.UpdateWindowPosition(ref form);
        }

        private void Cancel_Button_Click(object sender, global::System.EventArgs e)
        {
            Close();
        }
    }
}
