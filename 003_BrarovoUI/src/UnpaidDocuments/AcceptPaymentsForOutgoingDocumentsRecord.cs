using Brarovo.Data;

namespace Brarovo.UI.UnpaidDocuments
{
    /// <summary>
    /// Документ, который можно заплатить, но оплата еще не свершилась
    /// </summary>
    internal class AcceptPaymentsForOutgoingDocumentsRecord : BasePaymentRecord<AbstractInvoiceDocument>
    {
        /// <summary>
        /// Adds nothing to the base; it closes the generic type over the invoice document.
        /// </summary>
        public AcceptPaymentsForOutgoingDocumentsRecord(AbstractInvoiceDocument document, decimal sum) : base(document, sum)
        {
        }
    }
}
