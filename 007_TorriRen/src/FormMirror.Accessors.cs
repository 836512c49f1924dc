using System.Windows.Forms;

namespace TorriRen
{
    // Controls of FormMirror as FormTranslator.TranslateMirrorForm reaches them.
    public partial class FormMirror
    {
        internal virtual GroupBox GetFilesFoundGroupBox() { return GroupBox3; }
        internal virtual Label GetAxisLabel() { return Label2; }
        internal virtual ComboBox GetScopeComboBox() { return ComboBox1; }
        internal virtual Button GetInvertSelectionButton() { return Button4; }
        internal virtual Button GetCancelButton() { return Cancel_Button; }
    }
}
