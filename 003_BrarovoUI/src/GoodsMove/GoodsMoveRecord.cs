using Brarovo.Data;

namespace Finances.GoodsMove
{
    /// <summary>
    /// One row of the goods move: the amount of a product on a store (or on all stores, where
    /// the store is null) at the start and at the end of the period, and their difference.
    /// </summary>
    public class GoodsMoveRecord
    {
        public GoodsMoveRecord(Store store, Product product, decimal amountBegin, decimal amountEnd)
        {
            Store = store;
            Product = product;
            AmountBegin = amountBegin;
            AmountEnd = amountEnd;
        }

        public Store Store { get; private set; }

        public Product Product { get; private set; }

        public decimal AmountBegin { get; private set; }

        public decimal AmountEnd { get; private set; }

        public decimal Move
        {
            get { return AmountEnd - AmountBegin; }
        }
    }
}
