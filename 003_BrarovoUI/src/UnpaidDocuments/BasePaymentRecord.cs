/*
 * A grid row that pairs a fixed document with an editable payment sum. It also holds the cash
 * order number and the chief and correspondent account codes, which the controller fills in after
 * the payment call. Number reads through to the document.
 */
using Brarovo.Data;

namespace Brarovo.UI.UnpaidDocuments
{
    internal abstract class BasePaymentRecord<TDocument> : IPaymentRecord<TDocument>
       where TDocument : AbstractInvoiceDocument
    {
        private readonly TDocument document;

        protected BasePaymentRecord(TDocument document, decimal sum)
        {
            this.document = document;
            Sum = sum;
        }

        public decimal Sum { get; set; }

        public string Number
        {
            get { return Document.DocumentNumber; }
        }

        public string CashOrderNumber { get; set; }

        public TDocument Document
        {
            get { return document; }
        }

        public string CorrAccountCode { get; set; }

        public string ChiefAccountCode { get; set; }
    }
}
