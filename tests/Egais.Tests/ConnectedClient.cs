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

// The client's server session is one per process: the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Egais.Tests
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
			// The shipped user is the administrator, whom every permission is allowed.
			var administrator = new User(Guid.NewGuid()) { Name = "Administrator", IsAdministrator = true };
			Permission.CurrentUser = () => administrator;
		}

		/// <summary>
		/// Saves the entity on the server through a service call and waits until the cache has it.
		/// </summary>
		public T Save<T>(T entity) where T : PersistedEntity
		{
			var update = new RemoteMethodCaller("egaisTest", "update" + typeof(T).Name);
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
