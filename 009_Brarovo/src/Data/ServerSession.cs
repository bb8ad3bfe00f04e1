using System;
using System.Collections.Generic;
using System.Threading;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Newtonsoft.Json.Linq;

namespace Brarovo.Data
{
	/// <summary>
	/// The client's session on the server: opened by Connect with login and password, it carries
	/// the token every service call sends, and the user who logged in.
	/// </summary>
	public class ServerSession
	{
		private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(ServerSession));

		private static readonly object sync = new object();

		private static ServerSession currentSession;

		private readonly User currentUser;

		private ServerSession(string serverUrl, User currentUser)
		{
			ServerUrl = serverUrl;
			this.currentUser = currentUser;
		}

		/// <summary>The open session, or null before login and after Disconnect.</summary>
		public static ServerSession CurrentSession
		{
			get
			{
				lock (sync)
				{
					return currentSession;
				}
			}
		}

		public static bool IsConnected
		{
			get { return CurrentSession != null; }
		}

		/// <summary>The address the session talks to (protocol, host, port and sub-URL).</summary>
		public string ServerUrl { get; private set; }

		public User GetCurrentUser()
		{
			return currentUser;
		}

		/// <summary>
		/// Logs in to the server at serverUrl (an address without its protocol, e.g.
		/// "://localhost:8080/brarovo") trying each protocol in turn until one answers. Returns the
		/// protocol that answered (or the last one tried) and the server's verdict; on NoError the
		/// session becomes CurrentSession and the entity cache will be filled from this server;
		/// the updates from the server are then raised through synchronizer.
		/// </summary>
		public static Pair<string, ConnectionResult> Connect(string clientType, ICollection<string> protocols, string serverUrl,
			string login, string password, ISynchronizer synchronizer, CancellationToken cancellationToken)
		{
			var result = ConnectionResult.ConnectionFail;
			string usedProtocol = null;
			foreach (var protocol in protocols)
			{
				cancellationToken.ThrowIfCancellationRequested();
				usedProtocol = protocol;
				var url = protocol + serverUrl;
				JObject answer;
				try
				{
					answer = ServiceTransport.Post(url, "session/connect", new JObject
					{
						["clientType"] = clientType,
						["login"] = login,
						["password"] = password
					}, null, TimeSpan.FromSeconds(30));
				}
				catch (BrarovoServiceConnectionException e)
				{
					Log.Info("No answer at " + url + ": " + e.Message);
					result = e.Result;
					continue;
				}
				catch (TimeoutException e)
				{
					Log.Info("No answer at " + url + ": " + e.Message);
					continue;
				}
				cancellationToken.ThrowIfCancellationRequested();
				result = (ConnectionResult)Enum.Parse(typeof(ConnectionResult), (string)answer["result"]);
				if (result == ConnectionResult.NoError)
				{
					var user = ServiceTransport.ReadResult<User>(answer["user"]);
					lock (sync)
					{
						currentSession = new ServerSession(url, user);
					}
					ServiceTransport.SetSession(url, (string)answer["session"]);
					// A restaurant's server registered with a chain's server takes its settings from the chain.
					CompanySetup.IsReplicationConfigured = CompanySetup.IsReplicationEnabled
						&& ServiceClientFactory.ReplicationSlaveServerService.GetRemoteServerSettings().CallSync().IsRegistered;
					// Permissions are checked against the logged-in user (unless a caller has set its own source).
					if (Permission.CurrentUser == null)
						Permission.CurrentUser = () => CurrentSession == null ? null : CurrentSession.GetCurrentUser();
					UpdateManager.INSTANCE.Synchronizer = synchronizer;
					// The cache is filled anew from this server on its next use.
					CommonEntitiesProviderFactory.Provider = new ServerEntitiesProvider();
					EntityManager.ResetInstance();
				}
				break;
			}
			return new Pair<string, ConnectionResult>(usedProtocol, result);
		}

		/// <summary>Ends the session on the server and here; calls then fail until the next Connect.</summary>
		public static void Disconnect()
		{
			ServerSession session;
			lock (sync)
			{
				session = currentSession;
				currentSession = null;
			}
			UpdateManager.INSTANCE.StopListen();
			if (session == null)
			{
				return;
			}
			try
			{
				ServiceTransport.PostInSession("session/disconnect", new JObject(), null, TimeSpan.FromSeconds(10));
			}
			catch (Exception e)
			{
				Log.Info("Logout not sent: " + e.Message);
			}
			ServiceTransport.SetSession(null, null);
		}
	}
}
