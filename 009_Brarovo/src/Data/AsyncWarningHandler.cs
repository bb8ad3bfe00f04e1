namespace Brarovo.Data
{
	/// <summary>
	/// Answers a warning the server sends during a call: true lets the server go on, false ends
	/// the call.
	/// </summary>
	public delegate bool AsyncWarningHandler(BrarovoServiceException warning);
}
