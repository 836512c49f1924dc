/*
 * Fills the about dialog when it loads with translated captions, the application title, the
 * product version and a product number, then copies one of two hidden rich-text boxes into the
 * visible one depending on the current language. Both link labels start a process on a
 * string-table prefix joined with the link's own text.
 */
using System;
using System.Windows.Forms;
namespace TorriRen
{
	public partial class FormAbout
	{
		/// <summary>
		/// Load is subscribed before InitializeComponent builds the controls; the handler runs only
		/// when the form is shown, so every control it touches exists by then.
		/// </summary>
		public FormAbout()
		{
			this.Load += this.FormAbout_Load;
			this.InitializeComponent();
		}
		private void Button1_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		private void LabelWeb2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(global::StringTable.Get(291720611) + this.LabelWeb2().Text);
		}
		private void FormAbout_Load(object sender, EventArgs e)
		{
			this.Text = global::FormTranslator.Translate(global::StringTable.Get(291720599), string.Empty, string.Empty, string.Empty, string.Empty) + global::StringTable.Get(291724062) + global::AppGlobals.GetApplication().Info.Title;
			this.LabelProduct1().Text = global::FormTranslator.Translate(global::StringTable.Get(291720630), string.Empty, string.Empty, string.Empty, string.Empty);
			this.LabelProduct2().Text = global::AppGlobals.GetApplication().Info.Title;
			this.LabelVersion1().Text = global::FormTranslator.Translate(global::StringTable.Get(291723745), string.Empty, string.Empty, string.Empty, string.Empty);
			this.LabelVersion2().Text = Application.ProductVersion.ToString();
			this.LabelProductNo1().Text = global::FormTranslator.Translate(global::StringTable.Get(291720513), string.Empty, string.Empty, string.Empty, string.Empty);
			this.LabelProductNo2().Text = Activation.ProductNumber;
			this.LabelWeb1().Text = global::FormTranslator.Translate(global::StringTable.Get(291720994), string.Empty, string.Empty, string.Empty, string.Empty);
			this.LabelLicense().Text = global::FormTranslator.Translate(global::StringTable.Get(291720282), string.Empty, string.Empty, string.Empty, string.Empty);
			// Passing false makes CompareString compare case-sensitively; any other language,
			// including an empty one, falls back to the En text.
			if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(global::FormTranslator.CurrentLanguage, global::StringTable.Get(291720535), false) == 0)
			{
				this.RichTextBox1().Text = this.RichTextBoxDe().Text;
				return;
			}
			this.RichTextBox1().Text = this.RichTextBoxEn().Text;
		}

		private void LinkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(global::StringTable.Get(291720611) + LinkLabel1().Text);

		}
	}


}
