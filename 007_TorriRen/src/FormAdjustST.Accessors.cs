using System.Windows.Forms;

namespace TorriRen
{
    // Controls of FormAdjustST as FormTranslator.TranslateAdjustSTForm reaches them.
    public partial class FormAdjustST
    {
        internal virtual GroupBox GetFilesFoundGroupBox() { return GroupBox3; }
        internal virtual Button GetOkButton() { return OK_Button; }
        internal virtual Label GetAxis2Label() { return lblA2; }
        internal virtual Label GetFlip1Label() { return lblFlip1; }
    }
}
