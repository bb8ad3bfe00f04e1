/*
 * Holds one store balance fetched from the store service for a date, leaving out one document's
 * movements, and announces its arrival through BalanceCalculatedEvent. GetRemains answers from
 * that balance and returns zero until it is loaded, or when the store or product is absent.
 */
using System;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Attributes.JetBrains;

namespace Brarovo.UI.Invoices
{
    public class StoreRemainsKeeper
    {
        public event Action BalanceCalculatedEvent;

        public DateTime StoreRemainsCalculatedAt { get; private set; }
        public bool BalanceCalculated { get; private set; }
        public StoresProductsBalance Balance { get; private set; }

        public StoreRemainsKeeper()
        {
            BalanceCalculated = false;
        }
       
        /// <summary>
        /// Each call replaces the date, balance and flag when its answer comes back. Once set,
        /// BalanceCalculated stays true, so later requests leave the previous balance readable
        /// until they finish.
        /// </summary>
        public void UpdateBalance(DateTime storeRemainsCalculatedAt, Guid? documentId)
        {
            ServiceClientFactory.StoreService.GetStoresBalanceExceptDocument(storeRemainsCalculatedAt, documentId)
                .CallAsync(balance =>
                    {
                        StoreRemainsCalculatedAt = storeRemainsCalculatedAt;
                        BalanceCalculated = true;
                        Balance = balance;
                        if (BalanceCalculatedEvent != null)
                        {
                            BalanceCalculatedEvent();
                        }
                    });
        }

        public decimal GetRemains(Store store, Product product)
        {
            if (BalanceCalculated && Balance.Balances != null && Balance.Balances.ContainsKey(store))
            {
                StoreBalance storeBalance = Balance.Balances[store];
                if (storeBalance != null && storeBalance.Amounts.ContainsKey(product))
                {
                    return storeBalance.Amounts[product];
                }
            }
            return 0;
        }

        [HandlesAttribute(InvariantType.Contract)]
        void Invariants()
        {
            // Whenever BalanceCalculated is true, a balance must be present.
            Contract.Invariant(Contract.Implies(BalanceCalculated, Balance != null));
        }
    }
}
