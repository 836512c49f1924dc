public sealed partial class FileTreeView
{
    public enum NodeKind { Folder, File, Project, Linked, Archive, Document }
}
