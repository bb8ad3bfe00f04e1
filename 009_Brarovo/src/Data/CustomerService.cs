using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "customer" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class CustomerService : ICustomerService
	{
		private readonly RemoteMethodCaller getCustomersCaller;

		internal CustomerService()
		{
			getCustomersCaller = new RemoteMethodCaller("customer", "getCustomers");
			getCustomersCaller.AddArg("ids", typeof(List<Guid>));
		}

		public IServiceMethodCall<List<Customer>> GetCustomers(List<Guid> ids)
		{
			return getCustomersCaller.CreateCall<List<Customer>>(new object[] { ids });
		}
	}
}
