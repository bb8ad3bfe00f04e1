namespace Brarovo.Data
{
	/// <summary>
	/// How a connection to the server ended (ServerSession.Connect), or why the server turned a
	/// call of the session back.
	/// </summary>
	public enum ConnectionResult
	{
		NoError,
		/// <summary>The server has a newer client to install.</summary>
		UpdateNeeded,
		OldClientVersion,
		LoginFail,
		/// <summary>The server is of another edition.</summary>
		NotRms,
		ConnectionFail,
		/// <summary>The server has no licence installed.</summary>
		CardError,
		LICENSE_EXPIRED,
		/// <summary>The server is updating its database.</summary>
		ServerMaintenent,
		/// <summary>The server is still starting.</summary>
		ServerIsRunning,
		WAITING_LICENSE,
		BACK_INCORRECT_VERSION,
		/// <summary>The call needs a terminal the server does not know.</summary>
		TerminalRequired,
		/// <summary>Something failed in the client itself.</summary>
		InternalError
	}
}
