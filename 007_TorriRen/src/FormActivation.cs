/*
 * Runs the activation dialog. On load it translates every caption and shows the product id. "Get
 * Online" asks for a valid email address, sends the licensing request over HTTP and reacts to the
 * reply. Activate copies the typed activation id into Activation.sActivationId, and Cancel shuts
 * the whole application down. While the user types, the activation id box is reformatted into
 * dash-separated groups. BrowseTo drives the hidden browser and waits on the bDocumentCompleted
 * flag, which the DocumentCompleted handler sets.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
	public partial class FormActivation : global::System.Windows.Forms.Form
	{
		/// <summary>
		/// Set to true by WebBrowser1_DocumentCompleted and polled by BrowseTo. It is reset before
		/// each navigation so an earlier page cannot end the wait.
		/// </summary>
		private bool bDocumentCompleted;

		public FormActivation()
		{
			this.Load += this.ActivationWizardForm_Load;
			this.InitializeComponent();
		}

		private void ActivationWizardForm_Load(object sender, global::System.EventArgs e)
		{
			// Each caption is looked up by key or by its default English text. Runs at Load, so it
			// overrides the text set when the form was built.
			this.Text = global::FormTranslator.Translate("Activation", string.Empty, string.Empty, string.Empty, string.Empty);
			this.LabelWelcome.Text = global::FormTranslator.Translate("SectionWelcome", string.Empty, string.Empty, string.Empty, string.Empty);
			this.GetOnlineLabel.Text = global::FormTranslator.Translate("using the \"Get Online\" button to this side of the page ->", string.Empty, string.Empty, string.Empty, string.Empty);
			this.ActivationIdHintLabel.Text = global::FormTranslator.Translate("into the fields on the right and then click on the Activate button.\r\n", string.Empty, string.Empty, string.Empty, string.Empty);
			this.ProductIdHintLabel.Text = global::FormTranslator.Translate("Enter your email address and click on the Activate button.\r\n", string.Empty, string.Empty, string.Empty, string.Empty);
			this.LabelProductId.Text = global::FormTranslator.Translate("Label_ProductId", string.Empty, string.Empty, string.Empty, string.Empty);
			this.LabelActivationId.Text = global::FormTranslator.Translate("Label_ActivationId", string.Empty, string.Empty, string.Empty, string.Empty);
			this.ButtonGetOnline.Text = global::FormTranslator.Translate("Button_GetOnline", string.Empty, string.Empty, string.Empty, string.Empty);
			this.ButtonActivate.Text = global::FormTranslator.Translate("SectionActivate", string.Empty, string.Empty, string.Empty, string.Empty);
			this.ButtonCancel.Text = global::FormTranslator.Translate("SectionCancelExit", string.Empty, string.Empty, string.Empty, string.Empty);
			// The product id box is read-only, so this value cannot be edited here.
			this.TextBoxProductId.Text = Activation.sProductId;
		}

		private void ButtonCancel_Click(object sender, global::System.EventArgs e)
		{
			// Closes the main form before ending the process, so the main form's close handling
			// still runs.
			global::AppGlobals.GetForms().FormMain.Close();
			// User doesn't want to activate - shut down
			ProjectData.EndApp();
		}


		private void ButtonActivate_Click(object sender, global::System.EventArgs e)
		{
			// The Activate button closes the dialog with DialogResult.OK, so the caller reads this
			// value after ShowDialog returns.
			Activation.sActivationId = this.TextBoxActivationId.Text;
		}

		private void ButtonGetOnline_Click(object sender, global::System.EventArgs e)
		{
			string sStation = Activation.StationRetrieve(Activation.sProductId, Conversions.ToString(global::AppGlobals.GetForms().FormMain.sProductName));
			string sEmail = string.Empty;
			// Shows the email dialog again until the address passes IsValidEmail. Any result other
			// than OK leaves without contacting the server.
			while (true)
			{
				if (global::AppGlobals.GetForms().FormEmail.ShowDialog() != global::System.Windows.Forms.DialogResult.OK)
				{
					return;
				}
				sEmail = global::AppGlobals.GetForms().FormEmail.TextBoxEmail.Text;
				if (this.IsValidEmail(sEmail))
				{
					break;
				}
			}

			this.WaitProgressBar.Visible = true;
			// Lets the progress bar paint before the HTTP call blocks the UI thread.
			global::System.Windows.Forms.Application.DoEvents();
			string sResult = global::AppGlobals.GetForms().FormMain.HttpGet(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("https://licensing.example/software/user/softwarefind1.asp?product=", global::AppGlobals.GetForms().FormMain.sProductName), "&version="), global::AppGlobals.GetApplication().Info.Version.ToString()), "&build="), Activation.sBuildNumber), "&plant="), Activation.sProductId), "&station="), sStation), "&where="), sEmail), "&release="), global::FormTranslator.CurrentLanguage)), false);
			this.WaitProgressBar.Visible = false;
			// The reply is searched case-insensitively and the first matching phrase wins, so the
			// order of these checks decides which message appears.
			if (Strings.InStr(sResult, "email sent", CompareMethod.Text) > 0)
			{
				// On success the station value returned by StationRetrieve becomes the activation
				// id, and the TextChanged handler formats it.
				this.TextBoxActivationId.Text = sStation;
			}
			else if (Strings.InStr(sResult, "permission denied", CompareMethod.Text) > 0)
			{
				// Translated messages mark line breaks with "-CRLF-", which is swapped for real
				// CRLF pairs here.
				Interaction.MsgBox(Strings.Replace(global::FormTranslator.Translate("Message_Email_PermissionDenied", string.Empty, string.Empty, string.Empty, string.Empty), "-CRLF-", "\r\n", 1, -1, CompareMethod.Binary), global::Microsoft.VisualBasic.MsgBoxStyle.Information, null);
			}
			else if (Strings.InStr(sResult, "refused access", CompareMethod.Text) > 0)
			{
				Interaction.MsgBox(Strings.Replace(global::FormTranslator.Translate("Message_Email_RefusedAccess", string.Empty, string.Empty, string.Empty, string.Empty), "-CRLF-", "\r\n", 1, -1, CompareMethod.Binary), global::Microsoft.VisualBasic.MsgBoxStyle.Information, null);
			}
			else if (Strings.InStr(sResult, "no license found", CompareMethod.Text) > 0)
			{
				Interaction.MsgBox(Strings.Replace(global::FormTranslator.Translate("Message_Email_NoLicense", string.Empty, string.Empty, string.Empty, string.Empty), "-CRLF-", "\r\n", 1, -1, CompareMethod.Binary), global::Microsoft.VisualBasic.MsgBoxStyle.Information, null);
			}
			else
			{
				Interaction.MsgBox(Strings.Replace(global::FormTranslator.Translate("Message_Email_CriticalError", string.Empty, string.Empty, string.Empty, string.Empty), "-CRLF-", "\r\n", 1, -1, CompareMethod.Binary), global::Microsoft.VisualBasic.MsgBoxStyle.Critical, null);
			}
		}
		private void WebBrowser1_DocumentCompleted(object sender, global::System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
		{
			this.bDocumentCompleted = true;
		}

		public bool IsValidEmail(string strEmail)
		{
			bool IsValidEmailRet = default;
			try
			{
				IsValidEmailRet = false;
				strEmail = Strings.Replace(Strings.Replace(Strings.Trim(strEmail + ""), "(AT)", string.Empty, 1, -1, CompareMethod.Binary), "\r\n", string.Empty, 1, -1, CompareMethod.Binary);
				if (Operators.CompareString(strEmail, string.Empty, false) != 0)
				{
					global::System.Text.RegularExpressions.Regex r = new global::System.Text.RegularExpressions.Regex(@"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*");
					// The pattern has no anchors, so a match anywhere inside the string is enough.
					IsValidEmailRet = r.IsMatch(strEmail);
				}
			}
			catch (global::System.Exception)
			{
				IsValidEmailRet = false;
			}

			return IsValidEmailRet;
		}

		public void BrowseTo(string sUrl)
		{
			this.bDocumentCompleted = false;
			global::System.Uri Uri = new global::System.Uri(sUrl);
			this.ActivationBrowser.Navigate(sUrl);
			// Pumps messages so the DocumentCompleted event can fire. The loop ends only when that
			// event arrives.
			while (!this.bDocumentCompleted)
			{
				global::System.Windows.Forms.Application.DoEvents();
			}
		}

		private void TextBoxActivationId_TextChanged(object sender, global::System.EventArgs e)
		{
			int iDots = 0;
			string sText;
			int iPos;
			string sFormatted = string.Empty;
			try
			{
				sText = Conversions.ToString(NewLateBinding.LateGet(sender, null, "Text", new object[0], null, null, null));
				// Caret position counted without dashes, so it can be re-placed after the dashes
				// are rebuilt.
				iPos = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(sender, null, "SelectionStart", new object[0], null, null, null), global::AppFileHelper.CountOccurrences(sText, "-")));
				sText = sText.Replace("-", "").Replace(" ", "").Replace("(AT)", "");
				foreach (char sChar in sText)
				{
					iDots = iDots + 1;
					// The counter reaches 16 on the sixteenth character, so at most 15 characters
					// are kept.
					if (iDots == 16)
						break;

					sFormatted = sFormatted + Conversions.ToString(Strings.UCase(sChar));
					// Inserts a dash after the 5th and 10th characters and moves the caret once
					// per dash. For example, typing "abcdefghijk" with the caret at 11 gives
					// "ABCDE-FGHIJ-K" with the caret at 13.
					if ((iDots == 5) || (iDots == 10))
					{
						sFormatted = sFormatted + "-";
						iPos = iPos + 1;
					}
				}

				// Setting Text raises TextChanged again. Reformatting already formatted text gives
				// the same string, so it settles. Any exception leaves the text as typed.
				NewLateBinding.LateSet(sender, null, "Text", new object[] { sFormatted }, null, null);
				NewLateBinding.LateSet(sender, null, "SelectionStart", new object[] { iPos }, null, null);
			}
			catch (global::System.Exception)
			{
			}
		}

	}

}
