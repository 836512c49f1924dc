namespace TorriRen
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class FormAbout : global::System.Windows.Forms.Form
	{

		//Form reemplaza a Dispose para limpiar la lista de componentes.
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components is not null)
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
			global::System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbout));
			this.Button1(new System.Windows.Forms.Button());
			this.PictureBox1(new System.Windows.Forms.PictureBox());
			this.LabelProduct2(new System.Windows.Forms.Label());
			this.LabelVersion2(new System.Windows.Forms.Label());
			this.LabelWeb2(new System.Windows.Forms.LinkLabel());
			this.TableLayoutPanel1(new System.Windows.Forms.TableLayoutPanel());
			this.LabelWeb1(new System.Windows.Forms.Label());
			this.LabelProductNo2(new System.Windows.Forms.Label());
			this.LabelProductNo1(new System.Windows.Forms.Label());
			this.LabelProduct1(new System.Windows.Forms.Label());
			this.LabelVersion1(new System.Windows.Forms.Label());
			this.Panel1(new System.Windows.Forms.Panel());
			this.RichTextBox1(new System.Windows.Forms.RichTextBox());
			this.LabelLicense(new System.Windows.Forms.Label());
			this.LinkLabel1(new System.Windows.Forms.LinkLabel());
			this.RichTextBoxEn(new System.Windows.Forms.RichTextBox());
			this.RichTextBoxDe(new System.Windows.Forms.RichTextBox());
			((global::System.ComponentModel.ISupportInitialize)this.PictureBox1()).BeginInit();
			this.TableLayoutPanel1().SuspendLayout();
			this.Panel1().SuspendLayout();
			this.SuspendLayout();
			//
			//Button1
			//
			this.Button1().DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			this.Button1().Location = new global::System.Drawing.Point(340, 250);
			this.Button1().Name = "Button1";
			this.Button1().Size = new global::System.Drawing.Size(80, 23);
			this.Button1().TabIndex = 0;
			this.Button1().Text = "&OK";
			this.Button1().UseVisualStyleBackColor = true;
			//
			//PictureBox1
			//
			this.PictureBox1().Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left;
			this.PictureBox1().BackColor = global::System.Drawing.Color.White;
			this.PictureBox1().Image = (global::System.Drawing.Image)(global::LocalizedResources.GetBitmapResource090());
			this.PictureBox1().Location = new global::System.Drawing.Point(0, 0);
			this.PictureBox1().Margin = new global::System.Windows.Forms.Padding(0);
			this.PictureBox1().Name = "PictureBox1";
			this.PictureBox1().Size = new global::System.Drawing.Size(120, 285);
			this.PictureBox1().TabIndex = 1;
			this.PictureBox1().TabStop = false;
			//
			//LabelProduct2
			//
			this.LabelProduct2().AutoSize = true;
			this.LabelProduct2().Location = new global::System.Drawing.Point(109, 5);
			this.LabelProduct2().Margin = new global::System.Windows.Forms.Padding(3, 5, 3, 3);
			this.LabelProduct2().Name = "LabelProduct2";
			this.LabelProduct2().Size = new global::System.Drawing.Size(50, 13);
			this.LabelProduct2().TabIndex = 2;
			this.LabelProduct2().Text = "LabelProduct2";
			//
			//LabelVersion2
			//
			this.LabelVersion2().AutoSize = true;
			this.LabelVersion2().Location = new global::System.Drawing.Point(109, 27);
			this.LabelVersion2().Margin = new global::System.Windows.Forms.Padding(3, 5, 3, 3);
			this.LabelVersion2().Name = "LabelVersion2";
			this.LabelVersion2().Size = new global::System.Drawing.Size(109, 13);
			this.LabelVersion2().TabIndex = 3;
			this.LabelVersion2().Text = "LabelProductVersion2";
			//
			//LabelWeb2
			//
			this.LabelWeb2().AutoSize = true;
			this.LabelWeb2().Location = new global::System.Drawing.Point(109, 71);
			this.LabelWeb2().Margin = new global::System.Windows.Forms.Padding(3, 5, 3, 0);
			this.LabelWeb2().Name = "LabelWeb2";
			this.LabelWeb2().Size = new global::System.Drawing.Size(81, 13);
			this.LabelWeb2().TabIndex = 4;
			this.LabelWeb2().TabStop = true;
			this.LabelWeb2().Text = "www.product-site.example";
			//
			//TableLayoutPanel1
			//
			this.TableLayoutPanel1().AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TableLayoutPanel1().ColumnCount = 2;
			this.TableLayoutPanel1().ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 37.06564f));
			this.TableLayoutPanel1().ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 62.93436f));
			this.TableLayoutPanel1().Controls.Add(this.LabelProduct2(), 1, 0);
			this.TableLayoutPanel1().Controls.Add(this.LabelWeb1(), 0, 3);
			this.TableLayoutPanel1().Controls.Add(this.LabelWeb2(), 1, 3);
			this.TableLayoutPanel1().Controls.Add(this.LabelProductNo2(), 1, 2);
			this.TableLayoutPanel1().Controls.Add(this.LabelProductNo1(), 0, 2);
			this.TableLayoutPanel1().Controls.Add(this.LabelProduct1(), 0, 0);
			this.TableLayoutPanel1().Controls.Add(this.LabelVersion2(), 1, 1);
			this.TableLayoutPanel1().Controls.Add(this.LabelVersion1(), 0, 1);
			this.TableLayoutPanel1().Controls.Add(this.Panel1(), 0, 6);
			this.TableLayoutPanel1().Controls.Add(this.LabelLicense(), 0, 5);
            this.TableLayoutPanel1().Controls.Add(this.LinkLabel1(), 1, 4);
            this.TableLayoutPanel1().Location = new global::System.Drawing.Point(134, 12);
			this.TableLayoutPanel1().Name = "TableLayoutPanel1";
			this.TableLayoutPanel1().RowCount = 7;
			this.TableLayoutPanel1().RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 22f));
			this.TableLayoutPanel1().RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 22f));
			this.TableLayoutPanel1().RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 22f));
			this.TableLayoutPanel1().RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 22f));
			this.TableLayoutPanel1().RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 22f));
			this.TableLayoutPanel1().RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 22f));
			this.TableLayoutPanel1().RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20f));
			this.TableLayoutPanel1().Size = new global::System.Drawing.Size(286, 232);
			this.TableLayoutPanel1().TabIndex = 6;
			//
			//LabelWeb1
			//
			this.LabelWeb1().AutoSize = true;
			this.LabelWeb1().Location = new global::System.Drawing.Point(0, 71);
			this.LabelWeb1().Margin = new global::System.Windows.Forms.Padding(0, 5, 3, 0);
			this.LabelWeb1().Name = "LabelProductNo1";
			this.LabelWeb1().Size = new global::System.Drawing.Size(62, 13);
			this.LabelWeb1().TabIndex = 7;
			this.LabelWeb1().Text = "ProductNo1";
			//
			//LabelProductNo2
			//
			this.LabelProductNo2().AutoSize = true;
			this.LabelProductNo2().Location = new global::System.Drawing.Point(109, 49);
			this.LabelProductNo2().Margin = new global::System.Windows.Forms.Padding(3, 5, 3, 3);
			this.LabelProductNo2().Name = "Label2";
			this.LabelProductNo2().Size = new global::System.Drawing.Size(25, 13);
			this.LabelProductNo2().TabIndex = 6;
			this.LabelProductNo2().Text = "Test";
			this.LabelProductNo2().Visible = false;
			//
			//LabelProductNo1
			//
			this.LabelProductNo1().AutoSize = true;
			this.LabelProductNo1().Location = new global::System.Drawing.Point(0, 49);
			this.LabelProductNo1().Margin = new global::System.Windows.Forms.Padding(0, 5, 3, 3);
			this.LabelProductNo1().Name = "LabelLicence1";
			this.LabelProductNo1().Size = new global::System.Drawing.Size(84, 13);
			this.LabelProductNo1().TabIndex = 5;
			this.LabelProductNo1().Text = "LabelLicence1";
			this.LabelProductNo1().Visible = false;
			//
			//LabelProduct1
			//
			this.LabelProduct1().AutoSize = true;
			this.LabelProduct1().Location = new global::System.Drawing.Point(0, 5);
			this.LabelProduct1().Margin = new global::System.Windows.Forms.Padding(0, 5, 3, 3);
			this.LabelProduct1().Name = "LabelProduct1";
			this.LabelProduct1().Size = new global::System.Drawing.Size(47, 13);
			this.LabelProduct1().TabIndex = 3;
			this.LabelProduct1().Text = "Product";
			//
			//LabelVersion1
			//
			this.LabelVersion1().AutoSize = true;
			this.LabelVersion1().Location = new global::System.Drawing.Point(0, 27);
			this.LabelVersion1().Margin = new global::System.Windows.Forms.Padding(0, 5, 3, 3);
			this.LabelVersion1().Name = "LabelVersion1";
			this.LabelVersion1().Size = new global::System.Drawing.Size(45, 13);
			this.LabelVersion1().TabIndex = 4;
			this.LabelVersion1().Text = "Version";
			//
			//Panel1
			//
			this.Panel1().BackColor = global::System.Drawing.SystemColors.ControlDark;
			this.TableLayoutPanel1().SetColumnSpan(this.Panel1(), 2);
			this.Panel1().Controls.Add(this.RichTextBox1());
			this.Panel1().Location = new global::System.Drawing.Point(3, 137);
			this.Panel1().Margin = new global::System.Windows.Forms.Padding(3, 5, 0, 0);
			this.Panel1().Name = "Panel1";
			this.Panel1().Padding = new global::System.Windows.Forms.Padding(1);
			this.Panel1().Size = new global::System.Drawing.Size(283, 86);
			this.Panel1().TabIndex = 9;
			//
			//RichTextBox1
			//
			this.RichTextBox1().BorderStyle = global::System.Windows.Forms.BorderStyle.None;
			this.RichTextBox1().Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.RichTextBox1().Location = new global::System.Drawing.Point(1, 1);
			this.RichTextBox1().Margin = new global::System.Windows.Forms.Padding(1);
			this.RichTextBox1().Name = "RichTextBox1";
			this.RichTextBox1().ReadOnly = true;
			this.RichTextBox1().Size = new global::System.Drawing.Size(281, 84);
			this.RichTextBox1().TabIndex = 11;
			this.RichTextBox1().Text = "";
			//
			//LabelLicense
			//
			this.LabelLicense().AutoSize = true;
			this.LabelLicense().Location = new global::System.Drawing.Point(0, 115);
			this.LabelLicense().Margin = new global::System.Windows.Forms.Padding(0, 5, 3, 3);
			this.LabelLicense().Name = "Label1";
			this.LabelLicense().Size = new global::System.Drawing.Size(47, 13);
            this.LabelLicense().TabIndex = 8;
			this.LabelLicense().Text = "License";
			//
			//LinkLabel1
			//
            this.LinkLabel1().AutoSize = true;
            this.LinkLabel1().Location = new global::System.Drawing.Point(109, 93);
            this.LinkLabel1().Margin = new global::System.Windows.Forms.Padding(3, 5, 3, 0);
            this.LinkLabel1().Name = "LinkLabel1";
            this.LinkLabel1().Size = new global::System.Drawing.Size(169, 13);
            this.LinkLabel1().TabIndex = 9;
            this.LinkLabel1().TabStop = true;
            this.LinkLabel1().Text = "LinkLabel1D";
			//
			//RichTextBoxEn
			//
			this.RichTextBoxEn().Location = new global::System.Drawing.Point(138, 250);
			this.RichTextBoxEn().Name = "RichTextBoxEn";
			this.RichTextBoxEn().Size = new global::System.Drawing.Size(81, 21);
			this.RichTextBoxEn().TabIndex = 7;
			this.RichTextBoxEn().Text = resources.GetString("RichTextBoxEn.Text");
			this.RichTextBoxEn().Visible = false;
			//
			//RichTextBoxDe
			//
			this.RichTextBoxDe().Location = new global::System.Drawing.Point(224, 250);
			this.RichTextBoxDe().Name = "RichTextBoxDe";
			this.RichTextBoxDe().Size = new global::System.Drawing.Size(81, 21);
			this.RichTextBoxDe().TabIndex = 8;
			this.RichTextBoxDe().Text = resources.GetString("RichTextBoxDe.Text");
			this.RichTextBoxDe().Visible = false;
			//
			//FormAbout
			//
			this.AcceptButton = this.Button1();
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button1();
			this.ClientSize = new global::System.Drawing.Size(432, 285);
			this.Controls.Add(this.RichTextBoxDe());
			this.Controls.Add(this.RichTextBoxEn());
			this.Controls.Add(this.TableLayoutPanel1());
			this.Controls.Add(this.PictureBox1());
			this.Controls.Add(this.Button1());
			this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormAbout";
			this.ShowInTaskbar = false;
			this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About TorriRen";
			((global::System.ComponentModel.ISupportInitialize)this.PictureBox1()).EndInit();
			this.TableLayoutPanel1().ResumeLayout(false);
			this.TableLayoutPanel1().PerformLayout();
			this.Panel1().ResumeLayout(false);
			this.ResumeLayout(false);
		}
		private global::System.ComponentModel.IContainer components;
		private global::System.Windows.Forms.Button _button1;
		private global::System.Windows.Forms.PictureBox _pictureBox1;
		private global::System.Windows.Forms.Label _labelProduct2;
		private global::System.Windows.Forms.Label _labelVersion2;
		private global::System.Windows.Forms.LinkLabel _labelWeb2;
		private global::System.Windows.Forms.TableLayoutPanel _tableLayoutPanel1;
		private global::System.Windows.Forms.Label _labelProduct1;
		private global::System.Windows.Forms.Label _labelVersion1;
		private global::System.Windows.Forms.Label _labelProductNo2;
		private global::System.Windows.Forms.Label _labelProductNo1;
		private global::System.Windows.Forms.Label _labelWeb1;
		private global::System.Windows.Forms.Label _labelLicense;
		private global::System.Windows.Forms.Panel _panel1;
		private global::System.Windows.Forms.RichTextBox _richTextBox1;
		private global::System.Windows.Forms.RichTextBox _richTextBoxEn;
		private global::System.Windows.Forms.RichTextBox _richTextBoxDe;
		private global::System.Windows.Forms.LinkLabel _linkLabel1;
		internal virtual global::System.Windows.Forms.Button Button1()
		{
			return this._button1;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		internal virtual void Button1(global::System.Windows.Forms.Button value)
		{
			global::System.EventHandler obj = this.Button1_Click;
            if (_button1 is not null)
            {
                this._button1.Click -= obj;
            }
            this._button1 = value;
            if (_button1 is not null)
            {
                this._button1.Click += obj;
            }
		}
		internal virtual global::System.Windows.Forms.PictureBox PictureBox1()
		{
			return this._pictureBox1;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		internal virtual void PictureBox1(global::System.Windows.Forms.PictureBox value)
		{
			this._pictureBox1 = value;
		}
		internal virtual global::System.Windows.Forms.Label LabelProduct2()
		{
			return this._labelProduct2;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		internal virtual void LabelProduct2(global::System.Windows.Forms.Label value)
		{
			this._labelProduct2 = value;
		}
		internal virtual global::System.Windows.Forms.Label LabelVersion2()
		{
			return this._labelVersion2;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		internal virtual void LabelVersion2(global::System.Windows.Forms.Label value)
		{
			this._labelVersion2 = value;
		}
		internal virtual global::System.Windows.Forms.LinkLabel LabelWeb2()
		{
			return this._labelWeb2;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		internal virtual void LabelWeb2(global::System.Windows.Forms.LinkLabel value)
		{
			global::System.Windows.Forms.LinkLabelLinkClickedEventHandler obj = this.LabelWeb2_LinkClicked;
            if (_labelWeb2 is not null)
            {
                this._labelWeb2.LinkClicked -= obj;
            }
            this._labelWeb2 = value;
            if (_labelWeb2 is not null)
            {
                this._labelWeb2.LinkClicked += obj;
            }
		}
		internal virtual global::System.Windows.Forms.TableLayoutPanel TableLayoutPanel1()
		{
			return this._tableLayoutPanel1;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		internal virtual void TableLayoutPanel1(global::System.Windows.Forms.TableLayoutPanel value)
		{
			this._tableLayoutPanel1 = value;
		}
		internal virtual global::System.Windows.Forms.Label LabelProduct1()
		{
			return this._labelProduct1;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		internal virtual void LabelProduct1(global::System.Windows.Forms.Label value)
		{
			this._labelProduct1 = value;
		}
		internal virtual global::System.Windows.Forms.Label LabelVersion1()
		{
			return this._labelVersion1;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		internal virtual void LabelVersion1(global::System.Windows.Forms.Label value)
		{
			this._labelVersion1 = value;
		}
		internal virtual global::System.Windows.Forms.Label LabelProductNo2()
		{
			return this._labelProductNo2;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		internal virtual void LabelProductNo2(global::System.Windows.Forms.Label value)
		{
			this._labelProductNo2 = value;
		}
		internal virtual global::System.Windows.Forms.Label LabelProductNo1()
		{
			return this._labelProductNo1;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		internal virtual void LabelProductNo1(global::System.Windows.Forms.Label value)
		{
			this._labelProductNo1 = value;
		}
		internal virtual global::System.Windows.Forms.Label LabelWeb1()
		{
			return this._labelWeb1;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		internal virtual void LabelWeb1(global::System.Windows.Forms.Label value)
		{
			this._labelWeb1 = value;
		}
		internal virtual global::System.Windows.Forms.Label LabelLicense()
		{
			return this._labelLicense;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		internal virtual void LabelLicense(global::System.Windows.Forms.Label value)
		{
			this._labelLicense = value;
		}
		internal virtual global::System.Windows.Forms.Panel Panel1()
		{
			return this._panel1;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		internal virtual void Panel1(global::System.Windows.Forms.Panel value)
		{
			this._panel1 = value;
		}
		internal virtual global::System.Windows.Forms.RichTextBox RichTextBox1()
		{
			return this._richTextBox1;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		internal virtual void RichTextBox1(global::System.Windows.Forms.RichTextBox value)
		{
			this._richTextBox1 = value;
		}
		internal virtual global::System.Windows.Forms.RichTextBox RichTextBoxEn()
		{
			return this._richTextBoxEn;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		internal virtual void RichTextBoxEn(global::System.Windows.Forms.RichTextBox value)
		{
			this._richTextBoxEn = value;
		}
		internal virtual global::System.Windows.Forms.RichTextBox RichTextBoxDe()
		{
			return this._richTextBoxDe;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		internal virtual void RichTextBoxDe(global::System.Windows.Forms.RichTextBox value)
		{
			this._richTextBoxDe = value;
		}
		internal virtual global::System.Windows.Forms.LinkLabel LinkLabel1()
		{
			return this._linkLabel1;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		internal virtual void LinkLabel1(global::System.Windows.Forms.LinkLabel value)
		{
			global::System.Windows.Forms.LinkLabelLinkClickedEventHandler obj = this.LinkLabel1_LinkClicked;
            if (_linkLabel1 is not null)
            {
                this._linkLabel1.LinkClicked -= obj;
            }
            this._linkLabel1 = value;
            if (_linkLabel1 is not null)
            {
                this._linkLabel1.LinkClicked += obj;
            }
		}

    }

}
