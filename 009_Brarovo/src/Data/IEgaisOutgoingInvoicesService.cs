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
		IServiceMethodCall<object> CreateReturnedOutgoingInvoice(Guid invoiceId);

		IServiceMethodCall<object> SendEgaisOutgoingInvoice(object outgoingInvoiceId);

		IServiceMethodCall<object> ConfirmRecipientActWithChanges(object outgoingInvoiceId);

		IServiceMethodCall<object> RejectRecipientActWithChanges(object outgoingInvoiceId);

		IServiceMethodCall<object> SaveEgaisOutgoingInvoice(object invoice);
	}
}
