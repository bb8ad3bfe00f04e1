/*
 * Client proxy for the remote method setStopListMode of the frontBalances service. The constructor
 * builds one RemoteMethodCaller and registers its single Boolean argument. The three
 * SetStopListMode overloads share that caller: one returns a call object, one runs asynchronously
 * with result and error callbacks, and one returns a Task that takes optional state and a timeout.
 */
using System;
using Brarovo.Framework.Common.Collections.Generic;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	internal class FrontBalancesService : IFrontBalancesService
	{
		private readonly RemoteMethodCaller setStopListModeCaller;

		internal FrontBalancesService()
		{
			setStopListModeCaller = new RemoteMethodCaller("frontBalances", "setStopListMode" );
			// Each overload passes its values by position in the order the arguments are
			// registered here.
			setStopListModeCaller.AddArg("useStopListForGroup", typeof(Boolean) );
		}

		public IServiceMethodCall<object> SetStopListMode(Boolean useStopListForGroup)
		{
			return setStopListModeCaller.CreateCall<object>(useStopListForGroup);
		}
		public void SetStopListMode(Boolean useStopListForGroup, AsyncErrorHandler errorHandler, System.Action resultHandler)
		{
			setStopListModeCaller.CallAsync(new object[] { useStopListForGroup }, resultHandler, errorHandler, (IDeserializationContext)null);
		}
		public System.Threading.Tasks.Task<object> SetStopListMode(Boolean useStopListForGroup, object asyncState, TimeSpan? requestTimeout = default(TimeSpan?))
		{
			return setStopListModeCaller.Call<object>(new object[] { useStopListForGroup }, asyncState, requestTimeout);
		}
	}
}
