internal sealed class Placeholder
{
	public Placeholder()
	{
	}
	public bool CheckActivation(string sProduct, System.Windows.Forms.Form oOwner, System.Collections.Generic.List<string> aActivations, string sLanguage, bool bOnline, ref int iOpen, ref string sDetails) { return global::TorriRen.Activation.IsActivated(sProduct, oOwner, aActivations, sLanguage, bOnline, false, ref iOpen, ref sDetails); }
	public bool CheckActivation(string sProduct, System.Windows.Forms.Form oOwner, System.Collections.Generic.List<string> aActivations, string sLanguage, bool bOnline) { int iOpen = -1; string sDetails = string.Empty; return global::TorriRen.Activation.IsActivated(sProduct, oOwner, aActivations, sLanguage, bOnline, true, ref iOpen, ref sDetails); }
	public bool lu(string sProduct, System.Windows.Forms.Form oOwner, System.Collections.Generic.List<string> aActivations, string sLanguage) { int iOpen = -1; string sDetails = string.Empty; return CheckActivation(sProduct, oOwner, aActivations, sLanguage, true, ref iOpen, ref sDetails); }
}
