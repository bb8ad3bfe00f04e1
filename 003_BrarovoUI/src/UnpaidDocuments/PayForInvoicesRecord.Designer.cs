using Brarovo.Data;
// absent namespace (its types are elsewhere): using Brarovo.Data.Print;
using Brarovo.UI.Common;

namespace Brarovo.UI.UnpaidDocuments
{
    internal class PayForInvoicesRecord : BasePaymentRecord<AbstractInvoiceDocument>
    {
        public PayForInvoicesRecord(AbstractInvoiceDocument invoice, decimal sum) : base(invoice, sum)
        {
        }
    }
}
