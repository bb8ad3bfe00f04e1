using Brarovo.Common;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// The poll of the server list at login (ServerInfoHelper.UpdateServerInfo) against the server
	/// stand-in.
	/// </summary>
	public class ServerInfoPollTests
	{
		[Fact]
		public void RunningServerIsShownWithItsStateAndEdition()
		{
			using (var server = new ServerStandIn())
			{
				var info = new ServerInfo("new server", "localhost", "/brarovo", server.Port, "unknown");

				Assert.True(ServerInfoHelper.UpdateServerInfo(info));

				Assert.True(info.IsPresent);
				Assert.Equal("STARTED_SUCCESSFULLY", info.ServerState);
				Assert.True(info.HasCompatibleOrUnknownEdition("default"));
				Assert.False(info.HasCompatibleOrUnknownEdition("chain"));
				// Nothing changed since: the list is not redrawn.
				Assert.False(ServerInfoHelper.UpdateServerInfo(info));
			}
		}

		[Fact]
		public void ServerThatDoesNotAnswerIsNotPresent()
		{
			int port;
			using (var server = new ServerStandIn())
			{
				port = server.Port;
			}
			var info = new ServerInfo("gone", "localhost", "/brarovo", port, "http");

			ServerInfoHelper.UpdateServerInfo(info);

			Assert.False(info.IsPresent);
		}
	}
}
