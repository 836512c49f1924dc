/*
 * Orders DirectoryInfo objects by their Name alone through the non-generic IComparer, for use in
 * sorts such as Array.Sort.
 */
using System;
using System.Collections;
using System.IO;

public sealed class DirectoryNameComparer : IComparer
{
    public DirectoryNameComparer()
    {
    }

    public int Compare(object a, object b)
    {
        DirectoryInfo directoryInfo = (DirectoryInfo)a;
        DirectoryInfo directoryInfo2 = (DirectoryInfo)b;
        String firstName = directoryInfo.Name;
        String secondName = directoryInfo2.Name;
        // Compares culture-sensitively on the last path segment only, so equal names in different
        // parents return 0.
        return string.Compare(firstName, secondName);
    }
}
