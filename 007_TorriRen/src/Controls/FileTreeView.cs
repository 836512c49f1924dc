/*
 * Shows drives, folders and files as a lazily loaded tree. Root nodes come from PopulateDrives,
 * AddDrives, AddNode or AddEntry; each expandable node gets one empty placeholder child so the
 * expand glyph appears. On expand, OnBeforeExpand clears the children and calls LoadChildren,
 * which rebuilds the disk path from FullPath and the node's NodeData tag. It then adds sorted
 * subfolders, each with a new placeholder, and files that match the main form's pattern box. Tags
 * are copied from parent to child, so every descendant resolves its path through its root's
 * NodeData.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

public sealed partial class FileTreeView : TreeView, IComparable
{
    /// <summary>
    /// Payload kept in a root node's Tag; LoadChildren reads only Text, using it as the real path
    /// prefix for that subtree.
    /// </summary>
    public struct NodeData
    {
        public string Text;
        public NodeKind Kind;

        public string Path;

        public string Hint;
    }

    public FileTreeView()
    {
        // Keeps the selected node highlighted when the control loses focus.
        HideSelection = false;
    }

    public int CompareTo(object a)
    {
        // Any argument that is not a DirectoryInfo throws InvalidCastException here.
        DirectoryInfo directoryInfo = (DirectoryInfo)a;
        return string.Compare(Name, directoryInfo.Name);
    }

    public void AddNode(string a, string b)
    {
        // Nodes.Add(key, text, image, selectedImage): a is the key and tooltip, b the visible
        // label; the new node becomes the selection.
        SelectedNode = Nodes.Add(a, b, 11, 11);
        SelectedNode.ToolTipText = a;
    }

    public void PopulateDrives()
    {
        // Clears first, so each call rebuilds the root list rather than appending.
        Nodes.Clear();
        try
        {
            DriveInfo[] drives = DriveInfo.GetDrives();
            DriveInfo[] array = drives;

            foreach (DriveInfo driveInfo in array)
            {
                // The per-drive try means a drive whose properties throw is skipped while the rest
                // are still listed.
                try
                {
                    DriveType driveType = driveInfo.DriveType;
                    switch (driveType)
                    {
                        case DriveType.Removable:
                            {
                                // Removable drives named A:\ or B:\ get their own image and no
                                // tooltip, so their VolumeLabel is never read.
                                if ((driveInfo.Name == "A:\\" || driveInfo.Name == "B:\\"))
                                {
                                    Nodes[Nodes.Add(new TreeNode(driveInfo.Name, 6, 6))].Nodes.Add(string.Empty);
                                    continue;
                                }
                                TreeNode treeNode3 = new TreeNode(driveInfo.Name, 9, 9);
                                treeNode3.ToolTipText = driveInfo.VolumeLabel;
                                Nodes.Add(treeNode3);
                                treeNode3.Nodes.Add(string.Empty);
                                continue;
                            }
                        case DriveType.Fixed:
                            {
                                TreeNode treeNode = new TreeNode(driveInfo.Name, 7, 7);
                                treeNode.ToolTipText = driveInfo.VolumeLabel;
                                Nodes.Add(treeNode);
                                treeNode.Nodes.Add(string.Empty);
                                continue;
                            }
                        case DriveType.CDRom:
                            {
                                TreeNode treeNode2 = new TreeNode(driveInfo.Name, 8, 8);
                                Nodes.Add(treeNode2);
                                treeNode2.Nodes.Add(string.Empty);
                                continue;
                            }
                        case DriveType.Network:
                            {
                                TreeNode treeNode5 = new TreeNode(driveInfo.Name, 10, 10);
                                Nodes.Add(treeNode5);
                                treeNode5.Nodes.Add(string.Empty);
                                continue;
                            }
                        // Drive types without a case here, such as Ram or NoRootDirectory, add no
                        // node.
                        case DriveType.Unknown:
                            {
                                TreeNode treeNode4 = new TreeNode(driveInfo.Name, 7, 7);
                                Nodes.Add(treeNode4);
                                treeNode4.Nodes.Add(string.Empty);
                                continue;
                            }
                    }
                }
                catch (Exception pp)
                {
                    ProjectData.SetProjectError(pp);
                    ProjectData.ClearProjectError();
                }
            }
        }
        catch (Exception pp2)
        {
            ProjectData.SetProjectError(pp2);
            ProjectData.ClearProjectError();
        }
    }

    public void AddEntry(NodeData a, bool b, string c, bool d, int e)
    {
        // Icon and label: with b false, image 5 and a.Text; with b true, image e (or 11 when e is
        // negative) and label c.
        int num = 5;
        string text = a.Text;
        if (b)
        {
            if (e >= 0)
            {
                num = e;
            }
            else
            {
                num = 11;
            }

            text = c;
        }

        TreeNode treeNode = new TreeNode(text, num, num);
        if (b)
        {
            // Only when b is true does the node carry a; untagged roots are resolved by
            // LoadChildren from FullPath alone.
            treeNode.Tag = a;
            Nodes.Add(treeNode);
        }
        else
        {
            Nodes.Add(treeNode);
        }

        // Loads the first level at once, so the root is filled before any expand.
        LoadChildren(treeNode, string.Empty);
        if (d)
        {
            SelectedNode = treeNode;
        }
    }

    public void AddDrives(DriveType a)
    {
        DriveInfo[] drives = DriveInfo.GetDrives();
        foreach (DriveInfo driveInfo in drives)
        {
            if (driveInfo.DriveType == a)
            {
                // Appends a text-only root per matching drive without clearing existing nodes.
                Nodes.Add(driveInfo.Name).Nodes.Add(string.Empty);
            }
        }
    }

    private void LoadChildren(TreeNode a, string b)
    {
        try
        {
            Cursor = Cursors.WaitCursor;
            string text = a.FullPath;
            if (Strings.InStr(text, ":\\", CompareMethod.Binary) == 0)
            {
                // No drive in the path: the first segment is replaced by the tag's Text, e.g.
                // FullPath "Projects\sub" with Text "D:\Work" gives Mid from 9, "\sub", so
                // "D:\Work\sub".
                text = ((a.Tag as NodeData?) ?? default).Text + Strings.Mid(text, checked(Strings.Len(text.Split('\\')[0]) + 1));
            }
            else
            {
                // A ":\" exists but not at position 2, e.g. "Disk1\E:\data"; everything before the
                // colon is replaced by the tag's Text.
                if (
                    !StringType.StrCmp(Strings.Mid(text, 2, 1), ":", false)
                        .Equals(0)
                )
                {
                    b = ((a.Tag as NodeData?) ?? default).Text;
                    text = b
                        + Strings.Mid(
                            text,
                            Strings.InStr(text, ":\\", CompareMethod.Binary)
                        );
                }
            }

            DirectoryInfo directoryInfo = new DirectoryInfo(text);
            DirectoryInfo[] directories = directoryInfo.GetDirectories();
            DirectoryNameComparer comparer = new DirectoryNameComparer();
            Array.Sort(directories, comparer);
            DirectoryInfo[] array = directories;
            foreach (DirectoryInfo directoryInfo2 in array)
            {
                TreeNode treeNode = new TreeNode(directoryInfo2.Name, 5, 5);
                // Copying the tag down lets deeper expands apply the same prefix rule.
                treeNode.Tag = RuntimeHelpers.GetObjectValue(a.Tag);
                a.Nodes.Add(treeNode);
                // Placeholder so the folder shows an expand glyph; OnBeforeExpand replaces it.
                treeNode.Nodes.Add(string.Empty);
            }

            // The filter is read from the main form on every load, so changing the pattern affects
            // only folders expanded later.
            string[] files = Directory.GetFiles(
                text,
                AppGlobals.GetForms().GetFormMain().FilePatternComboBox().Text
            );
            Array.Sort(files);
            string[] array2 = files;
            for (int j = 0; j < array2.Length; j++)
            {
                string text2 = array2[j];
                TreeNode treeNode2 = new TreeNode(System.IO.Path.GetFileName(text2));
                treeNode2.Tag = RuntimeHelpers.GetObjectValue(a.Tag);
                string a2 = System.IO.Path
                    .GetExtension(text2)
                    .ToLower();
                // Image index by lower-cased extension; any other extension falls back to 0.
                if (a2 == ".mgbfx")
                {
                    treeNode2.SelectedImageIndex = 1;
                    treeNode2.ImageIndex = 1;
                }
                else if (a2 == ".png")
                {
                    treeNode2.SelectedImageIndex = 2;
                    treeNode2.ImageIndex = 2;
                }
                else if (a2 == ".jpg")
                {
                    treeNode2.SelectedImageIndex = 3;
                    treeNode2.ImageIndex = 3;
                }
                else if (a2 == ".gif")
                {
                    treeNode2.SelectedImageIndex = 4;
                    treeNode2.ImageIndex = 4;
                }
                else
                {
                    treeNode2.SelectedImageIndex = 0;
                    treeNode2.ImageIndex = 0;
                }

                a.Nodes.Add(treeNode2);
            }

            Cursor = Cursors.Default;
        }
        catch (Exception pp)
        {
            // Any failure (missing path, denied access, bad pattern) ends the load, keeping
            // children already added, and restores the cursor.
            ProjectData.SetProjectError(pp);
            Cursor = Cursors.Default;
            ProjectData.ClearProjectError();
        }
    }

    protected override void OnBeforeExpand(TreeViewCancelEventArgs a)
    {
        TreeNode node = a.Node;
        // BeginUpdate/EndUpdate hold redraws while the children are rebuilt.
        BeginUpdate();
        // Removes the placeholder and any earlier children, so each expand reloads from disk.
        node.Nodes.Clear();
        string text = (((a.Node.Tag as NodeData?) ?? default).Text);
        LoadChildren(node, text);
        EndUpdate();
        base.OnBeforeExpand(a);
    }
}
