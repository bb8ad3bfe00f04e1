using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "vatInvoice" service as the client calls it.
	/// </summary>
	public interface IVatInvoiceService
	{
		IServiceMethodCall<ICollection<OrderVatInvoiceData>> GetOrdersWithVatInvoiceData(List<Guid> sessionIds);

		IServiceMethodCall<object> CreateAndPrintInvoice(Dictionary<Guid, Customer> ordersWithCustomers, object arg1);

		IServiceMethodCall<object> CreateInvoicesReport(DateTime dateFrom, DateTime dateTo, object arg2, List<DepartmentEntity> departments, object arg4);

		IServiceMethodCall<object> PrintInvoiceDuplicate(Guid[] guids);
	}
}
