using System.Windows.Forms;

namespace TorriRen
{
    // The KOP package folders as FormMain.LoadConfig/SaveConfig reach them.
    public partial class FormKop
    {
        internal virtual ListBox DirectoryListBox() { return GetPathList(); }
    }
}
