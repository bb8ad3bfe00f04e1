/*
 * Concrete model for incoming returned invoices: it fixes the document type and adds a revenue
 * account, a counteragent type and a processing mode, each setter notifying by property name
 * through RaiseChanged, which stays silent while raising is cancelled.
 */
using Brarovo.Common.Models;
using Brarovo.Data;

namespace Brarovo.UI.Invoices
{
	public class IncomingReturnedInvoiceModel : AbstractReturnedInvoiceModel
	{
		private Account revenueAccount;
		private CounteragentType counteragentType;
		private IncomingReturnedInvoiceProcessingMode processingMode;

		public override DocumentType DocumentType
		{
			get { return DocumentType.INCOMING_RETURNED_INVOICE; }
		}

		public Account RevenueAccount
		{
			get { return revenueAccount; }
			set
			{
				revenueAccount = value;
				RaiseChanged("RevenueAccount");
			}
		}

		public CounteragentType CounteragentType
		{
			get { return counteragentType; }
			set
			{
				counteragentType = value;
				RaiseChanged("CounteragentType");
			}
		}

		public IncomingReturnedInvoiceProcessingMode ProcessingMode
		{
			get { return processingMode; }
			set
			{
				processingMode = value;
				RaiseChanged("ProcessingMode");
			}
		}
	}
}
