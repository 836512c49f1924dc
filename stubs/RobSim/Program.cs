// Stand-in for the robot simulator RobSim: a TCP server on 127.0.0.1 at the given port, to which the editor
// connects as a client (search box "SocketCtrl" -> Connect, or settings RobSimIp/RobSimPort). It sends each
// command line it is given (from a file, or typed on its input) to the connected editor, e.g.
//   OPEN_PROG 1;"/Appl/Program/a.src"     REPLACE 1;"C:\KRC\a.src"     LOAD 1;"C:\KRC\a.src"
//   #app_plc/plc 1;"C:\KRC\a.src";LINE;DOMAIN;INDEX     #app_plc/goto "name"     REQUEST "version"
// and prints what the editor sends back (replies such as "SUCCESS;...", "<bookmark-...>" messages).
// Each command goes with its line end, as the editor reads its commands line by line.
//   mono RobSimStandIn.exe PORT [COMMANDFILE]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace RobSimStandIn
{
	public class Simulator
	{
		readonly TcpListener listener;
		readonly TextWriter log;
		Socket editor;

		public Simulator(int port, TextWriter log)
		{
			this.log = log;
			listener = new TcpListener(IPAddress.Loopback, port);
		}

		public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

		public bool Connected => editor != null;

		public void Start()
		{
			listener.Start();
			new Thread(AcceptAndRead) { IsBackground = true }.Start();
		}

		public void Stop()
		{
			listener.Stop();
			editor?.Close();
		}

		// Waits until the editor is connected, at most timeout ms (Timeout.Infinite: as long as it takes).
		public bool WaitForEditor(int timeout)
		{
			for (DateTime end = timeout < 0 ? DateTime.MaxValue : DateTime.Now.AddMilliseconds(timeout); editor == null && DateTime.Now < end; )
				Thread.Sleep(50);
			return editor != null;
		}

		public void Send(string command)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(command);
			editor.Send(bytes);
			log.WriteLine("--> " + command.TrimEnd());
		}

		// One editor at a time; when it drops the link the next connection is taken.
		void AcceptAndRead()
		{
			try
			{
				while (true)
				{
					Socket socket = listener.AcceptSocket();
					editor = socket;
					log.WriteLine("editor connected from " + socket.RemoteEndPoint);
					byte[] buffer = new byte[4096];
					int count;
					try
					{
						while ((count = socket.Receive(buffer)) > 0)
							foreach (string line in Encoding.UTF8.GetString(buffer, 0, count).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
								log.WriteLine("<-- " + line);
					}
					catch (SocketException)
					{
					}
					editor = null;
					socket.Close();
					log.WriteLine("editor disconnected");
				}
			}
			catch (SocketException)
			{
			}
			catch (ObjectDisposedException)
			{
			}
			catch (InvalidOperationException)
			{
			}
		}
	}

	static class Program
	{
		static int Main(string[] args)
		{
			if (args.Length < 1 || args.Length > 2)
			{
				Console.Error.WriteLine("usage: mono RobSimStandIn.exe PORT [COMMANDFILE]   (without a file, type the commands)");
				return 2;
			}
			Simulator simulator = new Simulator(int.Parse(args[0]), Console.Out);
			simulator.Start();
			Console.WriteLine("simulator on 127.0.0.1:{0}; waiting for the editor (RobSimIp 127.0.0.1, RobSimPort {0})", simulator.Port);
			TextReader input = args.Length == 2 ? new StreamReader(args[1]) : Console.In;
			string line;
			while ((line = input.ReadLine()) != null)
			{
				if (line.Trim().Length == 0)
					continue;
				simulator.WaitForEditor(Timeout.Infinite);
				simulator.Send(line + "\r\n");
				Thread.Sleep(500);
			}
			Console.WriteLine("all commands sent; Ctrl+C ends it.");
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
