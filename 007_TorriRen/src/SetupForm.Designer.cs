// Designer parts of SetupForm (app.ad) and SplashForm (app.ad+1): they create and lay out the controls the two forms declare.
// Neither form sets texts or handlers of its own; the buttons close the form with their DialogResult.
internal sealed partial class SetupForm
{
	[System.Diagnostics.DebuggerStepThrough]
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
		tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
		label1 = new System.Windows.Forms.Label();
		label2 = new System.Windows.Forms.Label();
		label3 = new System.Windows.Forms.Label();
		label4 = new System.Windows.Forms.Label();
		maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
		label5 = new System.Windows.Forms.Label();
		maskedTextBox2 = new System.Windows.Forms.MaskedTextBox();
		label6 = new System.Windows.Forms.Label();
		flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
		button1 = new System.Windows.Forms.Button();
		button2 = new System.Windows.Forms.Button();
		panel1 = new System.Windows.Forms.Panel();
		LogoBox = new System.Windows.Forms.PictureBox();
		flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
		button3 = new System.Windows.Forms.Button();
		button4 = new System.Windows.Forms.Button();
		button5 = new System.Windows.Forms.Button();
		tableLayoutPanel1.SuspendLayout();
		tableLayoutPanel2.SuspendLayout();
		flowLayoutPanel1.SuspendLayout();
		panel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)LogoBox).BeginInit();
		flowLayoutPanel2.SuspendLayout();
		SuspendLayout();
		// tableLayoutPanel1: logo panel, fields, OK/Cancel
		tableLayoutPanel1.ColumnCount = 1;
		tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
		tableLayoutPanel1.RowCount = 3;
		tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80f));
		tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
		tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40f));
		tableLayoutPanel1.Controls.Add(panel1, 0, 0);
		tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 1);
		tableLayoutPanel1.Controls.Add(flowLayoutPanel1, 0, 2);
		tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
		tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
		tableLayoutPanel1.Name = "tableLayoutPanel1";
		// panel1: logo with the three extra buttons beside it
		panel1.Controls.Add(LogoBox);
		panel1.Controls.Add(flowLayoutPanel2);
		panel1.Dock = System.Windows.Forms.DockStyle.Fill;
		panel1.Margin = new System.Windows.Forms.Padding(0);
		panel1.Name = "panel1";
		LogoBox.Dock = System.Windows.Forms.DockStyle.Fill;
		LogoBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		LogoBox.Name = "LogoBox";
		LogoBox.TabStop = false;
		flowLayoutPanel2.Controls.Add(button3);
		flowLayoutPanel2.Controls.Add(button4);
		flowLayoutPanel2.Controls.Add(button5);
		flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Right;
		flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
		flowLayoutPanel2.AutoSize = true;
		flowLayoutPanel2.Name = "flowLayoutPanel2";
		button3.Name = "button3";
		button3.Size = new System.Drawing.Size(120, 23);
		button3.TabIndex = 5;
		button4.Name = "button4";
		button4.Size = new System.Drawing.Size(120, 23);
		button4.TabIndex = 6;
		button5.Name = "button5";
		button5.Size = new System.Drawing.Size(120, 23);
		button5.TabIndex = 7;
		// tableLayoutPanel2: three text lines, two masked fields with their labels, a closing line
		tableLayoutPanel2.ColumnCount = 2;
		tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140f));
		tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
		tableLayoutPanel2.RowCount = 6;
		for (int i = 0; i < 6; i = checked(i + 1))
		{
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
		}
		tableLayoutPanel2.Controls.Add(label1, 0, 0);
		tableLayoutPanel2.SetColumnSpan(label1, 2);
		tableLayoutPanel2.Controls.Add(label2, 0, 1);
		tableLayoutPanel2.SetColumnSpan(label2, 2);
		tableLayoutPanel2.Controls.Add(label3, 0, 2);
		tableLayoutPanel2.SetColumnSpan(label3, 2);
		tableLayoutPanel2.Controls.Add(label4, 0, 3);
		tableLayoutPanel2.Controls.Add(maskedTextBox1, 1, 3);
		tableLayoutPanel2.Controls.Add(label5, 0, 4);
		tableLayoutPanel2.Controls.Add(maskedTextBox2, 1, 4);
		tableLayoutPanel2.Controls.Add(label6, 0, 5);
		tableLayoutPanel2.SetColumnSpan(label6, 2);
		tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
		tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(8);
		tableLayoutPanel2.Name = "tableLayoutPanel2";
		System.Windows.Forms.Label[] labels = new System.Windows.Forms.Label[6] { label1, label2, label3, label4, label5, label6 };
		for (int i = 0; i < labels.Length; i = checked(i + 1))
		{
			labels[i].AutoSize = true;
			labels[i].Anchor = System.Windows.Forms.AnchorStyles.Left;
			labels[i].Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			labels[i].Name = "label" + System.Convert.ToString(checked(i + 1));
		}
		label1.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont, System.Drawing.FontStyle.Bold);
		maskedTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
		maskedTextBox1.Name = "maskedTextBox1";
		maskedTextBox1.TabIndex = 0;
		maskedTextBox2.Dock = System.Windows.Forms.DockStyle.Fill;
		maskedTextBox2.Name = "maskedTextBox2";
		maskedTextBox2.TabIndex = 1;
		// flowLayoutPanel1: OK/Cancel, right-aligned
		flowLayoutPanel1.Controls.Add(button2);
		flowLayoutPanel1.Controls.Add(button1);
		flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
		flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
		flowLayoutPanel1.Name = "flowLayoutPanel1";
		button1.DialogResult = System.Windows.Forms.DialogResult.OK;
		button1.Name = "button1";
		button1.Size = new System.Drawing.Size(90, 27);
		button1.TabIndex = 2;
		button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		button2.Name = "button2";
		button2.Size = new System.Drawing.Size(90, 27);
		button2.TabIndex = 3;
		// SetupForm
		AcceptButton = button1;
		CancelButton = button2;
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		ClientSize = new System.Drawing.Size(520, 330);
		Controls.Add(tableLayoutPanel1);
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "SetupForm";
		ShowInTaskbar = false;
		StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		tableLayoutPanel1.ResumeLayout(false);
		tableLayoutPanel2.ResumeLayout(false);
		tableLayoutPanel2.PerformLayout();
		flowLayoutPanel1.ResumeLayout(false);
		panel1.ResumeLayout(false);
		panel1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)LogoBox).EndInit();
		flowLayoutPanel2.ResumeLayout(false);
		ResumeLayout(false);
	}
}

