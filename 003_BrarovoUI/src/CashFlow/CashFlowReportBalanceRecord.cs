/*
 * Carries a per-account balance map for the cash flow report, storing and returning the dictionary
 * reference passed to the constructor.
 */
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.CashFlow {
    public class CashFlowReportBalanceRecord {

        readonly IDictionary<Account, decimal> balances;

        public CashFlowReportBalanceRecord(IDictionary<Account, decimal> balances) {
            this.balances = balances;
        }

        public IDictionary<Account, decimal> Balances => balances;

    }
}
