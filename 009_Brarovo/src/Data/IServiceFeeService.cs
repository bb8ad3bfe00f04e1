using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "serviceFee" service as the client calls it.
	/// </summary>
	public interface IServiceFeeService
	{
		IServiceMethodCall<List<ServiceFee>> GetServiceFees();

		IServiceMethodCall<object> DeleteServiceFees(object discounts);

		IServiceMethodCall<object> UndeleteServiceFees(object discounts);

		IServiceMethodCall<object> AddServiceFee(object servFeeBv);

		IServiceMethodCall<object> UpdateServiceFee(object servFeeBv);
	}
}
