using System;
using System.Threading;
using System.Threading.Tasks;
using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.UI.Common;

namespace Brarovo.Data
{
	/// <summary>
	/// One prepared call of a server method (the arguments are already bound); it is sent when one
	/// of the Call* methods runs, and may be sent again.
	/// </summary>
	public interface IServiceMethodCall<T>
	{
		/// <summary>Sends the call and waits for the result; a server error is thrown.</summary>
		T CallSync();

		/// <summary>As CallSync, giving up with a TimeoutException after the given time.</summary>
		T CallSync(TimeSpan timeout);

		/// <summary>
		/// Sends the call on a worker thread. resultHandler gets the result, errorHandler is called
		/// with (true, exception) on failure; both run on the worker thread.
		/// </summary>
		IAsyncCallResult CallAsync(Action<T> resultHandler, AsyncErrorHandler errorHandler = null);

		IAsyncCallResult CallAsync(Action<T> resultHandler, AsyncErrorHandler errorHandler, IDeserializationContext context);

		/// <summary>
		/// warningHandler answers a warning of the server (true: go on); without one a warning ends
		/// the call as an error.
		/// </summary>
		IAsyncCallResult CallAsync(Action<T> resultHandler, AsyncErrorHandler errorHandler, AsyncWarningHandler warningHandler, IDeserializationContext context);

		/// <summary>
		/// Runs the call inside a background task of a screen: the task's cancel token stops the
		/// wait. Returns null when the call failed or was cancelled; a failure is shown to the user
		/// when showErrors is set.
		/// </summary>
		AsyncResult<T> BackgroundCall(IBackgroundTaskContext context, bool showErrors = true);

		/// <summary>As BackgroundCall for a call whose result is not needed: true when it succeeded.</summary>
		bool BackgroundCallNoQuery(IBackgroundTaskContext context);

		/// <summary>Starts the call on a task and runs the continuation with that task when it ends.</summary>
		Task<TResult> ContinueWith<TResult>(Func<Task<T>, TResult> continuation, CancellationToken cancellationToken);
	}
}
