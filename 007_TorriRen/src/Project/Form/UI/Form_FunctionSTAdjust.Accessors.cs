using System.Windows.Forms;

namespace TorriRen
{
    // Controls of FormAdjustST as FormTranslator.TranslateAdjustSTForm reaches them.
    public partial class FormAdjustST
    {
        internal virtual GroupBox __n31e3aa5cfedf4a85e434d913() { return GroupBox3; }
        internal virtual Button __nbd9adfe6c888cd321814a13e() { return OK_Button; }
        internal virtual Label __na5ab37c29bacb9537ba07dbd() { return lblA2; }
        internal virtual Label __n4087b1622a47e0cbecde0ba9() { return lblFlip1; }
    }
}
