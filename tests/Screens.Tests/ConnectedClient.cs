using System;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Server.Tests;

namespace Screens.Tests
{
	/// <summary>
	/// The client connected to the server stand-in with the shipped user (behind the licence
	/// gate, as after login); values saved on the server reach the entity cache through the
	/// client's update listening.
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

		/// <summary>
		/// Saves the entity on the server through a service call and waits until the cache has it.
		/// </summary>
		public T Save<T>(T entity) where T : PersistedEntity
		{
			var update = new RemoteMethodCaller("screensTest", "update" + typeof(T).Name);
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

		/// <summary>Opens the tab as the tab manager does: its control, then its data.</summary>
		public static EntityListControl<T> Open<T>(EntityListTab<T> tab) where T : class
		{
			var control = (EntityListControl<T>)tab.CreateControl();
			if (!tab.LoadData(control))
			{
				throw new InvalidOperationException("LoadData refused");
			}
			return control;
		}

		public void Dispose()
		{
			ServerSession.Disconnect();
			server.Dispose();
		}
	}
}
