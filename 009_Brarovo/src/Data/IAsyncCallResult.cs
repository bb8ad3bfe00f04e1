namespace Brarovo.Data
{
	/// <summary>
	/// A running asynchronous server call.
	/// </summary>
	public interface IAsyncCallResult
	{
		/// <summary>
		/// Stops waiting for the call; its handlers are not called any more. errorHandler is told
		/// (false, null) when the cancel is done.
		/// </summary>
		void CancelAsync(AsyncErrorHandler errorHandler);
	}
}
