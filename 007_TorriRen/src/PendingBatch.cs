/*
 * Pairs an archive entry with Index and Total values from the constructor and a list of NameValue
 * items.
 */
using System.Collections.Generic;

internal sealed class PendingBatch
{
    public DocumentArchive.ArchiveEntry Owner;

    public int Index;

    public int Total;

    public List<NameValue> Items = new List<NameValue>();

    public PendingBatch(DocumentArchive.ArchiveEntry a, int b, int c)
    {
        Owner = a;
        Index = b;
        Total = c;
    }
}
