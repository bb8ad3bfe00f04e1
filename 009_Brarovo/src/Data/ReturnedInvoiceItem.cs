using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ReturnedInvoiceItem")]
    public class ReturnedInvoiceItem : AbstractInvoiceItem
    {
        private User producer;

        private decimal incomePrice;

        public ReturnedInvoiceItem()
        {
        }

        /// <summary>A row of a return to a supplier.</summary>
        public ReturnedInvoiceItem(Guid id, int num, Product product, decimal amount, MeasureUnit amountUnit, AbstractInvoiceDocument invoice,
            Store store, string code, decimal? price, decimal priceWithoutNds, User producer, decimal? sum)
        {
            Id = id;
            Num = num.ToString();
            Product = product;
            Amount = amount;
            AmountUnit = amountUnit;
            Invoice = invoice;
            Store = store;
            Code = code;
            Price = price;
            PriceWithoutNds = priceWithoutNds;
            this.producer = producer;
            Sum = sum;
        }

        public decimal IncomePrice
        {
            get { return incomePrice; }
            set { incomePrice = value; }
        }

        public User Producer
        {
            get { return producer; }
            set { producer = value; }
        }
    }
}
