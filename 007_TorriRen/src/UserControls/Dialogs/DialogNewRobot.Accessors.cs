using System.Windows.Forms;

namespace TorriRen
{
    // DialogNewRobot's controls by the names FormMain's ImportArchive gives them.
    public partial class DialogNewRobot
    {
        internal virtual ListView GetArchiveList() { return TemplateListView(); }
        internal virtual TextBox GetTargetFolderBox() { return DirectoryTextBox(); }
        internal virtual TextBox GetProjectNameBox() { return NameTextBox(); }
    }
}
