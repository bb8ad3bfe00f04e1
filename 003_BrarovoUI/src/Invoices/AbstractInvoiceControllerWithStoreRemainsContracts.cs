/*
 * Base for invoice controllers that fill in each line's remains before but leave the remains after
 * untouched, because the after calculation here is empty.
 */
using Brarovo.Common.Models;

namespace Brarovo.UI.Invoices
{
    internal abstract class AbstractInvoiceControllerWithStoreRemainsContracts : AbstractInvoiceControllerWithStoreRemains
    {
        protected AbstractInvoiceControllerWithStoreRemainsContracts(Views.IInvoiceView invoiceView) 
            : base(invoiceView)
        {
        }

        protected override void CalculateStoreProductRemainsAfter(AbstractInvoiceRecord record)
        {
        }
    }
}
