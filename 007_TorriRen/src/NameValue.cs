internal sealed class NameValue
{
	public string Key;

	public string Value;

	public NameValue(string key, string value)
	{
		Key = key;
		Value = value;
	}
}
