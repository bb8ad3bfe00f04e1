using System;
using System.Threading;
using System.Threading.Tasks;
using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.UI.Common;
using System.Windows.Forms;

namespace Brarovo.Data
{
	/// <summary>
	/// A call of a RemoteMethodCaller with its argument values.
	/// </summary>
	internal class ServiceMethodCall<T> : IServiceMethodCall<T>
	{
		private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(ServiceMethodCall<T>));

		private readonly RemoteMethodCaller caller;

		private readonly object[] args;

		public ServiceMethodCall(RemoteMethodCaller caller, object[] args)
		{
			this.caller = caller;
			this.args = args ?? new object[0];
		}

		public T CallSync()
		{
			return caller.Invoke<T>(args, null);
		}

		public T CallSync(TimeSpan timeout)
		{
			return caller.Invoke<T>(args, timeout);
		}

		public IAsyncCallResult CallAsync(Action<T> resultHandler, AsyncErrorHandler errorHandler = null)
		{
			return CallAsync(resultHandler, errorHandler, null, null);
		}

		public IAsyncCallResult CallAsync(Action<T> resultHandler, AsyncErrorHandler errorHandler, IDeserializationContext context)
		{
			return CallAsync(resultHandler, errorHandler, null, context);
		}

		public IAsyncCallResult CallAsync(Action<T> resultHandler, AsyncErrorHandler errorHandler, AsyncWarningHandler warningHandler, IDeserializationContext context)
		{
			var result = new AsyncCallResult();
			ThreadPool.QueueUserWorkItem(_ =>
			{
				T value;
				try
				{
					value = CallSync();
				}
				catch (Exception e)
				{
					if (result.Complete())
					{
						errorHandler?.Invoke(true, e);
					}
					return;
				}
				if (result.Complete())
				{
					resultHandler?.Invoke(value);
					errorHandler?.Invoke(false, null);
				}
			});
			return result;
		}

		/// <summary>Runs the call and waits for it; a null context (callers without a background task) waits without cancelling.</summary>
		public AsyncResult<T> BackgroundCall(IBackgroundTaskContext context, bool showErrors = true)
		{
			var task = Task.Factory.StartNew(() => CallSync());
			try
			{
				task.Wait(context == null ? System.Threading.CancellationToken.None : context.GetCancelToken());
			}
			catch (OperationCanceledException)
			{
				return null;
			}
			catch (AggregateException e)
			{
				var error = e.InnerException ?? e;
				Log.Warn("Server call failed", error);
				if (showErrors)
				{
					MessageBox.Show(error.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				return null;
			}
			var result = new AsyncResult<T>();
			result.Handler(task.Result);
			return result;
		}

		public Task<TResult> ContinueWith<TResult>(Func<Task<T>, TResult> continuation, CancellationToken cancellationToken)
		{
			return Task.Factory.StartNew(() => CallSync(), cancellationToken).ContinueWith(continuation, cancellationToken);
		}

		public bool BackgroundCallNoQuery(IBackgroundTaskContext context)
		{
			return BackgroundCall(context) != null;
		}
	}
}
