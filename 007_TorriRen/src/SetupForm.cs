internal sealed partial class SetupForm : System.Windows.Forms.Form
{
	private string _value1;

	private string _value2;

	private string _value3;

	private ConfigStore _config;

	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

	private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

	private System.Windows.Forms.Label label1;

	private System.Windows.Forms.Label label2;

	private System.Windows.Forms.Label label3;

	private System.Windows.Forms.Label label4;

	private System.Windows.Forms.MaskedTextBox maskedTextBox1;

	private System.Windows.Forms.Label label5;

	private System.Windows.Forms.MaskedTextBox maskedTextBox2;

	private System.Windows.Forms.Label label6;

	private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

	private System.Windows.Forms.Button button1;

	private System.Windows.Forms.Button button2;

	private System.Windows.Forms.Panel panel1;

	internal System.Windows.Forms.PictureBox LogoBox;

	private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;

	private System.Windows.Forms.Button button3;

	private System.Windows.Forms.Button button4;

	private System.Windows.Forms.Button button5;

	public SetupForm()
	{
		InitializeComponent();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
