using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "egaisIncomingInvoices" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class EgaisIncomingInvoicesService : IEgaisIncomingInvoicesService
	{
		private readonly RemoteMethodCaller createInvoiceCaller;

		private readonly RemoteMethodCaller saveEgaisIncomingInvoiceCaller;

		private readonly RemoteMethodCaller confirmEgaisInvoiceCaller;

		private readonly RemoteMethodCaller rejectEgaisInvoiceCaller;

		private readonly RemoteMethodCaller editEgaisInvoiceCaller;

		internal EgaisIncomingInvoicesService()
		{
			createInvoiceCaller = new RemoteMethodCaller("egaisIncomingInvoices", "createInvoice");
			createInvoiceCaller.AddArg("incomingInvoice", typeof(EgaisIncomingInvoice));
			saveEgaisIncomingInvoiceCaller = new RemoteMethodCaller("egaisIncomingInvoices", "saveEgaisIncomingInvoice");
			saveEgaisIncomingInvoiceCaller.AddArg("invoice", typeof(EgaisIncomingInvoice));
			saveEgaisIncomingInvoiceCaller.AddArg("updateSupplierProducts", typeof(bool));
			saveEgaisIncomingInvoiceCaller.AddArg("allowSupplierProductsUpdate", typeof(bool));
			confirmEgaisInvoiceCaller = new RemoteMethodCaller("egaisIncomingInvoices", "confirmEgaisInvoice");
			confirmEgaisInvoiceCaller.AddArg("incomingInvoiceId", typeof(Guid));
			rejectEgaisInvoiceCaller = new RemoteMethodCaller("egaisIncomingInvoices", "rejectEgaisInvoice");
			rejectEgaisInvoiceCaller.AddArg("incomingInvoiceId", typeof(Guid));
			editEgaisInvoiceCaller = new RemoteMethodCaller("egaisIncomingInvoices", "editEgaisInvoice");
			editEgaisInvoiceCaller.AddArg("invoiceId", typeof(Guid));
		}

		public IServiceMethodCall<IncomingInvoice> CreateInvoice(EgaisIncomingInvoice incomingInvoice)
		{
			return createInvoiceCaller.CreateCall<IncomingInvoice>(new object[] { incomingInvoice });
		}

		public IServiceMethodCall<EgaisInvoiceSaveResult> SaveEgaisIncomingInvoice(EgaisIncomingInvoice invoice, bool updateSupplierProducts, bool allowSupplierProductsUpdate)
		{
			return saveEgaisIncomingInvoiceCaller.CreateCall<EgaisInvoiceSaveResult>(new object[] { invoice, updateSupplierProducts, allowSupplierProductsUpdate });
		}

		public IServiceMethodCall<object> ConfirmEgaisInvoice(Guid incomingInvoiceId)
		{
			return confirmEgaisInvoiceCaller.CreateCall<object>(new object[] { incomingInvoiceId });
		}

		public IServiceMethodCall<object> RejectEgaisInvoice(Guid incomingInvoiceId)
		{
			return rejectEgaisInvoiceCaller.CreateCall<object>(new object[] { incomingInvoiceId });
		}

		public IServiceMethodCall<EgaisIncomingInvoice> EditEgaisInvoice(Guid invoiceId)
		{
			return editEgaisInvoiceCaller.CreateCall<EgaisIncomingInvoice>(new object[] { invoiceId });
		}
	}
}
