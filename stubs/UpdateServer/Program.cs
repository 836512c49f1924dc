// Stand-in for TorriRen's update server: a small HTTP server on 127.0.0.1 that serves the files of one folder.
// The editor asks for /downl/version.dat (text split on "Orange.NET", part 3 the revision on offer) and
// /downl/main.dat (a zip it unpacks beside its exe). It reaches this server through its proxy setting
// (http_proxy=http://127.0.0.1:PORT), so the request line holds the full address; the last part of its
// path names the file served from the folder. Unknown files get 404.
//   mono UpdateServer.exe PORT FOLDER
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace UpdateServer
{
	public class Server
	{
		readonly TcpListener listener;
		readonly string folder;
		readonly TextWriter log;

		public Server(int port, string folder, TextWriter log)
		{
			this.folder = folder;
			this.log = log;
			listener = new TcpListener(IPAddress.Loopback, port);
		}

		public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

		public void Start()
		{
			listener.Start();
			new Thread(() =>
			{
				try
				{
					while (true)
					{
						TcpClient client = listener.AcceptTcpClient();
						new Thread(() => Serve(client)) { IsBackground = true }.Start();
					}
				}
				catch (SocketException)
				{
				}
				catch (ObjectDisposedException)
				{
				}
			}) { IsBackground = true }.Start();
		}

		public void Stop() => listener.Stop();

		void Serve(TcpClient client)
		{
			using (client)
			{
				try
				{
					NetworkStream stream = client.GetStream();
					string head = ReadHead(stream);
					string[] request = head.Split('\n')[0].Trim().Split(' ');
					int length = 0;
					foreach (string line in head.Split('\n'))
						if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
							length = int.Parse(line.Substring(15).Trim());
					byte[] body = new byte[4096];
					for (int read = 1; length > 0 && read > 0; length -= read)
						read = stream.Read(body, 0, Math.Min(length, body.Length));
					string path = request.Length > 1 ? request[1] : "/";
					if (path.Contains("://"))
						path = new Uri(path).AbsolutePath;
					else
						path = path.Split('?')[0];
					string file = Path.Combine(folder, Path.GetFileName(Uri.UnescapeDataString(path)));
					byte[] content = Path.GetFileName(file).Length > 0 && File.Exists(file) ? File.ReadAllBytes(file) : null;
					log.WriteLine("{0} {1} -> {2}", request[0], request.Length > 1 ? request[1] : "", content != null ? content.Length + " bytes" : "404");
					string status = content != null ? "200 OK" : "404 Not Found";
					content = content ?? Encoding.ASCII.GetBytes("not found");
					byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: application/octet-stream\r\nContent-Length: " + content.Length + "\r\nConnection: close\r\n\r\n");
					stream.Write(answer, 0, answer.Length);
					stream.Write(content, 0, content.Length);
				}
				catch (IOException)
				{
				}
			}
		}

		static string ReadHead(Stream stream)
		{
			StringBuilder head = new StringBuilder();
			int b;
			while ((b = stream.ReadByte()) >= 0)
			{
				head.Append((char)b);
				if (head.Length >= 4 && head.ToString(head.Length - 4, 4) == "\r\n\r\n")
					break;
			}
			return head.ToString();
		}
	}

	static class Program
	{
		static int Main(string[] args)
		{
			if (args.Length != 2 || !Directory.Exists(args[1]))
			{
				Console.Error.WriteLine("usage: mono UpdateServer.exe PORT FOLDER   (FOLDER holds version.dat and main.dat)");
				return 2;
			}
			Server server = new Server(int.Parse(args[0]), Path.GetFullPath(args[1]), Console.Out);
			server.Start();
			Console.WriteLine("update server on 127.0.0.1:{0}, serving {1}; start the editor with http_proxy=http://127.0.0.1:{0}", server.Port, Path.GetFullPath(args[1]));
			Console.WriteLine("Ctrl+C ends it.");
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
