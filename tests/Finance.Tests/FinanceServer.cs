using System;
using System.Threading;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Server.Tests;

namespace Finance.Tests
{
    /// <summary>
    /// The client connected to the server stand-in with the shipped user (behind the licence
    /// gate, as after login), listening for the entities the server sends back.
    /// </summary>
    [Xunit.CollectionDefinition(Name)]
    public sealed class FinanceServerCollection : Xunit.ICollectionFixture<FinanceServer>
    {
        public const string Name = "Finance server";
    }

    public sealed class FinanceServer : IDisposable
    {
        private readonly ServerStandIn server = new ServerStandIn();

        public FinanceServer()
        {
            var result = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second;
            if (result != ConnectionResult.NoError)
            {
                throw new InvalidOperationException("Connect: " + result);
            }
            UpdateManager.INSTANCE.BeginListen();
            // The main window's tab control, as the program sets it up before screens open.
            Brarovo.Framework.UI.Common.TabManager.TabManagerFactory = new Brarovo.UI.Common.Managers.RMSTabManagerFactory();
            Brarovo.Framework.UI.Common.TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
        }

        /// <summary>Waits until the entity with the id is in the cache (sent back by the server).</summary>
        public static T WaitFor<T>(Guid id) where T : PersistedEntity
        {
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (EntityManager.INSTANCE.Get<T>(id) == null)
            {
                if (DateTime.UtcNow > deadline)
                {
                    throw new TimeoutException(typeof(T).Name + " did not reach the entity cache");
                }
                Thread.Sleep(100);
            }
            return EntityManager.INSTANCE.Get<T>(id);
        }

        /// <summary>
        /// Keeps a value on the server (a value without an id is the one value of its class there),
        /// as the server's own data would be.
        /// </summary>
        public static void Store<T>(T value)
        {
            var update = new RemoteMethodCaller("financeTest", "update" + typeof(T).Name);
            update.AddArg("value", typeof(T));
            update.CreateCall<object>(value).CallSync();
        }

        public void Dispose()
        {
            ServerSession.Disconnect();
            server.Dispose();
        }
    }
}
