using System;
using Brarovo.Common.Models;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A row of a return to a supplier of goods received: what goes back, at what price, and the
    /// income price it was received at.
    /// </summary>
    [DataClass("IncomingReturnedInvoiceItem")]
    public class IncomingReturnedInvoiceItem : AbstractInvoiceItem, WithSplitVat
    {
        public IncomingReturnedInvoiceItem()
        {
        }

        public IncomingReturnedInvoiceItem(Guid id, Product product, decimal amount, Store store, decimal price, decimal sum, decimal ndsPercent, decimal sumWithoutNds)
        {
            Id = id;
            Product = product;
            Amount = amount;
            Store = store;
            Price = price;
            Sum = sum;
            NdsPercent = ndsPercent;
            SumWithoutNds = sumWithoutNds;
        }

        public User Producer { get; set; }

        public decimal IncomePrice { get; set; }

        public decimal IncomeSum { get; set; }

        public ProductSize ProductSize { get; set; }

        public decimal AmountFactor { get; set; }

        public bool SplitVat { get; set; }

        public LocalTaxInfo LocalTaxInfo1 { get; set; }

        public LocalTaxInfo LocalTaxInfo2 { get; set; }

        public LocalTaxInfo LocalTaxInfo3 { get; set; }

        public LocalTaxInfo LocalTaxInfo4 { get; set; }

        public LocalTaxInfo LocalTaxInfo5 { get; set; }
    }
}
