using System.Windows.Forms;

namespace TorriRen
{
    // Controls of FormPositionRename as FormTranslator.TranslatePositionRenameForm reaches them
    // (the same names FormPdatRename has).
    public partial class FormPositionRename
    {
        internal virtual GroupBox GetGroupBoxPositions() { return GroupBoxPositions; }
        internal virtual GroupBox GetGroupBoxFilter() { return GroupBoxFilter; }
        internal virtual GroupBox GetGroupBoxRenameSettings() { return GroupBoxRenameSettings; }
        internal virtual ComboBox GetComboBox1() { return ComboBox1; }
        internal virtual Label GetLabelListPositionsFrom() { return LabelListPositionsFrom; }
        internal virtual Label GetLabelName() { return LabelName; }
        internal virtual Label GetLabelPrefix() { return LabelPrefix; }
        internal virtual Label GetLabelIndexStart() { return LabelIndexStart; }
        internal virtual Label GetLabelIndexStep() { return LabelIndexStep; }
        internal virtual Label GetLabelIndexFormat() { return LabelIndexFormat; }
        internal virtual Label GetLabelSuffix() { return LabelSuffix; }
        internal virtual Label GetLabel8() { return Label8; }
        internal virtual Label GetLabelInfo() { return LabelInfo; }
        internal virtual Label GetLabelStar() { return LabelStar; }
        internal virtual Button GetButtonSelectAll() { return ButtonSelectAll; }
        internal virtual Button GetButtonSelectInv() { return ButtonSelectInv; }
        internal virtual Label GetLabelSelected() { return LabelSelected; }
        internal virtual Button GetOkButton() { return OK_Button; }
        internal virtual Button GetCancelButton() { return Cancel_Button; }
        internal virtual ListView GetListView1() { return ListView1; }
    }
}
