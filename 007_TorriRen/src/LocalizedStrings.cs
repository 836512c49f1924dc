/// <summary>
/// Holds five display strings, all null until the caller assigns them.
/// </summary>
internal sealed class LocalizedStrings
{
    public string Title;
    public string Message;
    public string Caption;
    public string Label;
    public string Footer;

    public LocalizedStrings()
    {
    }
}
