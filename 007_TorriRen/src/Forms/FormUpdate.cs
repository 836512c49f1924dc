/*
 * Shows the update prompt. The constructor subscribes to Load before InitializeComponent builds
 * the controls, and on load the button, checkbox and title captions are replaced with
 * FormTranslator results.
 */
using System;
using System.Windows.Forms;

namespace TorriRen
{
	public partial class FormUpdate
	{
		public FormUpdate()
		{
			Load += FormUpdate_Load;
			InitializeComponent();
		}

		private void FormUpdate_Load(object sender, EventArgs e)
		{
			// The English designer captions are passed as the text to translate, including their
			// ampersand access-key markers.
			GetYesButton().Text = FormTranslator.Translate("&Yes", string.Empty, string.Empty, string.Empty, string.Empty);
			GetNoButton().Text = FormTranslator.Translate("&No", string.Empty, string.Empty, string.Empty, string.Empty);
			GetDontAskCheckBox().Text = FormTranslator.Translate("Don\'t ask again", string.Empty, string.Empty, string.Empty, string.Empty);
			Text = FormTranslator.Translate("New version available", string.Empty, string.Empty, string.Empty, string.Empty);
		}
	}
}
