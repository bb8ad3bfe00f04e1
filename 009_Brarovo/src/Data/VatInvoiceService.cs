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
			createAndPrintInvoiceCaller.AddArg("arg1", typeof(object));
			createInvoicesReportCaller = new RemoteMethodCaller("vatInvoice", "createInvoicesReport");
			createInvoicesReportCaller.AddArg("dateFrom", typeof(DateTime));
			createInvoicesReportCaller.AddArg("dateTo", typeof(DateTime));
			createInvoicesReportCaller.AddArg("arg2", typeof(object));
			createInvoicesReportCaller.AddArg("departments", typeof(List<DepartmentEntity>));
			createInvoicesReportCaller.AddArg("arg4", typeof(object));
			printInvoiceDuplicateCaller = new RemoteMethodCaller("vatInvoice", "printInvoiceDuplicate");
			printInvoiceDuplicateCaller.AddArg("guids", typeof(Guid[]));
		}

		public IServiceMethodCall<ICollection<OrderVatInvoiceData>> GetOrdersWithVatInvoiceData(List<Guid> sessionIds)
		{
			return getOrdersWithVatInvoiceDataCaller.CreateCall<ICollection<OrderVatInvoiceData>>(new object[] { sessionIds });
		}

		public IServiceMethodCall<object> CreateAndPrintInvoice(Dictionary<Guid, Customer> ordersWithCustomers, object arg1)
		{
			return createAndPrintInvoiceCaller.CreateCall<object>(new object[] { ordersWithCustomers, arg1 });
		}

		public IServiceMethodCall<object> CreateInvoicesReport(DateTime dateFrom, DateTime dateTo, object arg2, List<DepartmentEntity> departments, object arg4)
		{
			return createInvoicesReportCaller.CreateCall<object>(new object[] { dateFrom, dateTo, arg2, departments, arg4 });
		}

		public IServiceMethodCall<object> PrintInvoiceDuplicate(Guid[] guids)
		{
			return printInvoiceDuplicateCaller.CreateCall<object>(new object[] { guids });
		}
	}
}
