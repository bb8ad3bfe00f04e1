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
		IServiceMethodCall<object> CreateInvoice(object incomingInvoice);

		IServiceMethodCall<object> SaveEgaisIncomingInvoice(object invoice, bool updateSupplierProducts, bool allowSupplierProductsUpdate);

		IServiceMethodCall<object> ConfirmEgaisInvoice(Guid incomingInvoiceId);

		IServiceMethodCall<object> RejectEgaisInvoice(Guid incomingInvoiceId);

		IServiceMethodCall<object> EditEgaisInvoice(Guid invoiceId);
	}
}
