using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Nomenclature.Tests
{
	/// <summary>
	/// Starts the server stand-in (stubs/BrarovoServer) on a free loopback port with its shipped
	/// users file, and stops it again.
	/// </summary>
	public sealed class ServerStandIn : IDisposable
	{
		private readonly Process process;

		public ServerStandIn()
		{
			Port = FreePort();
			var exe = Path.Combine(RepositoryRoot(), "stubs", "BrarovoServer", "bin", "Debug", "net48", "BrarovoServer.exe");
			var onMono = Type.GetType("Mono.Runtime") != null;
			var arguments = "--port " + Port;
			var start = new ProcessStartInfo(onMono ? "mono" : exe, onMono ? "\"" + exe + "\" " + arguments : arguments)
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
				CreateNoWindow = true
			};
			process = Process.Start(start);
			// The stand-in prints its address once it listens.
			var line = process.StandardOutput.ReadLine();
			if (line == null || !line.StartsWith("Listening"))
			{
				Dispose();
				throw new InvalidOperationException("The server stand-in did not start: " + line);
			}
		}

		public int Port { get; private set; }

		/// <summary>The address as the client's Config gives it, without the protocol.</summary>
		public string Url
		{
			get { return "://localhost:" + Port + "/brarovo"; }
		}

		public void Dispose()
		{
			if (!process.HasExited)
			{
				process.Kill();
				process.WaitForExit(5000);
			}
			process.Dispose();
		}

		private static int FreePort()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			var port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		private static string RepositoryRoot()
		{
			var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
			while (dir != null && !File.Exists(Path.Combine(dir.FullName, "Brarovo.sln")))
			{
				dir = dir.Parent;
			}
			return dir.FullName;
		}
	}
}
