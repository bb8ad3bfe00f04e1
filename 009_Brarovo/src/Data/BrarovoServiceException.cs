using System;

namespace Brarovo.Data
{
	/// <summary>
	/// An error (or a warning) the server reported for a call.
	/// </summary>
	[Serializable]
	public class BrarovoServiceException : Exception
	{
		public BrarovoServiceException(string message)
			: base(message)
		{
		}

		public BrarovoServiceException(string message, string additionalMesssage, bool isWarning = false)
			: base(message)
		{
			AdditionalMesssage = additionalMesssage;
			IsWarning = isWarning;
		}

		public BrarovoServiceException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		/// <summary>The text of a warning to show the user; the server's message when it sent none apart.</summary>
		public string AdditionalMesssage { get; private set; }

		/// <summary>True for a warning: the server asks whether to go on rather than refusing.</summary>
		public bool IsWarning { get; private set; }
	}
}
