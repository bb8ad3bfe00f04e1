namespace Brarovo.BackApi.Core.RestApi
{
	/// <summary>
	/// The credentials the server's REST side takes for the current session (the password as its
	/// SHA-1 hex string); null when nobody is logged in.
	/// </summary>
	public static class RestApiClient
	{
		public class AuthData
		{
			public AuthData(string serverUrl, string login, string passwordHash)
			{
				ServerUrl = serverUrl;
				Login = login;
				PasswordHash = passwordHash;
			}

			public string ServerUrl { get; private set; }

			public string Login { get; private set; }

			public string PasswordHash { get; private set; }
		}

		public static AuthData CurrentSessionAuthData { get; set; }
	}
}
