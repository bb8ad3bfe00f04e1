using System;

namespace Brarovo.Data
{
	/// <summary>
	/// The server failed in its own code while answering a call (not a refusal of the call).
	/// </summary>
	[Serializable]
	public class BrarovoServiceInternalException : BrarovoServiceException
	{
		public BrarovoServiceInternalException(string message)
			: base(message, message)
		{
		}
	}
}
