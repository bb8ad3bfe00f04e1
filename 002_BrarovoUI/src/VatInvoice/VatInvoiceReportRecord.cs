/*
 * Presents a VatInvoiceReportItem as a row, adding only a settable IsChecked flag; every other
 * property reads through to the wrapped item on each access rather than copying values. Nullable
 * date, sums and invoice id become non-nullable via GetValueOrFakeDefault, and customer fields are
 * taken from the item's Customer.
 */
namespace Brarovo.UI.VatInvoice
{
    using System;
    using Brarovo.Common.Extensions;
    using Brarovo.Data;

    public class VatInvoiceReportRecord
    {
        private readonly VatInvoiceReportItem originalItem;

        public VatInvoiceReportRecord(VatInvoiceReportItem originalItem)
        {
            this.originalItem = originalItem;
        }

        /// <summary>
        /// The only state the record owns itself; it is not stored back to the wrapped item.
        /// </summary>
        public bool IsChecked { get; set; }

        public Customer Customer
        {
            get { return originalItem.Customer; }
        }

        public string CustomerName
        {
            // Customer must be non-null here, since only CounteragentInfo is null-guarded below.
            get { return originalItem.Customer.SurnameAndName; }
        }

        public DateTime Date
        {
            get { return originalItem.Date.GetValueOrFakeDefault(); }
        }

        public DepartmentEntity Department
        {
            get { return originalItem.Department; }
        }

        public string DocumentNumber
        {
            get { return originalItem.DocumentNumber; }
        }

        public decimal VatSum
        {
            get { return originalItem.VatSum.GetValueOrFakeDefault(); }
        }
        
        public string VatPercentages
        {
            get { return originalItem.VatPercentages; }
        }

        public decimal SumWithVat
        {
            get { return originalItem.SumWithVat.GetValueOrFakeDefault(); }
        }

        public Guid InvoiceId
        {
            get { return originalItem.InvoiceId.GetValueOrFakeDefault(); }
        }

        public string Code
        {
            // Yields null when the customer has no CounteragentInfo, but still needs Customer
            // itself to be non-null, as AccountingReasonCode does.
            get { return originalItem.Customer.CounteragentInfo?.Code; }
        }

        public string AccountingReasonCode
        {
            get { return originalItem.Customer.CounteragentInfo?.AccountingReasonCode; }
        }
    }
}
