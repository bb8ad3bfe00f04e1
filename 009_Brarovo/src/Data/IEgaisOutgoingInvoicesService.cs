using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "egaisOutgoingInvoices" service as the client calls it.
	/// </summary>
	public interface IEgaisOutgoingInvoicesService
	{
		IServiceMethodCall<EgaisInvoiceCreateResult> CreateReturnedOutgoingInvoice(Guid invoiceId);

		IServiceMethodCall<object> SendEgaisOutgoingInvoice(Guid outgoingInvoiceId);

		IServiceMethodCall<object> ConfirmRecipientActWithChanges(Guid outgoingInvoiceId);

		IServiceMethodCall<object> RejectRecipientActWithChanges(Guid outgoingInvoiceId);

		IServiceMethodCall<EgaisInvoiceSaveResult> SaveEgaisOutgoingInvoice(EgaisOutgoingInvoice invoice);
	}
}
