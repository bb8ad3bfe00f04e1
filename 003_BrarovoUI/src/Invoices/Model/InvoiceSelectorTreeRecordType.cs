/*
 * Tells which of three node kinds an invoice selector tree record is.
 */
namespace Brarovo.UI.Invoices.Model
{
    public enum InvoiceSelectorTreeRecordType { SupplierRecord, DateTimeRecord, InvoiceRecord }
}
