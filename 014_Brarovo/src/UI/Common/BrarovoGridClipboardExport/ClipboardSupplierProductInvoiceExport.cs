/*
 * Performs the same clipboard paste as the base class, but its parsers come from an invoice parser
 * factory built with the given supplier price list.
 */
using Brarovo.Data;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.BrarovoGridClipboardExport.ExcelExportParsers;

namespace Brarovo.UI.Common.BrarovoGridClipboardExport
{
    /// <summary>
    /// Поддержка вставки в грид накладной заказа на поставку данных из буфера обмена
    /// </summary>
    public class ClipboardSupplierProductInvoiceExport : ClipboardInvoiceExport
    {
        private readonly SupplierPriceList price;

        public ClipboardSupplierProductInvoiceExport(BrarovoGrid brarovoGrid, ExcelExportFormatDescriptor formatDescriptor, SupplierPriceList price)
            : base(brarovoGrid, formatDescriptor)
        {
            this.price = price;
        }

        /// <summary>
        /// The base class calls this for every column of every pasted row, so a new factory over
        /// the same price list is built each time.
        /// </summary>
        protected override ExcelExportParserFactory CreateExcelParserFactory()
        {
            return new ExcelInvoiceExportParserFactory(price);
        }
    }
}