internal sealed partial class SplashForm
{
	[System.Diagnostics.DebuggerStepThrough]
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
		pictureBox1 = new System.Windows.Forms.PictureBox();
		label1 = new System.Windows.Forms.Label();
		button1 = new System.Windows.Forms.Button();
		tableLayoutPanel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
		SuspendLayout();
		// tableLayoutPanel1: picture, text, button
		tableLayoutPanel1.ColumnCount = 1;
		tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
		tableLayoutPanel1.RowCount = 3;
		tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
		tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
		tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
		tableLayoutPanel1.Controls.Add(pictureBox1, 0, 0);
		tableLayoutPanel1.Controls.Add(label1, 0, 1);
		tableLayoutPanel1.Controls.Add(button1, 0, 2);
		tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
		tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
		tableLayoutPanel1.Name = "tableLayoutPanel1";
		pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
		pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		pictureBox1.Name = "pictureBox1";
		pictureBox1.TabStop = false;
		label1.AutoSize = true;
		label1.Dock = System.Windows.Forms.DockStyle.Fill;
		label1.Margin = new System.Windows.Forms.Padding(8);
		label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		label1.Name = "label1";
		button1.Anchor = System.Windows.Forms.AnchorStyles.None;
		button1.DialogResult = System.Windows.Forms.DialogResult.OK;
		button1.Margin = new System.Windows.Forms.Padding(8);
		button1.Name = "button1";
		button1.Size = new System.Drawing.Size(90, 27);
		button1.TabIndex = 0;
		// SplashForm
		AcceptButton = button1;
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		ClientSize = new System.Drawing.Size(420, 300);
		Controls.Add(tableLayoutPanel1);
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "SplashForm";
		ShowInTaskbar = false;
		StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		tableLayoutPanel1.ResumeLayout(false);
		tableLayoutPanel1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
		ResumeLayout(false);
	}
}
