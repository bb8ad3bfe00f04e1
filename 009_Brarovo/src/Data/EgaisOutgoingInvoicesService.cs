using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "egaisOutgoingInvoices" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class EgaisOutgoingInvoicesService : IEgaisOutgoingInvoicesService
	{
		private readonly RemoteMethodCaller createReturnedOutgoingInvoiceCaller;

		private readonly RemoteMethodCaller sendEgaisOutgoingInvoiceCaller;

		private readonly RemoteMethodCaller confirmRecipientActWithChangesCaller;

		private readonly RemoteMethodCaller rejectRecipientActWithChangesCaller;

		private readonly RemoteMethodCaller saveEgaisOutgoingInvoiceCaller;

		internal EgaisOutgoingInvoicesService()
		{
			createReturnedOutgoingInvoiceCaller = new RemoteMethodCaller("egaisOutgoingInvoices", "createReturnedOutgoingInvoice");
			createReturnedOutgoingInvoiceCaller.AddArg("invoiceId", typeof(Guid));
			sendEgaisOutgoingInvoiceCaller = new RemoteMethodCaller("egaisOutgoingInvoices", "sendEgaisOutgoingInvoice");
			sendEgaisOutgoingInvoiceCaller.AddArg("outgoingInvoiceId", typeof(Guid));
			confirmRecipientActWithChangesCaller = new RemoteMethodCaller("egaisOutgoingInvoices", "confirmRecipientActWithChanges");
			confirmRecipientActWithChangesCaller.AddArg("outgoingInvoiceId", typeof(Guid));
			rejectRecipientActWithChangesCaller = new RemoteMethodCaller("egaisOutgoingInvoices", "rejectRecipientActWithChanges");
			rejectRecipientActWithChangesCaller.AddArg("outgoingInvoiceId", typeof(Guid));
			saveEgaisOutgoingInvoiceCaller = new RemoteMethodCaller("egaisOutgoingInvoices", "saveEgaisOutgoingInvoice");
			saveEgaisOutgoingInvoiceCaller.AddArg("invoice", typeof(EgaisOutgoingInvoice));
		}

		public IServiceMethodCall<EgaisInvoiceCreateResult> CreateReturnedOutgoingInvoice(Guid invoiceId)
		{
			return createReturnedOutgoingInvoiceCaller.CreateCall<EgaisInvoiceCreateResult>(new object[] { invoiceId });
		}

		public IServiceMethodCall<object> SendEgaisOutgoingInvoice(Guid outgoingInvoiceId)
		{
			return sendEgaisOutgoingInvoiceCaller.CreateCall<object>(new object[] { outgoingInvoiceId });
		}

		public IServiceMethodCall<object> ConfirmRecipientActWithChanges(Guid outgoingInvoiceId)
		{
			return confirmRecipientActWithChangesCaller.CreateCall<object>(new object[] { outgoingInvoiceId });
		}

		public IServiceMethodCall<object> RejectRecipientActWithChanges(Guid outgoingInvoiceId)
		{
			return rejectRecipientActWithChangesCaller.CreateCall<object>(new object[] { outgoingInvoiceId });
		}

		public IServiceMethodCall<EgaisInvoiceSaveResult> SaveEgaisOutgoingInvoice(EgaisOutgoingInvoice invoice)
		{
			return saveEgaisOutgoingInvoiceCaller.CreateCall<EgaisInvoiceSaveResult>(new object[] { invoice });
		}
	}
}
