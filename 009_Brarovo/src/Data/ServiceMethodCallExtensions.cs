namespace Brarovo.Data
{
	/// <summary>Sending a prepared server call with a result handler of the AsyncResultHandler kind.</summary>
	public static class ServiceMethodCallExtensions
	{
		/// <summary>As IServiceMethodCall.CallAsync; the handler is read when the result arrives.</summary>
		public static IAsyncCallResult CallAsync<T>(this IServiceMethodCall<T> call, AsyncResultHandler<T> resultHandler, AsyncErrorHandler errorHandler)
		{
			return call.CallAsync(result => resultHandler(result), errorHandler);
		}
	}
}
