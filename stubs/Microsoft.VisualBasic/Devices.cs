// Stand-in for the Visual Basic runtime (Microsoft.VisualBasic.dll), which Debian's Mono does not ship.
// Written from the callers in 007_TorriRen/src: My.Computer as AppGlobals.ComputerService derives it,
// and the one service it is asked for (Registry.LocalMachine).

using Microsoft.Win32;

namespace Microsoft.VisualBasic.Devices
{
	public class Computer
	{
		private Microsoft.VisualBasic.MyServices.RegistryProxy registry;

		public Computer()
		{
		}

		public Microsoft.VisualBasic.MyServices.RegistryProxy Registry
		{
			get
			{
				if (registry == null)
					registry = new Microsoft.VisualBasic.MyServices.RegistryProxy();
				return registry;
			}
		}
	}
}

namespace Microsoft.VisualBasic.MyServices
{
	public class RegistryProxy
	{
		internal RegistryProxy()
		{
		}

		public RegistryKey LocalMachine => Registry.LocalMachine;
	}
}
