using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "egaisSales" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class EgaisSalesService : IEgaisSalesService
	{
		private readonly RemoteMethodCaller getSaleEventsCaller;

		private readonly RemoteMethodCaller deleteSaleEventsCaller;

		private readonly RemoteMethodCaller renewSaleEventsCaller;

		private readonly RemoteMethodCaller unDeleteSaleEventsCaller;

		internal EgaisSalesService()
		{
			getSaleEventsCaller = new RemoteMethodCaller("egaisSales", "getSaleEvents");
			getSaleEventsCaller.AddArg("strings", typeof(List<string>));
			getSaleEventsCaller.AddArg("dateFrom", typeof(DateTime));
			getSaleEventsCaller.AddArg("dateTo", typeof(DateTime));
			deleteSaleEventsCaller = new RemoteMethodCaller("egaisSales", "deleteSaleEvents");
			deleteSaleEventsCaller.AddArg("list", typeof(List<Guid>));
			renewSaleEventsCaller = new RemoteMethodCaller("egaisSales", "renewSaleEvents");
			renewSaleEventsCaller.AddArg("list", typeof(List<Guid>));
			unDeleteSaleEventsCaller = new RemoteMethodCaller("egaisSales", "unDeleteSaleEvents");
			unDeleteSaleEventsCaller.AddArg("list", typeof(List<Guid>));
		}

		public IServiceMethodCall<Dictionary<EgaisSaleEvent, List<EgaisSaleEventItem>>> GetSaleEvents(List<string> strings, DateTime dateFrom, DateTime dateTo)
		{
			return getSaleEventsCaller.CreateCall<Dictionary<EgaisSaleEvent, List<EgaisSaleEventItem>>>(new object[] { strings, dateFrom, dateTo });
		}

		public IServiceMethodCall<int> DeleteSaleEvents(List<Guid> list)
		{
			return deleteSaleEventsCaller.CreateCall<int>(new object[] { list });
		}

		public IServiceMethodCall<int> RenewSaleEvents(List<Guid> list)
		{
			return renewSaleEventsCaller.CreateCall<int>(new object[] { list });
		}

		public IServiceMethodCall<int> UnDeleteSaleEvents(List<Guid> list)
		{
			return unDeleteSaleEventsCaller.CreateCall<int>(new object[] { list });
		}
	}
}
