using System.Windows.Forms;

namespace TorriRen
{
    // The file attributes dialog as FormMain.ShowSettingsDialog uses it: the same form as
    // DialogFileAttributes (AppGlobals.FormRegistry.FileAttributesWindow, GetDialogFileAttributes()), reached by the
    // names that dialog's caller gives its controls. The header entries are read and written with
    // ReadEditorEntry/ApplySettingToEditors, the two file attributes with IsFileFlagSet/SetFileReadOnlyOrHidden.
    public class FormEditorConfiguration : DialogFileAttributes
    {
        public FormEditorConfiguration() : base()
        {
        }

        // Comments (header entry 291709536, also the comment of DialogNew).
        internal virtual TextBox PtgTextBox()
        {
            return (TextBox)Controls["TextBox1"];
        }

        // Revision (header entry 291709554).
        internal virtual TextBox PwdTextBox()
        {
            return (TextBox)Controls["TextBox2"];
        }

        // Name (header entry 291709445).
        internal virtual TextBox ExeFffTextBox()
        {
            return (TextBox)Controls["TextBox3"];
        }

        // Visible (header entry 291709560).
        internal virtual CheckBox ExtendedCheckBox()
        {
            return (CheckBox)Controls["CheckBox1"];
        }

        // File attribute 291709508 (read only).
        internal virtual CheckBox BinaryKcpCheckBox()
        {
            return (CheckBox)Controls["CheckBox2"];
        }

        // File attribute 291709527 (hidden).
        internal virtual CheckBox AutoBackupCheckBox()
        {
            return (CheckBox)Controls["CheckBox3"];
        }

        // Number of lines of the file (beside the caption Label9).
        internal virtual Label LinesTextBox()
        {
            return (Label)Controls["Label10"];
        }
    }
}
