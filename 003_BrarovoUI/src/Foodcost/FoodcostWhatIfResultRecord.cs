/*
 * Holds one named row of what-if results: a total cost, a total profit and a cost change. It
 * derives the profit change as the negated cost change, and each change as a fraction of its own
 * total.
 */
using JetBrains.Annotations;

namespace Brarovo.UI.Foodcost {
    /// <summary>
    /// Запись в таблице с результатами опроса "что если".
    /// </summary>
    internal class FoodcostWhatIfResultRecord {
        public FoodcostWhatIfResultRecord(string name) {
            Name = name;
        }

        [UsedImplicitly]
        public string Name { get; set; }

        public decimal? TotalCost { get; set; }

        public decimal? TotalProfit { get; set; }

        [UsedImplicitly]
        public decimal? CostDelta { get; set; }

        [UsedImplicitly]
        public decimal? CostPercent {
            get {
                // Returns null when the total is null or zero, or the change is null, which avoids
                // dividing by zero. The computed delta equals CostDelta, so a cost of 200 with a
                // change of 10 gives 0.05.
                if (TotalCost == null || TotalCost == 0 && TotalCost != null || CostDelta == null) return null;
                var newValue = TotalCost + CostDelta;
                var delta = newValue - TotalCost;
                return delta / TotalCost;
            }
        }

        [UsedImplicitly]
        public decimal? ProfitDelta {
            // A cost change moves profit by the same amount in the opposite direction; a null
            // change stays null.
            get { return -CostDelta; }
        }

        [UsedImplicitly]
        public decimal? ProfitPercent {
            get {
                // Uses the same guard as CostPercent: profit 50 with a cost change of 10 gives a
                // ProfitDelta of -10 and a result of -0.2.
                if (TotalProfit == null || TotalProfit == 0 && TotalProfit != null || ProfitDelta == null) return null;
                var newValue = TotalProfit + ProfitDelta;
                var delta = newValue - TotalProfit;
                return delta / TotalProfit;
            }
        }
    }
}
