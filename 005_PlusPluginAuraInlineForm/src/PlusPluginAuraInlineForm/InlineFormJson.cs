/*
 * Declares the contract a plugin implements to decide whether it handles an inline form, supply
 * its fields and return a result on OK.
 */
using System.Windows.Forms;
using SyvaRa;

namespace SyvaRa
{
	public interface IIlfPlugin
	{
		string IlfProvider { get; }
		string IlfCommand { get; }
		string IlfCommandGroup { get; }
		string IlfVersion { get; }
		string IlfProductId { get; }

		System.Collections.Generic.List<InlineFormFieldBase> OnDisplayInlineForm(InlineFormParameters parameters, string editorText);
		InlineFormResult OnInlineFormOk();
		bool IsResponsibleIlf(InlineFormParameters parameters, string editorText);
	}

	public enum InlineFormResultType
	{
		/// <summary>
		/// Every alias below is given the value of Success, so comparisons and switches cannot tell
		/// them apart.
		/// </summary>
		Success,
		Abort,
		Cancel,
		Invalid,
		// the code was generated: the host writes it into the editor
		ApplyAndContinue = Success,
		Ok = Success,
		OK = Success,
		None = Success,
		Generated = Success,
		UpdateEditorText = Success,
		Valid_InlineForm = Success
	}
}
