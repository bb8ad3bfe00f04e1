using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PurchasesDeviationsReportReceivedItem")]
    public class PurchasesDeviationsReportReceivedItem
    {
        private decimal priceWithVat;

        private decimal price;

        private List<string> invoiceNums = new List<string>();

        private IEnumerable<Guid> invoiceIds;

        private DateTime? date;

        private decimal amount;

        public PurchasesDeviationsReportReceivedItem()
        {
        }

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public DateTime? Date
        {
            get { return date; }
            set { date = value; }
        }

        public IEnumerable<Guid> InvoiceIds
        {
            get { return invoiceIds; }
            set { invoiceIds = value; }
        }

        public List<string> InvoiceNums
        {
            get { return invoiceNums; }
            set { invoiceNums = value; }
        }

        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        public decimal PriceWithVat
        {
            get { return priceWithVat; }
            set { priceWithVat = value; }
        }
    }
}
