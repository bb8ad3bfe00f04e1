/*
 * Computes a group's custom summary as a percentage of an overall sum. Each Calculate step adds
 * dataFunction's value for one row. At Finalize, the group total times 100 is divided by the value
 * from sumFunction. sumFunction is called only at Finalize, so it must reflect the data at that
 * moment.
 */
using System;
using DevExpress.Data;

namespace Brarovo.UI.GroupSummaryAccumulator
{
    public class NormBySumGroupAccumulator<T> : ICustomGroupAccumulator<T>
        where T : class
    {
        private readonly Func<decimal> sumFunction;

        private readonly Func<T, decimal> dataFunction;

        public NormBySumGroupAccumulator(Func<decimal> sumFunction, Func<T, decimal> dataFunction)
        {
            this.sumFunction = sumFunction;
            this.dataFunction = dataFunction;
        }

        public void ProcessCustomSummaryEvent(CustomSummaryEventArgs e, T data)
        {
            if (e.SummaryProcess == CustomSummaryProcess.Start)
            {
                e.TotalValue = decimal.Zero;
            }
            else if (e.SummaryProcess == CustomSummaryProcess.Calculate)
            {
                // Start must have run first, because this cast needs a decimal already stored in
                // TotalValue.
                var totalValue = (decimal) e.TotalValue;
                totalValue += dataFunction(data);

                e.TotalValue = totalValue;
            }
            else if (e.SummaryProcess == CustomSummaryProcess.Finalize && e.TotalValue != null)
            {
                var total = sumFunction();

                // A zero overall sum gives 0 instead of dividing by zero. For example, rows 30 and
                // 20 with an overall sum of 200 give 50 * 100 / 200 = 25.
                if (total != decimal.Zero)
                {
                    var percent = (decimal) e.TotalValue * 100;
                    e.TotalValue = decimal.Divide(percent, total);
                }
                else
                {
                    e.TotalValue = 0;
                }

                e.TotalValueReady = true;
            }
        }
    }
}
