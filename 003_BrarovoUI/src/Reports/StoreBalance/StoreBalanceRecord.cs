using Brarovo.Data;

namespace Brarovo.UI.Reports.StoreBalance
{
    /// <summary>
    /// One row of the store balance report: the amount of a product on a store.
    /// </summary>
    public class StoreBalanceRecord
    {
        public StoreBalanceRecord(Store store, Product product, decimal amount)
        {
            Store = store;
            Product = product;
            Amount = amount;
        }

        public Store Store { get; private set; }

        public Product Product { get; private set; }

        public decimal Amount { get; private set; }
    }
}
