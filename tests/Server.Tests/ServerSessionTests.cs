using System;
using System.Threading;
using Brarovo.Common;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Licensing.Client;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// Login through ServerSession against the server stand-in, a save through a service call that
	/// comes back through the entity cache, and the refusals of the server.
	/// </summary>
	public class ServerSessionTests : IDisposable
	{
		private const string ShippedLogin = "admin";

		private const string ShippedPassword = "admin";

		private readonly ServerStandIn server = new ServerStandIn();

		public void Dispose()
		{
			ServerSession.Disconnect();
			server.Dispose();
		}

		private ConnectionResult Connect(string password)
		{
			return ServerSession.Connect("BACK", new[] { "http" }, server.Url, ShippedLogin, password, null, CancellationToken.None).Second;
		}

		[Fact]
		public void ShippedUserConnectsAndASavedEntityComesBackThroughTheEntityCache()
		{
			Assert.Equal(ConnectionResult.NoError, Connect(ShippedPassword));
			var user = ServerSession.CurrentSession.GetCurrentUser();
			var updated = new ManualResetEventSlim();
			EntityEventListener<User> listener = (entity, type) =>
			{
				if (type == EntityEventType.UPDATE && entity.Id == user.Id)
				{
					updated.Set();
				}
			};
			EntityManager.INSTANCE.AddListener(listener);
			UpdateManager.INSTANCE.BeginListen();

			user.Name = "Renamed";
			var updateUser = new RemoteMethodCaller("users", "updateUser");
			updateUser.AddArg("user", typeof(User));
			updateUser.CreateCall<object>(user).CallSync();

			Assert.True(updated.Wait(TimeSpan.FromSeconds(20)));
			Assert.Equal("Renamed", EntityManager.INSTANCE.Get<User>(user.Id).Name);
			EntityManager.INSTANCE.RemoveListener(listener);
		}

		[Fact]
		public void WrongPasswordIsRefused()
		{
			Assert.Equal(ConnectionResult.LoginFail, Connect("not the password"));
			Assert.False(ServerSession.IsConnected);
		}

		[Fact]
		public void WrongPasswordIsAnsweredAtOnceWhenHttpsIsTriedFirst()
		{
			var watch = System.Diagnostics.Stopwatch.StartNew();
			var result = ServerSession.Connect("BACK", ServerInfo.GetProtocolsToTry(null), server.Url, ShippedLogin, "not the password", null, CancellationToken.None);

			Assert.Equal(ConnectionResult.LoginFail, result.Second);
			Assert.True(watch.Elapsed < TimeSpan.FromSeconds(10), "took " + watch.Elapsed);
		}

		[Fact]
		public void LicenceSeatIsRefused()
		{
			Connect(ShippedPassword);
			LicenseServiceInstance.Instance = LicenseServiceClient.CreateCustomCached(new NonCachedLicenseInformationAccessor());

			Assert.False(LicenseServiceInstance.CheckExistingConnectionOrGetNew(200));
			Assert.False(LicenseServiceInstance.CheckExistingConnectionOrGetNew(9001));
			Assert.False(LicenseServiceInstance.Instance.IsModulePresent(200));
		}

		[Fact]
		public void ServerRefusalOfACallIsThrown()
		{
			Connect(ShippedPassword);

			var fetch = new RemoteMethodCaller("license", "fetchAndInstallLicense");
			fetch.AddArg("crmId", typeof(string));
			Assert.Throws<BrarovoServiceException>(() => fetch.CreateCall<object>("1").CallSync());
		}

		[Fact]
		public void CallWithoutSessionFailsAsConnectionError()
		{
			var call = new RemoteMethodCaller("users", "updateUser");
			call.AddArg("user", typeof(User));

			var error = Assert.Throws<BrarovoServiceConnectionException>(() => call.CreateCall<object>((User)null).CallSync());
			Assert.Equal(ConnectionResult.ConnectionFail, error.Result);
		}
	}
}
