using System;
using Hik.Communication.ScsServices.Service;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Hik.Communication.Scs.Communication.EndPoints;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.Framework.Attributes.JetBrains;

namespace Brarovo.Data {
	/// <summary>
	/// One caller is built per instance and shared by all three Notify overloads, so they all
	/// target watchDog.notify.
	/// </summary>
	internal class WatchDogService : IWatchDogService {
		readonly RemoteMethodCaller notifyCaller;

		internal WatchDogService() {
			notifyCaller = new RemoteMethodCaller("watchDog", "notify");
			// The argument list must match the parameter order of the remote "notify" method; each
			// call below passes checkResult as its only element.
			notifyCaller.AddArg("checkResult", typeof(CheckResult));
		}
		/// <summary>
		/// Метод синхронного вызова:
		/// object Notify(CheckResult checkResult)
		/// </summary>
		public IServiceMethodCall<object> Notify(CheckResult checkResult) {
			return notifyCaller.CreateCall<object>(new object[]{ checkResult });
		}
		/// <summary>
		/// Метод асинхронного вызова:
		/// void Notify(CheckResult checkResult, AsyncErrorHandler errorHandler, System.Action resultHandler)
		/// </summary>
		public void Notify(CheckResult checkResult, AsyncErrorHandler errorHandler, System.Action resultHandler) {
			// The null deserialization context is passed explicitly; the cast picks the CallAsync
			// overload that takes an IDeserializationContext.
			notifyCaller.CallAsync(new object[]{ checkResult }, resultHandler, errorHandler, (IDeserializationContext)null);
		}
		/// <summary>
		/// Метод Task + APM:
		/// Task&lt;object&gt; Notify(CheckResult checkResult, object asyncState, TimeSpan? requestTimeout = null)
		/// </summary>
		public Task<object> Notify(CheckResult checkResult, object asyncState, TimeSpan? requestTimeout = null) {
			// A null requestTimeout is passed through as is.
			return notifyCaller.Call<object>(new object[]{ checkResult }, asyncState, requestTimeout);
		}
	}
}
