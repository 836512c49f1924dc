/*
 * A dialog form whose only action is closing; every close, including the Cancel button's, hands
 * the form to the main form's UpdateWindowPosition.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;

namespace TorriRen
{
	public partial class FormReverse : Form
	{

		public FormReverse() : base()
		{
			FormClosed += FormReverse_FormClosed;
			InitializeComponent();
		}

		private void FormReverse_FormClosed(object sender, FormClosedEventArgs e)
		{
			FormMain mainForm = global::AppGlobals.GetForms().GetFormMain();
			// A local object is needed because a ref argument must be a variable and cannot be
			// this.
			object closedForm = this;
			mainForm.UpdateWindowPosition(ref closedForm);
		}

		private void Cancel_Button_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
