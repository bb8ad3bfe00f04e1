/*
 * Computes and caches balances per buyer and per calendar day, fetching them through service
 * calls. BuyerAndDate is the cache key, with value equality on buyer and day. UpdateBalances must
 * run before GetBuyerBalance can return anything but 0. It groups the requested pairs by day, then
 * by the account derived from each buyer's user type. An account with one buyer gets a
 * per-counteragent query, and an account with several buyers gets one bulk query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.PrintTemplates.Core.Interfaces;

namespace Brarovo.UI.BuyerBalances
{
    public class BuyerAndDate
    {
        public BuyerAndDate(User buyer, DateTime date)
        {
            Buyer = buyer;
            // Truncating to midnight makes pairs that differ only by time of day equal and gives
            // them the same hash, so lookups ignore the time part.
            Date = date.Date;
        }

        public User Buyer { get; }

        public DateTime Date { get; }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            BuyerAndDate other = (BuyerAndDate)obj;
            return Buyer.Equals(other.Buyer) && Date.Equals(other.Date);
        }

        public override int GetHashCode()
        {
            // Multiplying by the prime 397 before XOR keeps swapped buyer and date hashes from
            // cancelling out.
            return (Buyer.GetHashCode() * 397) ^ Date.GetHashCode();
        }
    }

    public class BuyersBalances : IBuyersBalances
    {
        public BuyersBalances(IReadOnlyCollection<BuyerAndDate> buyersAndDates, Control owner = null)
        {
            this.buyersAndDates = buyersAndDates;
            this.owner = owner;
        }

        public decimal GetBuyerBalance(User buyer, DateTime date)
        {
            decimal pureBalance;
            // A null buyer, or a pair missing from the cache, reads as 0. The key is built with
            // the same day truncation, so any time of day on the date matches.
            if (buyer == null || !balances.TryGetValue(new BuyerAndDate(buyer, date), out pureBalance))
            {
                return 0;
            }

            // The stored value is returned negated. For example, a stored -150 is returned as 150.
            return -pureBalance;
        }

        public void UpdateBalances()
        {
            // On empty input this returns before Clear, so any balances from an earlier call stay
            // in the cache.
            if (buyersAndDates.IsEmpty()) return;

            balances.Clear();

            var buyersAndDatesByDate = buyersAndDates.GroupBy(buyerAndDate => buyerAndDate.Date.Date);
            foreach (var buyerAndDateByDate in buyersAndDatesByDate)
            {
                var humanFriendlyDate = buyerAndDateByDate.Key;
                // The service is asked about the day after the requested one: a pair for day D is
                // queried with D + 1 but stored under D.
                var queryDate = humanFriendlyDate.Date.AddDays(1);
                // Buyers whose user type maps to no account are dropped here, so they get no cache
                // entry and read as 0.
                foreach (var dayBuyerAccountPair in buyerAndDateByDate
                    .Select(buyerAndDate => new { Account = User.GetAccountByUserType(buyerAndDate.Buyer.UserType), Buyer = buyerAndDate.Buyer })
                    .Where(pair => pair.Account != null)
                    .GroupBy(pair => pair.Account)
                    .ToDictionary(group => group.Key, group => group.Select(pair => pair.Buyer).ToArray()))
                {
                    var account = dayBuyerAccountPair.Key;
                    var buyers = dayBuyerAccountPair.Value;
                    if (buyers.Length == 1)
                    {
                        var buyer = buyers.Single();
                        balances.Add(new BuyerAndDate(buyer, humanFriendlyDate), GetBuyerBalanceFromServer(buyer, account, queryDate));
                    }
                    else
                    {
                        var buyerBalances = GetAllBuyersBalancesFromServer(account, queryDate);
                        // If the bulk call fails, none of this account's buyers are stored, so all
                        // of them read as 0.
                        if (buyerBalances != null)
                            foreach (var buyer in buyers)
                            {
                                // A buyer absent from the bulk result is stored as 0.
                                balances.Add(new BuyerAndDate(buyer, humanFriendlyDate), buyerBalances.GetOrDefault(buyer, 0));
                            }
                    }
                }
            }
        }

        private decimal GetBuyerBalanceFromServer(User supplier, Account account, DateTime dateTime)
        {
            var operation = ServiceClientFactory.AccountingService.GetAccountBalanceForCounteragent(dateTime,
                        account, supplier);

            // Progress of the call is tied to the given owner control, or to the main form when
            // none was passed.
            var asyncHelper = new AsyncCallHelper<decimal?>(owner ?? MainFormInstance.MainForm);
            // A failed call and a null result both give 0, which cannot be told apart from a real
            // zero balance.
            if (!asyncHelper.Call(operation) || !asyncHelper.Value.HasValue)
                return 0;

            return asyncHelper.Value.Value;
        }

        private IDictionary<User, decimal> GetAllBuyersBalancesFromServer(Account account, DateTime dateTime)
        {
            var operation = ServiceClientFactory.EmployeesService.SelectAllUsersBalances(dateTime, account);
            var asyncHelper = new AsyncCallHelper<Dictionary<User, decimal>>(owner ?? MainFormInstance.MainForm);
            // Null signals failure to UpdateBalances, which then skips the whole account group.
            if (!asyncHelper.Call(operation) || asyncHelper.Value == null)
                return null;

            return asyncHelper.Value;
        }

        private readonly IReadOnlyCollection<BuyerAndDate> buyersAndDates;
        private readonly IDictionary<BuyerAndDate, decimal> balances = new Dictionary<BuyerAndDate, decimal>();
        private readonly Control owner;
    }
}
