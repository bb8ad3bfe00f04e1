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
		public void APostWithNoBodyIsAnsweredAndTheNextPollStillIs()
		{
			using (var server = new ServerStandIn())
			{
				// A hand-made POST with no body and no length: a call with no arguments.
				string answer;
				using (var connection = new System.Net.Sockets.TcpClient("127.0.0.1", server.Port))
				{
					var request = System.Text.Encoding.ASCII.GetBytes("POST /brarovo/serverInfo HTTP/1.1\r\nHost: localhost\r\n\r\n");
					connection.GetStream().Write(request, 0, request.Length);
					answer = new System.IO.StreamReader(connection.GetStream()).ReadToEnd();
				}
				Assert.StartsWith("HTTP/1.1 200", answer);
				Assert.Contains("STARTED_SUCCESSFULLY", answer);

				var info = new ServerInfo("new server", "localhost", "/brarovo", server.Port, "unknown");
				Assert.True(ServerInfoHelper.UpdateServerInfo(info));
				Assert.True(info.IsPresent);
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
