internal sealed partial class SplashForm : System.Windows.Forms.Form
{
	private string _value1;

	private string _value2;

	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

	private System.Windows.Forms.Label label1;

	private System.Windows.Forms.PictureBox pictureBox1;

	private System.Windows.Forms.Button button1;

	public SplashForm()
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
