using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "egaisIncomingInvoices" service as the client calls it.
	/// </summary>
	public interface IEgaisIncomingInvoicesService
	{
		IServiceMethodCall<IncomingInvoice> CreateInvoice(EgaisIncomingInvoice incomingInvoice);

		IServiceMethodCall<EgaisInvoiceSaveResult> SaveEgaisIncomingInvoice(EgaisIncomingInvoice invoice, bool updateSupplierProducts, bool allowSupplierProductsUpdate);

		IServiceMethodCall<object> ConfirmEgaisInvoice(Guid incomingInvoiceId);

		IServiceMethodCall<object> RejectEgaisInvoice(Guid incomingInvoiceId);

		IServiceMethodCall<EgaisIncomingInvoice> EditEgaisInvoice(Guid invoiceId);
	}
}
