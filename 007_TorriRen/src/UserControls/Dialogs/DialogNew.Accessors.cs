using System.Windows.Forms;

namespace TorriRen
{
    // DialogNew's controls by the names FormMain's "new file" code and FormTranslator give them.
    public partial class DialogNew
    {
        internal virtual ListView MasksListView() { return FileListView(); }
        internal virtual TextBox FileNameTextBox() { return NameTextBox(); }
        internal virtual TextBox DestinationTextBox() { return DirectoryTextBox(); }
        internal virtual Button BrowseDestFolderButton() { return BrowseButton(); }
        // The comment of the new file (header entry 291709536).
        internal virtual TextBox ProjectPathTextBox() { return CommentTextBox(); }
    }
}
