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
	/// The server's "egaisIncomingInvoices" service as the client calls it.
	/// </summary>
	public interface IEgaisIncomingInvoicesService
	{
		IServiceMethodCall<IncomingInvoice> CreateInvoice(EgaisIncomingInvoice incomingInvoice);

		IServiceMethodCall<EgaisInvoiceSaveResult> SaveEgaisIncomingInvoice(EgaisIncomingInvoice invoice, bool updateSupplierProducts, bool allowSupplierProductsUpdate);

		IServiceMethodCall<object> ConfirmEgaisInvoice(object incomingInvoiceId);

		IServiceMethodCall<object> RejectEgaisInvoice(object incomingInvoiceId);

		IServiceMethodCall<EgaisIncomingInvoice> EditEgaisInvoice(Guid invoiceId);
	}
}
