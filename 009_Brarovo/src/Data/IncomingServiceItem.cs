using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("IncomingServiceItem")]
    public class IncomingServiceItem : ServiceItem
    {
        public IncomingServiceItem()
        {
        }

        public IncomingServiceItem(Guid id, int num, Product product, decimal amount, MeasureUnit amountUnit, AbstractInvoiceDocument invoice,
            Store store, string code, decimal? price, decimal sum, decimal? ndsPercent, decimal? sumWithoutNds, Account account)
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
            Sum = sum;
            NdsPercent = ndsPercent;
            SumWithoutNds = sumWithoutNds;
            Account = account;
        }
    }
}
