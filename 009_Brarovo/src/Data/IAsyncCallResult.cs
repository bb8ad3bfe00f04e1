namespace Brarovo.Data
{
	/// <summary>
	/// A running asynchronous server call.
	/// </summary>
	public interface IAsyncCallResult
	{
		/// <summary>True once the call has ended (result, error or cancel).</summary>
		bool IsCompleted { get; }

		/// <summary>
		/// Stops waiting for the call; its handlers are not called any more. errorHandler is told
		/// (false, null) when the cancel is done.
		/// </summary>
		void CancelAsync(AsyncErrorHandler errorHandler);
	}
}
