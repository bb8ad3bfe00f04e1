/*
 * One component row of the station card report, immutable after construction. Level and Num are
 * stored as passed, so any nesting depth or ordering the report shows depends on the caller;
 * amounts and sums come as separate in and out pairs.
 */
namespace Brarovo.UI.PrintTemplates.Reports.StationCard
{
    public class StationCardTemplateItem
    {
        public StationCardTemplateItem(int level, int num, string art, string name, string measureUnit, decimal amountIn, decimal amountOut, decimal sumIn, decimal sumOut)
        {
            Level = level;
            Num = num;
            Art = art;
            Name = name;
            MeasureUnit = measureUnit;
            AmountIn = amountIn;
            AmountOut = amountOut;
            SumIn = sumIn;
            SumOut = sumOut;
        }
        public int Level { get; }

        public int Num { get; }

        public string Art { get; }

        public string Name { get; }

        public string MeasureUnit { get; }

        public decimal AmountIn { get; }

        public decimal AmountOut { get; }

        public decimal SumIn { get; }

        public decimal SumOut { get; }
    }
}
