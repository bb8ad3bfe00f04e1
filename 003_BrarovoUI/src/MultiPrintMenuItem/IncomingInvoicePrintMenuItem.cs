/*
 * Defines the multi-print menu item for incoming invoices. One flag picks both the form factory
 * mode and the caption: the supplier products report or the plain incoming invoice.
 */
namespace Brarovo.UI.MultiPrintMenuItem
{
    using Properties;

    public class IncomingInvoicePrintMenuItem : MultiPrintItem
    {
        public bool IsSupplierProductsReport { get; private set; }

        /// <summary>
        /// The parameterless form builds the plain incoming invoice variant.
        /// </summary>
        public IncomingInvoicePrintMenuItem()
            : this(false)
        {
        }

        public IncomingInvoicePrintMenuItem(bool isSupplierProductsReport)
            : base(
                new IncomingInvoicePrintFormFactory(isSupplierProductsReport),
                isSupplierProductsReport ? Resources.IncomingInvoiceBySupplierProducts : Resources.IncomingInvoice
                )
        {
            IsSupplierProductsReport = isSupplierProductsReport;
        }
    }
}
