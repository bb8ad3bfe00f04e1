using Brarovo.Data;
using Brarovo.Framework.Common.Currency;

namespace Brarovo.UI
{
	/// <summary>
	/// Запись о подразделении с расчетом процента в выплате.
	/// </summary>
    public class IssueMoneyDepartmentRecord
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="department">Подразделение.</param>
        public IssueMoneyDepartmentRecord(DepartmentEntity department)
        {
            this.Department = department;
        }

        /// <summary>
        /// Подразделение.
        /// </summary>
        public DepartmentEntity Department { get; private set; }

        /// <summary>
        /// Вычисленный процент в выплате.
        /// <remarks>из 100%</remarks>
        /// </summary>
        public decimal Percent { get; set; }

        /// <summary>
        /// Сумма выплаты.
        /// </summary>
        public decimal Sum { get; set; }

        /// <summary>
        /// Расчетать сумму для подразделения, по установленному проценту в выплате.
        /// </summary>
        /// <param name="total">Общая сумма.</param>
        public void CalculateSum(
            decimal total)
        {
            // A zero total gives a zero sum, avoiding any rounding. Example: 25% of 1000 gives
            // 250.
            this.Sum = total == 0
                        ? 0
						: CurrencyHelper.MoneyPrecisionMoneyRound(this.Percent * total / IssueMoneyDepartmentRecord.Percent100);
        }

        /// <summary>
        /// Расчетать процент в выплате.
        /// </summary>
        /// <param name="total">Общая сумма.</param>
        public void CalculatePercent(
			decimal total)
        {
            // A zero total gives zero percent instead of dividing by zero. Example: sum 250 of
            // 1000 gives 25.
            this.Percent = total == 0
                            ? 0
							: CurrencyHelper.MoneyPrecisionMoneyRound(this.Sum * IssueMoneyDepartmentRecord.Percent100 / total);
        }

        /// <summary>
        /// 100%.
        /// </summary>
        public const decimal Percent100 = 100;
    }
}
