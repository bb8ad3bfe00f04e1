using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A store transaction of a document line: the amount and sum moved and the product's amount on the store before it.</summary>
    [DataClass("StoreTransactionInfo")]
    public class StoreTransactionInfo
    {
        public Product Product { get; set; }

        public Store Store { get; set; }

        public decimal? Amount { get; set; }

        public decimal? Sum { get; set; }

        public decimal? TotalAmountBefore { get; set; }
    }
}
