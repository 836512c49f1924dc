// Stand-in for the Visual Basic runtime (Microsoft.VisualBasic.dll), which Debian's Mono does not ship.
// Written from the callers in 007_TorriRen/src (AppHost, AppGlobals, the About/update code): the VB
// application model. Run raises Startup, calls OnCreateMainForm and runs MainForm; a single-instance
// application hands a second start's command line to the first one over a loopback socket
// (StartupNextInstance).

using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.ApplicationServices
{
	public enum AuthenticationMode
	{
		Windows = 0
	}

	public enum ShutdownMode
	{
		AfterMainFormCloses = 0
	}

	public class StartupEventArgs : CancelEventArgs
	{
		internal StartupEventArgs(ReadOnlyCollection<string> args)
		{
			CommandLine = args;
		}

		public ReadOnlyCollection<string> CommandLine { get; }
	}

	public delegate void StartupEventHandler(object sender, StartupEventArgs e);

	public class StartupNextInstanceEventArgs : EventArgs
	{
		internal StartupNextInstanceEventArgs(ReadOnlyCollection<string> args, bool bringToForegroundFlag)
		{
			CommandLine = args;
			BringToForeground = bringToForegroundFlag;
		}

		public ReadOnlyCollection<string> CommandLine { get; }

		public bool BringToForeground { get; set; }
	}

	public delegate void StartupNextInstanceEventHandler(object sender, StartupNextInstanceEventArgs e);

	public class UnhandledExceptionEventArgs : ThreadExceptionEventArgs
	{
		internal UnhandledExceptionEventArgs(bool exitApplication, Exception exception)
			: base(exception)
		{
			ExitApplicationFlag = exitApplication;
		}

		internal bool ExitApplicationFlag { get; }
	}

	public delegate void UnhandledExceptionEventHandler(object sender, UnhandledExceptionEventArgs e);

	public class User
	{
		public User()
		{
		}
	}

	public class AssemblyInfo
	{
		private readonly Assembly assembly;

		internal AssemblyInfo(Assembly currentAssembly)
		{
			assembly = currentAssembly ?? throw new ArgumentNullException(nameof(currentAssembly));
		}

		public string Title
		{
			get
			{
				AssemblyTitleAttribute title = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute));
				return title != null && title.Title.Length > 0 ? title.Title : assembly.GetName().Name;
			}
		}

		public Version Version => assembly.GetName().Version;
	}

	public class WindowsFormsApplicationBase
	{
		private ReadOnlyCollection<string> commandLineArgs;
		private AssemblyInfo info;
		private TcpListener instanceListener;
		private string instanceFile;

		public WindowsFormsApplicationBase(AuthenticationMode authenticationMode)
		{
			if (authenticationMode == AuthenticationMode.Windows)
				AppDomain.CurrentDomain.SetPrincipalPolicy(System.Security.Principal.PrincipalPolicy.WindowsPrincipal);
		}

		public event StartupEventHandler Startup;

		public event StartupNextInstanceEventHandler StartupNextInstance;

		public event UnhandledExceptionEventHandler UnhandledException;

		protected static bool UseCompatibleTextRendering => false;

		protected bool IsSingleInstance { get; set; }

		protected bool EnableVisualStyles { get; set; }

		public bool SaveMySettingsOnExit { get; set; }

		protected ShutdownMode ShutdownStyle { get; set; }

		protected Form MainForm { get; set; }

		public ReadOnlyCollection<string> CommandLineArgs
		{
			get
			{
				if (commandLineArgs == null)
				{
					string[] environment = Environment.GetCommandLineArgs();
					string[] args = new string[Math.Max(0, environment.Length - 1)];
					Array.Copy(environment, 1, args, 0, args.Length);
					commandLineArgs = new ReadOnlyCollection<string>(args);
				}
				return commandLineArgs;
			}
		}

		public AssemblyInfo Info
		{
			get
			{
				if (info == null)
					info = new AssemblyInfo(Assembly.GetEntryAssembly() ?? GetType().Assembly);
				return info;
			}
		}

		public void Run(string[] commandLine)
		{
			commandLineArgs = new ReadOnlyCollection<string>(commandLine ?? new string[0]);
			if (IsSingleInstance && SendToFirstInstance())
				return;
			if (EnableVisualStyles)
				Application.EnableVisualStyles();
			if (UnhandledException != null)
			{
				Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
				Application.ThreadException += OnThreadException;
			}
			StartupEventArgs startup = new StartupEventArgs(CommandLineArgs);
			Startup?.Invoke(this, startup);
			if (startup.Cancel)
				return;
			OnCreateMainForm();
			if (MainForm == null)
				throw new InvalidOperationException("No startup form has been specified.");
			if (IsSingleInstance)
				ListenForNextInstances();
			try
			{
				Application.Run(MainForm);
			}
			catch (Exception ex) when (UnhandledException != null && !System.Diagnostics.Debugger.IsAttached)
			{
				UnhandledException(this, new UnhandledExceptionEventArgs(true, ex));
			}
			finally
			{
				StopListening();
			}
		}

		protected virtual void OnCreateMainForm()
		{
		}

		private void OnThreadException(object sender, ThreadExceptionEventArgs e)
		{
			UnhandledExceptionEventArgs args = new UnhandledExceptionEventArgs(true, e.Exception);
			UnhandledException?.Invoke(this, args);
			if (args.ExitApplicationFlag)
				Application.Exit();
		}

		// The first instance of a single-instance application listens on a loopback port written to a file
		// in the temp folder; a later start sends its command line there and ends.
		private string InstanceFile
		{
			get
			{
				if (instanceFile == null)
				{
					string key = (Assembly.GetEntryAssembly() ?? GetType().Assembly).GetName().Name + "." + Environment.UserName;
					instanceFile = Path.Combine(Path.GetTempPath(), key + ".instance");
				}
				return instanceFile;
			}
		}

		private string InstanceToken => InstanceFile + "|" + Info.Title;

		private bool SendToFirstInstance()
		{
			try
			{
				if (!File.Exists(InstanceFile))
					return false;
				int port = int.Parse(File.ReadAllText(InstanceFile).Trim());
				using (TcpClient client = new TcpClient())
				{
					IAsyncResult connect = client.BeginConnect(IPAddress.Loopback, port, null, null);
					if (!connect.AsyncWaitHandle.WaitOne(2000) || !client.Connected)
						return false;
					client.EndConnect(connect);
					client.ReceiveTimeout = 5000;
					NetworkStream stream = client.GetStream();
					BinaryWriter writer = new BinaryWriter(stream);
					writer.Write(InstanceToken);
					writer.Write(CommandLineArgs.Count);
					foreach (string arg in CommandLineArgs)
						writer.Write(arg);
					writer.Flush();
					return new BinaryReader(stream).ReadBoolean();
				}
			}
			catch (Exception)
			{
				return false;
			}
		}

		private void ListenForNextInstances()
		{
			try
			{
				instanceListener = new TcpListener(IPAddress.Loopback, 0);
				instanceListener.Start();
				File.WriteAllText(InstanceFile, ((IPEndPoint)instanceListener.LocalEndpoint).Port.ToString());
			}
			catch (Exception)
			{
				instanceListener = null;
				return;
			}
			Thread thread = new Thread(AcceptNextInstances) { IsBackground = true, Name = "StartupNextInstance" };
			thread.Start(instanceListener);
		}

		private void AcceptNextInstances(object state)
		{
			TcpListener listener = (TcpListener)state;
			while (true)
			{
				try
				{
					using (TcpClient client = listener.AcceptTcpClient())
					{
						client.ReceiveTimeout = 5000;
						NetworkStream stream = client.GetStream();
						BinaryReader reader = new BinaryReader(stream);
						if (reader.ReadString() != InstanceToken)
							continue;
						string[] args = new string[reader.ReadInt32()];
						for (int i = 0; i < args.Length; i++)
							args[i] = reader.ReadString();
						Form mainForm = MainForm;
						bool accepted = mainForm != null && mainForm.IsHandleCreated && !mainForm.IsDisposed;
						if (accepted)
							mainForm.BeginInvoke(new Action<ReadOnlyCollection<string>>(OnStartupNextInstance), new ReadOnlyCollection<string>(args));
						new BinaryWriter(stream).Write(accepted);
					}
				}
				catch (ObjectDisposedException)
				{
					return;
				}
				catch (SocketException) when (listener != instanceListener)
				{
					return;
				}
				catch (Exception)
				{
				}
			}
		}

		private void OnStartupNextInstance(ReadOnlyCollection<string> args)
		{
			StartupNextInstanceEventArgs e = new StartupNextInstanceEventArgs(args, true);
			StartupNextInstance?.Invoke(this, e);
			if (e.BringToForeground && MainForm != null && !MainForm.IsDisposed)
			{
				if (MainForm.WindowState == FormWindowState.Minimized)
					MainForm.WindowState = FormWindowState.Normal;
				MainForm.Activate();
			}
		}

		private void StopListening()
		{
			TcpListener listener = instanceListener;
			if (listener == null)
				return;
			instanceListener = null;
			try
			{
				string port = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
				listener.Stop();
				if (File.Exists(InstanceFile) && File.ReadAllText(InstanceFile).Trim() == port)
					File.Delete(InstanceFile);
			}
			catch (Exception)
			{
			}
		}
	}
}
