using System.Collections.Generic;

internal sealed class PendingBatch
{
    public DocumentArchive.cd Owner;

    public int Index;

    public int Total;

    public List<NameValue> Items = new List<NameValue>();

    public PendingBatch(DocumentArchive.cd a, int b, int c)
    {
        Owner = a;
        Index = b;
        Total = c;
    }
}
