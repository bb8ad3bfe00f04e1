/*
 * Holds one row of a cash balance report: its grouping type, label, cheque count and sum, plus a
 * way to get the sum's share of a total.
 */
namespace Brarovo.UI.CashBalanceReport
{
    internal class CashBalanceRecord
    {
        public CashBalanceRecord(ICashBalanceType recordType, string name, int chequeCount, decimal sum)
        {
            RecordType = recordType;
            Name = name;
            ChequeCount = chequeCount;
            Sum = sum;
        }

        public ICashBalanceType RecordType { get; set; }

        public string Name { get; set; }

        public int ChequeCount { get; set; }

        public decimal Sum { get; set; }

        public decimal CalculatePercentOfTotal(decimal total)
        {
            // A zero total returns 0 rather than dividing by zero. Otherwise a Sum of 25 out of a
            // total of 200 gives 12.5.
            if (total == decimal.Zero)
            {
                return decimal.Zero;
            }
            return new decimal(100)*Sum/total;
        }
    }
}
