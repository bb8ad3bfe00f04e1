/*
 * Wraps a typed service call so its returned value is kept. Call starts the call asynchronously,
 * routes the value through ResultHandler into the private AsyncResult, and returns whatever the
 * inherited ShowDialog returns for that call. Value and HasReturnValue read the stored result
 * afterwards.
 */
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common
{
	public class AsyncCallHelper<TResult> : AsyncCallHelper, IAsyncCallHelper<TResult>
	{
		public AsyncCallHelper()
			: this(MainFormInstance.MainForm)
		{
		}

		public AsyncCallHelper(Control parentControl)
			: base(parentControl)
		{
			result = new AsyncResult<TResult>();
		}

		private readonly AsyncResult<TResult> result;
		public TResult Value
		{
			get { return result.Value; }
		}

		public bool HasReturnValue
		{
			get { return result.HasValue; }
		}

		private void ResultHandler(TResult r)
		{
			result.Handler(r);
		}

		public bool Call(IServiceMethodCall<TResult> call)
		{
			return Call(call, false);
		}

		public bool Call(IServiceMethodCall<TResult> call, bool enableWarnings)
		{
			return Call(call, enableWarnings, true);
		}

		public bool Call(IServiceMethodCall<TResult> call, bool enableWarnings, bool showWarnings)
		{
			// With warnings disabled, no warning handler is passed. With warnings enabled,
			// WarningCallback is used if they are shown and SilentWarningCallback if they are not.
			var callResult = call.CallAsync(ResultHandler, ErrorHandler, enableWarnings ? showWarnings ? WarningCallback : (AsyncWarningHandler)SilentWarningCallback : null, null);
			return ShowDialog(callResult);
		}
	}
}
