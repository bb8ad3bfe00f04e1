using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "vatInvoice" service as the client calls it.
	/// </summary>
	public interface IVatInvoiceService
	{
		IServiceMethodCall<ICollection<OrderVatInvoiceData>> GetOrdersWithVatInvoiceData(List<Guid> sessionIds);

		IServiceMethodCall<VatInvoicePrintData> CreateAndPrintInvoice(Dictionary<Guid, Customer> ordersWithCustomers, object arg1);

		IServiceMethodCall<VatInvoiceReportData> CreateInvoicesReport(DateTime dateFrom, DateTime dateTo, object arg2, List<DepartmentEntity> departments, object arg4);

		IServiceMethodCall<VatInvoicePrintData> PrintInvoiceDuplicate(Guid[] guids);
	}
}
