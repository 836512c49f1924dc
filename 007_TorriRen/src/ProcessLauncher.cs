public sealed class ProcessLauncher
{
	public ProcessLauncher()
	{
	}

	public static void RunCommand(string command, string extra, bool option)
	{
		System.Diagnostics.Process process = new System.Diagnostics.Process();
		System.Diagnostics.ProcessStartInfo processStartInfo = new System.Diagnostics.ProcessStartInfo();
		processStartInfo.Verb = StringTable.axp(291724050);
		processStartInfo.Arguments = StringTable.axp(291724062) + (option ? StringTable.axp(291724079) : StringTable.axp(291724070)) + StringTable.axp(291724062) + command;
		processStartInfo.FileName = StringTable.axp(291724084);
		processStartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
		process.StartInfo = processStartInfo;
		process.Start();
		process.WaitForExit(20000);
	}
}
