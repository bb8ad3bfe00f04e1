using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "serviceFee" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class ServiceFeeService : IServiceFeeService
	{
		private readonly RemoteMethodCaller getServiceFeesCaller;

		private readonly RemoteMethodCaller deleteServiceFeesCaller;

		private readonly RemoteMethodCaller undeleteServiceFeesCaller;

		private readonly RemoteMethodCaller addServiceFeeCaller;

		private readonly RemoteMethodCaller updateServiceFeeCaller;

		internal ServiceFeeService()
		{
			getServiceFeesCaller = new RemoteMethodCaller("serviceFee", "getServiceFees");
			deleteServiceFeesCaller = new RemoteMethodCaller("serviceFee", "deleteServiceFees");
			deleteServiceFeesCaller.AddArg("discounts", typeof(object));
			undeleteServiceFeesCaller = new RemoteMethodCaller("serviceFee", "undeleteServiceFees");
			undeleteServiceFeesCaller.AddArg("discounts", typeof(object));
			addServiceFeeCaller = new RemoteMethodCaller("serviceFee", "addServiceFee");
			addServiceFeeCaller.AddArg("servFeeBv", typeof(object));
			updateServiceFeeCaller = new RemoteMethodCaller("serviceFee", "updateServiceFee");
			updateServiceFeeCaller.AddArg("servFeeBv", typeof(object));
		}

		public IServiceMethodCall<List<ServiceFee>> GetServiceFees()
		{
			return getServiceFeesCaller.CreateCall<List<ServiceFee>>(new object[0]);
		}

		public IServiceMethodCall<object> DeleteServiceFees(object discounts)
		{
			return deleteServiceFeesCaller.CreateCall<object>(new object[] { discounts });
		}

		public IServiceMethodCall<object> UndeleteServiceFees(object discounts)
		{
			return undeleteServiceFeesCaller.CreateCall<object>(new object[] { discounts });
		}

		public IServiceMethodCall<object> AddServiceFee(object servFeeBv)
		{
			return addServiceFeeCaller.CreateCall<object>(new object[] { servFeeBv });
		}

		public IServiceMethodCall<object> UpdateServiceFee(object servFeeBv)
		{
			return updateServiceFeeCaller.CreateCall<object>(new object[] { servFeeBv });
		}
	}
}
