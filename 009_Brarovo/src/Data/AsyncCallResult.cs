using System.Threading;

namespace Brarovo.Data
{
	/// <summary>
	/// The state of one asynchronous call: it ends once, by its result, its error or a cancel.
	/// </summary>
	internal class AsyncCallResult : IAsyncCallResult
	{
		private int completed;

		/// <summary>Marks the call ended; false when it had already ended (e.g. cancelled).</summary>
		public bool Complete()
		{
			return Interlocked.Exchange(ref completed, 1) == 0;
		}

		public void CancelAsync(AsyncErrorHandler errorHandler)
		{
			Complete();
			errorHandler?.Invoke(false, null);
		}
	}
}
