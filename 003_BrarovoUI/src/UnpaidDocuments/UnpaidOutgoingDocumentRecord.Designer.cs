using Brarovo.Data;
using Brarovo.UI.Common;
// using Brarovo.UI.Common.Account; -- names no namespace of the client (declaring one would hide the Account entity from Brarovo.UI.Common)

namespace Brarovo.UI.UnpaidDocuments
{
    internal class UnpaidOutgoingDocumentRecord : BaseUnpaidDocumentRecord<AbstractInvoiceDocument>
    {
        public UnpaidOutgoingDocumentRecord(AbstractInvoiceDocument document, DocumentPaymentInfo info)
            : base(document, new DocumentPaymentInfo(-info.SumToPay, info.LastTransactionDate)) { }

        public string DocumentTypeName
        {
            get
            {
                return "" + document.DocumentType;
            }
        }

        public string InvoiceRevenueAccount
        {
            get
            {
                if (document is AbstractOutgoingDocument)
                {
                    return ((AbstractOutgoingDocument) document).RevenueAccount.NameLocal;
                }
                if (document is BaseService)
                {
                    var account = ((BaseService) document).RevenueAccount;
                    return account == null ? "" : account.NameLocal;
                }
                return "";
            }
        }
    }
}
