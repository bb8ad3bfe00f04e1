using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using FitekinApi;
using FitekinImport;

namespace Fitekin.Tests
{
	/// <summary>
	/// The e-invoice service stand-in (stubs/FitekinApi) on a free loopback port with its data
	/// file, and the plug-in's settings pointed at it.
	/// </summary>
	public sealed class InvoiceService : IDisposable
	{
		public InvoiceService()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			var port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			Server = new InvoiceServer(port, Path.Combine(RepositoryRoot(), "stubs", "FitekinApi", "data", "invoices.xml"));
			Server.Start();
			ReportConfig.Instance.Url = Server.Prefix;
		}

		public InvoiceServer Server { get; private set; }

		public void Dispose()
		{
			Server.Dispose();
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
