internal sealed class ConfigStore
{
	private System.Collections.Generic.Dictionary<string, string> _values;

	public string Title = StringTable.axp(291724312);

	public ConfigStore(string assemblypath)
	{
		Title = assemblypath;
		_values = new System.Collections.Generic.Dictionary<string, string>();
	}
}
