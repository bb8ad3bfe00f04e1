using System;
using System.Collections.Generic;
using DevExpress.Data;

namespace Brarovo.UI.GroupSummaryAccumulator
{
    /// <summary>
    /// A group summary computed from two sums over the group's rows (a dividend and a divisor),
    /// combined by the given function; a group whose divisor sums to zero gives zero.
    /// </summary>
    public class CommonGroupAccumulator<T> : ICustomGroupAccumulator<T>
        where T : class
    {
        private readonly Func<T, decimal> divisorFieldFunc;
        private readonly Func<T, decimal> dividendFieldFunc;
        private readonly Func<decimal, decimal, decimal> resultFunc;

        public CommonGroupAccumulator(Func<T, decimal> divisorFieldFunc, Func<T, decimal> dividendFieldFunc, Func<decimal, decimal, decimal> resultFunc)
        {
            this.divisorFieldFunc = divisorFieldFunc;
            this.dividendFieldFunc = dividendFieldFunc;
            this.resultFunc = resultFunc;
        }

        public void ProcessCustomSummaryEvent(CustomSummaryEventArgs e, T data)
        {
            switch (e.SummaryProcess)
            {
                case CustomSummaryProcess.Start:
                    e.TotalValue = new Sums();
                    break;
                case CustomSummaryProcess.Calculate:
                    var sums = e.TotalValue as Sums;
                    if (sums != null && data != null)
                    {
                        sums.Divisor += divisorFieldFunc(data);
                        sums.Dividend += dividendFieldFunc(data);
                    }
                    break;
                case CustomSummaryProcess.Finalize:
                    var total = e.TotalValue as Sums;
                    e.TotalValue = total == null ? decimal.Zero : Result(total);
                    e.TotalValueReady = true;
                    break;
            }
        }

        public decimal CalculateAverageCost(IEnumerable<T> list)
        {
            var sums = new Sums();
            foreach (var item in list)
            {
                sums.Divisor += divisorFieldFunc(item);
                sums.Dividend += dividendFieldFunc(item);
            }
            return Result(sums);
        }

        private decimal Result(Sums sums)
        {
            return sums.Divisor == decimal.Zero ? decimal.Zero : resultFunc(sums.Dividend, sums.Divisor);
        }

        private sealed class Sums
        {
            public decimal Divisor;
            public decimal Dividend;
        }
    }
}
