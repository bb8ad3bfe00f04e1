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

		IServiceMethodCall<VatInvoicePrintData> CreateAndPrintInvoice(Dictionary<Guid, Customer> ordersWithCustomers, bool perOrder);

		IServiceMethodCall<VatInvoiceReportData> CreateInvoicesReport(DateTime dateFrom, DateTime dateTo, Customer customer, List<DepartmentEntity> departments, bool groupByCustomer);

		IServiceMethodCall<VatInvoicePrintData> PrintInvoiceDuplicate(Guid[] guids);
	}
}
