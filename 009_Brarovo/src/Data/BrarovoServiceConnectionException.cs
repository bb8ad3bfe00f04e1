using System;

namespace Brarovo.Data
{
	/// <summary>
	/// The server could not be reached, or refused the session (Result tells why).
	/// </summary>
	[Serializable]
	public class BrarovoServiceConnectionException : BrarovoServiceException
	{
		public BrarovoServiceConnectionException(ConnectionResult result, string message, Exception innerException = null)
			: base(message, innerException)
		{
			Result = result;
		}

		public ConnectionResult Result { get; private set; }
	}
}
