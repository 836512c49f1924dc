using System.Windows.Forms;

public sealed partial class FileTreeView
{
    // Reads the tree again: the drives while it is empty, else the folders that are open.
    public void RefreshTree()
    {
        if (Nodes.Count == 0)
        {
            PopulateDrives();
            return;
        }
        BeginUpdate();
        foreach (TreeNode treeNode in Nodes)
        {
            if (treeNode.IsExpanded)
            {
                treeNode.Collapse();
                treeNode.Expand();
            }
        }
        EndUpdate();
    }
}
