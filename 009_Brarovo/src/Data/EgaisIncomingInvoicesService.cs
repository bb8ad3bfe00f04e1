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
			createInvoiceCaller.AddArg("incomingInvoice", typeof(object));
			saveEgaisIncomingInvoiceCaller = new RemoteMethodCaller("egaisIncomingInvoices", "saveEgaisIncomingInvoice");
			saveEgaisIncomingInvoiceCaller.AddArg("invoice", typeof(object));
			saveEgaisIncomingInvoiceCaller.AddArg("updateSupplierProducts", typeof(bool));
			saveEgaisIncomingInvoiceCaller.AddArg("allowSupplierProductsUpdate", typeof(bool));
			confirmEgaisInvoiceCaller = new RemoteMethodCaller("egaisIncomingInvoices", "confirmEgaisInvoice");
			confirmEgaisInvoiceCaller.AddArg("incomingInvoiceId", typeof(Guid));
			rejectEgaisInvoiceCaller = new RemoteMethodCaller("egaisIncomingInvoices", "rejectEgaisInvoice");
			rejectEgaisInvoiceCaller.AddArg("incomingInvoiceId", typeof(Guid));
			editEgaisInvoiceCaller = new RemoteMethodCaller("egaisIncomingInvoices", "editEgaisInvoice");
			editEgaisInvoiceCaller.AddArg("invoiceId", typeof(Guid));
		}

		public IServiceMethodCall<object> CreateInvoice(object incomingInvoice)
		{
			return createInvoiceCaller.CreateCall<object>(new object[] { incomingInvoice });
		}

		public IServiceMethodCall<object> SaveEgaisIncomingInvoice(object invoice, bool updateSupplierProducts, bool allowSupplierProductsUpdate)
		{
			return saveEgaisIncomingInvoiceCaller.CreateCall<object>(new object[] { invoice, updateSupplierProducts, allowSupplierProductsUpdate });
		}

		public IServiceMethodCall<object> ConfirmEgaisInvoice(Guid incomingInvoiceId)
		{
			return confirmEgaisInvoiceCaller.CreateCall<object>(new object[] { incomingInvoiceId });
		}

		public IServiceMethodCall<object> RejectEgaisInvoice(Guid incomingInvoiceId)
		{
			return rejectEgaisInvoiceCaller.CreateCall<object>(new object[] { incomingInvoiceId });
		}

		public IServiceMethodCall<object> EditEgaisInvoice(Guid invoiceId)
		{
			return editEgaisInvoiceCaller.CreateCall<object>(new object[] { invoiceId });
		}
	}
}
