using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using DevExpress.XtraGrid.Views.Base;
using Server.Tests;

namespace Documents.Tests
{
	/// <summary>
	/// The client connected to the server stand-in with the shipped user (behind the licence
	/// gate, as after login).
	/// </summary>
	public sealed class ConnectedClient : IDisposable
	{
		private readonly ServerStandIn server = new ServerStandIn();

		public ConnectedClient()
		{
			var result = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second;
			if (result != ConnectionResult.NoError)
			{
				throw new InvalidOperationException("Connect: " + result);
			}
			UpdateManager.INSTANCE.BeginListen();
		}

		/// <summary>Saves the document through the document service, as an editor's OK does.</summary>
		public void SaveDocument(AbstractDocument document)
		{
			ServiceClientFactory.DocumentService.SaveOrUpdateDocument(document, null).CallSync();
		}

		/// <summary>The first grid view inside the control, with its rows.</summary>
		public static ColumnView GridViewOf(Control control)
		{
			var grid = Descendants(control).OfType<BrarovoGrid>().First();
			return (ColumnView)grid.MainView;
		}

		private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
		{
			foreach (Control child in control.Controls)
			{
				yield return child;
				foreach (var inner in Descendants(child))
				{
					yield return inner;
				}
			}
		}

		public void Dispose()
		{
			ServerSession.Disconnect();
			server.Dispose();
		}
	}
}
