/*
 * Serves as the base for contract invoice models, which report a null DocumentType.
 */
using Brarovo.UI.Invoices.Products.DocumentGridView;

namespace Brarovo.UI.Invoices.Contracts
{
    internal abstract class AbstractInvoiceModelContract : AbstractInvoiceModel
    {
        public override Data.DocumentType DocumentType => null;
    }
}
