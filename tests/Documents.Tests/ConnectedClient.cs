using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Framework.Common.DependencyInjection;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Unity;
using DevExpress.XtraGrid.Views.Base;
using Server.Tests;

namespace Documents.Tests
{
	/// <summary>
	/// The client connected to the server stand-in with the shipped user (behind the licence
	/// gate, as after login).
	/// </summary>
	[Xunit.CollectionDefinition("server")]
	public class ServerCollection : Xunit.ICollectionFixture<ConnectedClient>
	{
	}

	public sealed class ConnectedClient : IDisposable
	{
		private readonly ServerStandIn server = new ServerStandIn();

		/// <summary>The completion models the program registers (its own subclass is part of the start chain).</summary>
		private sealed class CompletionModels : BrarovoCompletionModels
		{
		}

		public ConnectedClient()
		{
			DiHelper.Container.RegisterInstance<IBrarovoCompletionModels>(new CompletionModels());
			var result = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second;
			if (result != ConnectionResult.NoError)
			{
				throw new InvalidOperationException("Connect: " + result);
			}
			UpdateManager.INSTANCE.BeginListen();
		}

		/// <summary>
		/// Saves the entity on the server through a service call and waits until the cache has it.
		/// </summary>
		public T Save<T>(T entity) where T : PersistedEntity
		{
			var update = new RemoteMethodCaller("documentsTest", "update" + typeof(T).Name);
			update.AddArg("entity", typeof(T));
			update.CreateCall<object>(entity).CallSync();
			var deadline = DateTime.UtcNow.AddSeconds(20);
			while (EntityManager.INSTANCE.Get<T>(entity.Id) == null)
			{
				if (DateTime.UtcNow > deadline)
				{
					throw new TimeoutException(typeof(T).Name + " did not reach the entity cache");
				}
				Thread.Sleep(100);
			}
			return EntityManager.INSTANCE.Get<T>(entity.Id);
		}

		/// <summary>Saves the document through the document service, as an editor's OK does.</summary>
		public void SaveDocument(AbstractDocument document)
		{
			ServiceClientFactory.DocumentService.SaveOrUpdateDocument(document, null).CallSync();
		}

		/// <summary>The first grid view inside the control, with its rows.</summary>
		public static ColumnView GridViewOf(Control control)
		{
			var grid = Descendants(control).OfType<DevExpress.XtraGrid.GridControl>().First();
			return (ColumnView)grid.MainView;
		}

		/// <summary>
		/// Waits (pumping messages) until the column's values the grid lists satisfy the check; gives them
		/// (the last read at the deadline). The list's background load refills the rows between
		/// BeginDataUpdate and EndDataUpdate, and a refill on a background thread can shorten the list
		/// while it is read: such a read is read again.
		/// </summary>
		public static System.Collections.Generic.List<object> ValuesOf(ColumnView view, string field, Func<System.Collections.Generic.List<object>, bool> done)
		{
			var deadline = DateTime.UtcNow.AddSeconds(20);
			var values = new System.Collections.Generic.List<object>();
			while (true)
			{
				try
				{
					if (!(view is DevExpress.XtraGrid.Views.Grid.GridView grid && grid.IsDataUpdating))
					{
						values = Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, field)).ToList();
						if (done(values))
							return values;
					}
				}
				catch (IndexOutOfRangeException)
				{
				}
				catch (ArgumentOutOfRangeException)
				{
				}
				if (DateTime.UtcNow > deadline)
					return values;
				Application.DoEvents();
				Thread.Sleep(100);
			}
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
