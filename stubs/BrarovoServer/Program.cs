// Stand-in for the client's own server: starts the HTTP listener on loopback.
using System;
using System.IO;
using System.Threading;

namespace BrarovoServer
{
	/// <summary>
	/// BrarovoServer.exe [--port 8080] [--data data/users.xml] [--version TEXT] [--web URL]: serves
	/// http://localhost:PORT/brarovo/ until the process is stopped. The office's web address (--web)
	/// is by default the stand-in's own http://localhost:PORT/brarovo/web, which answers its login;
	/// the version (--version) by default its own build's, the client's.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			var port = 8080;
			var data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "users.xml");
			string version = null;
			string web = null;
			for (var i = 0; i + 1 < args.Length; i += 2)
			{
				switch (args[i])
				{
					case "--port":
						port = int.Parse(args[i + 1]);
						break;
					case "--data":
						data = args[i + 1];
						break;
					case "--version":
						version = args[i + 1];
						break;
					case "--web":
						web = args[i + 1];
						break;
					default:
						Console.Error.WriteLine("Usage: BrarovoServer.exe [--port 8080] [--data data/users.xml] [--version TEXT] [--web URL]");
						return 2;
				}
			}
			var server = new Server(port, UserStore.Load(data), version, web);
			server.Start();
			Console.WriteLine("Listening on " + server.Prefix + " (users from " + data + ")");
			new ManualResetEvent(false).WaitOne();
			return 0;
		}
	}
}
