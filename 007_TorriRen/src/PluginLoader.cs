internal sealed class PluginLoader
{
	private System.Reflection.Assembly _assembly;

	private System.Type _type;

	private object _instance;

	private System.IO.FileInfo _file;

	private string _name;

	public PluginLoader(string fullpath, string classname)
	{
		_file = new System.IO.FileInfo(fullpath);
		_name = Microsoft.VisualBasic.Strings.Replace(_file.Name, _file.Extension, string.Empty, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
		_assembly = System.Reflection.Assembly.LoadFile(_file.FullName);
		_type = _assembly.GetType(_name + StringTable.axp(291724138) + classname);
		_instance = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Activator.CreateInstance(_type));
	}

	public object CallMethod(string method, object[] args)
	{
		return _type.InvokeMember(method, System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static, null, _instance, args);
	}
}
