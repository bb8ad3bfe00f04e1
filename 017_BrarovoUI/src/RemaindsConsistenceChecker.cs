/*
 * Checks store balances against planned movements. RemaindsConsistenceChecker walks a map from
 * store to product counts and hands each store to a StoreConsistenceChecker. That checker fetches
 * the store's balance at a date from the store service and tests that adding or subtracting each
 * count keeps the balance from going negative. ProductCount pairs a product with a quantity, which
 * defaults to 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Documents;

namespace Brarovo.UI
{
    public class ProductCount
    {
        #region Properties

        private decimal count;

        public decimal Count
        {
            get { return count; }
            set { count = value; }
        }

        private Product product;

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        #endregion

        public ProductCount(Product product)
        {
            this.product = product;
            count = 0;
        }

        public ProductCount(Product product, decimal count)
        {
            this.product = product;
            this.count = count;
        }
    }

    // Проверяет наличие на складах количеств, указанных в ProductCount
    public class RemaindsConsistenceChecker
    {
        private Control parentControl;

        public RemaindsConsistenceChecker(Control parentControl)
        {
            this.parentControl = parentControl;
        }

        /// <summary>
        /// Stops at the first store that fails. An empty dictionary returns true. Each store makes
        /// its own service call.
        /// </summary>
        public bool CheckConsistence(Dictionary<Store, List<ProductCount>> arrival, DateTime checkDate, ProductMoveDirection direction)
        {
            foreach(KeyValuePair<Store, List<ProductCount>> pair in arrival)
            {
                StoreConsistenceChecker checker = new StoreConsistenceChecker(pair.Key, parentControl);
                if (!checker.CheckStore(checkDate, pair.Value, direction))
                {
                    return false;
                }
            }
                
            return true;
        }
    }

    public class StoreConsistenceChecker
    {
        private Control parentControl;

        /// <summary>
        /// This initial Store is always replaced in the constructor.
        /// </summary>
        private Store store = new Store();

        public StoreConsistenceChecker(Store store, Control parentControl)
        {
            this.store = store;
            this.parentControl = parentControl;
        }

        public bool CheckStore(DateTime checkDate, List <ProductCount> checkedProduct, ProductMoveDirection direction)
        {
            // Add gives +1 and Subtract gives -1. None, or any other value, gives 0, so only the
            // current balance is checked.
            int sign = 0;
            if (direction == ProductMoveDirection.Add)
            {
                sign = 1;
            }
            else if (direction == ProductMoveDirection.Subtract)
            {
                sign = -1;
            }
            else if (direction == ProductMoveDirection.None)
            {
                sign = 0;
            }

            Dictionary<Product, decimal> amounts;

            AsyncCallHelper<StoreBalance> helper = new AsyncCallHelper<StoreBalance>(parentControl);
            IServiceMethodCall<StoreBalance> call = ServiceClientFactory.StoreService.GetStoreBalance(checkDate, store);
            // A failed service call makes the check fail.
            if (helper.Call(call))
            {
                amounts = helper.Value.Amounts;
                // Products missing from the balance pass. With a balance of 5, subtracting 7 gives
                // 5 - 7 = -2 and fails, while adding 7 gives 12 and passes. An empty list returns
                // true.
                return checkedProduct.All(prod => !amounts.ContainsKey(prod.Product) || amounts[prod.Product] + sign*prod.Count >= 0);
            }
            return false;
        }
    }
}
