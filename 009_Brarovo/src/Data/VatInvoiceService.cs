using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "vatInvoice" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class VatInvoiceService : IVatInvoiceService
	{
		private readonly RemoteMethodCaller getOrdersWithVatInvoiceDataCaller;

		private readonly RemoteMethodCaller createAndPrintInvoiceCaller;

		private readonly RemoteMethodCaller createInvoicesReportCaller;

		private readonly RemoteMethodCaller printInvoiceDuplicateCaller;

		internal VatInvoiceService()
		{
			getOrdersWithVatInvoiceDataCaller = new RemoteMethodCaller("vatInvoice", "getOrdersWithVatInvoiceData");
			getOrdersWithVatInvoiceDataCaller.AddArg("sessionIds", typeof(List<Guid>));
			createAndPrintInvoiceCaller = new RemoteMethodCaller("vatInvoice", "createAndPrintInvoice");
			createAndPrintInvoiceCaller.AddArg("ordersWithCustomers", typeof(Dictionary<Guid, Customer>));
			createAndPrintInvoiceCaller.AddArg("perOrder", typeof(bool));
			createInvoicesReportCaller = new RemoteMethodCaller("vatInvoice", "createInvoicesReport");
			createInvoicesReportCaller.AddArg("dateFrom", typeof(DateTime));
			createInvoicesReportCaller.AddArg("dateTo", typeof(DateTime));
			createInvoicesReportCaller.AddArg("customer", typeof(Customer));
			createInvoicesReportCaller.AddArg("departments", typeof(List<DepartmentEntity>));
			createInvoicesReportCaller.AddArg("groupByCustomer", typeof(bool));
			printInvoiceDuplicateCaller = new RemoteMethodCaller("vatInvoice", "printInvoiceDuplicate");
			printInvoiceDuplicateCaller.AddArg("guids", typeof(Guid[]));
		}

		public IServiceMethodCall<ICollection<OrderVatInvoiceData>> GetOrdersWithVatInvoiceData(List<Guid> sessionIds)
		{
			return getOrdersWithVatInvoiceDataCaller.CreateCall<ICollection<OrderVatInvoiceData>>(new object[] { sessionIds });
		}

		public IServiceMethodCall<VatInvoicePrintData> CreateAndPrintInvoice(Dictionary<Guid, Customer> ordersWithCustomers, bool perOrder)
		{
			return createAndPrintInvoiceCaller.CreateCall<VatInvoicePrintData>(new object[] { ordersWithCustomers, perOrder });
		}

		public IServiceMethodCall<VatInvoiceReportData> CreateInvoicesReport(DateTime dateFrom, DateTime dateTo, Customer customer, List<DepartmentEntity> departments, bool groupByCustomer)
		{
			return createInvoicesReportCaller.CreateCall<VatInvoiceReportData>(new object[] { dateFrom, dateTo, customer, departments, groupByCustomer });
		}

		public IServiceMethodCall<VatInvoicePrintData> PrintInvoiceDuplicate(Guid[] guids)
		{
			return printInvoiceDuplicateCaller.CreateCall<VatInvoicePrintData>(new object[] { guids });
		}
	}
}
