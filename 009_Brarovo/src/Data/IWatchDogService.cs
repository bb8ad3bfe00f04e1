using System;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "watchDog" service: the client tells it the results of its checks.
	/// </summary>
	public interface IWatchDogService
	{
		IServiceMethodCall<object> Notify(CheckResult checkResult);

		void Notify(CheckResult checkResult, AsyncErrorHandler errorHandler, Action resultHandler);

		Task<object> Notify(CheckResult checkResult, object asyncState, TimeSpan? requestTimeout = null);
	}
}
