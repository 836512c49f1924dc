using System.Windows.Forms;

namespace TorriRen
{
    // The update notice and the "don't ask again" box as FormMain's update check reaches them.
    public partial class FormUpdate
    {
        internal virtual Label lNotify => GetMessageLabel();
        internal virtual CheckBox BeLater => GetDontAskCheckBox();
    }
}
