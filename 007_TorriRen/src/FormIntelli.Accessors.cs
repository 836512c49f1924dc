using System.Windows.Forms;

namespace TorriRen
{
    // The completion list as FormMain's key handling reaches it.
    public sealed partial class FormIntelli
    {
        internal ListView GetCompletionList() { return GetSuggestionList(); }
    }
}
