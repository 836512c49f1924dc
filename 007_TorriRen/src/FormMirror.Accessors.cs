using System.Windows.Forms;

namespace TorriRen
{
    // Controls of FormMirror as FormTranslator.TranslateMirrorForm reaches them.
    public partial class FormMirror
    {
        internal virtual GroupBox __n37dada788ac9fe49bffef6a5() { return GroupBox3; }
        internal virtual Label __n47dc00156a2ab5acad9d228e() { return Label2; }
        internal virtual ComboBox __ndee78928bcf195e443d0df0d() { return ComboBox1; }
        internal virtual Button __ne12946adbea49b5eae680101() { return Button4; }
        internal virtual Button __n4bedec2da7ee7547fa7ad87f() { return Cancel_Button; }
    }
}
