using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "customer" service as the client calls it.
	/// </summary>
	public interface ICustomerService
	{
		IServiceMethodCall<List<Customer>> GetCustomers(List<Guid> ids);
	}
}
