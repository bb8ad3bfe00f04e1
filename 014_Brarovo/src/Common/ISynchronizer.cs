using System;

namespace Brarovo.Common
{
	/// <summary>
	/// Runs handlers on another thread (the UI thread of a window): what the server session uses
	/// to hand events to the screens.
	/// </summary>
	public interface ISynchronizer
	{
		IEndSynchronizer BeginInvoke(Delegate handler, object arg);

		IEndSynchronizer BeginInvoke(Delegate handler, object arg, params object[] outArgs);

		bool InvokeRequired { get; }
	}
}
