using System;

namespace Brarovo.Data
{
	/// <summary>
	/// Told how an asynchronous server call ended: error is true when it failed, exception holds
	/// the reason when there is one.
	/// </summary>
	public delegate void AsyncErrorHandler(bool error, Exception exception);
}
