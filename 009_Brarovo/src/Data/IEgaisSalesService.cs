using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "egaisSales" service as the client calls it.
	/// </summary>
	public interface IEgaisSalesService
	{
		IServiceMethodCall<Dictionary<EgaisSaleEvent, List<EgaisSaleEventItem>>> GetSaleEvents(List<string> strings, DateTime dateFrom, DateTime dateTo);

		IServiceMethodCall<int> DeleteSaleEvents(List<Guid> list);

		IServiceMethodCall<int> RenewSaleEvents(List<Guid> list);

		IServiceMethodCall<int> UnDeleteSaleEvents(List<Guid> list);
	}
}
