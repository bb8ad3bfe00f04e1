/*
 * A calculator that prices every record at EVAL_ZERO and whose InitCalculator does nothing, for
 * use where no cost source exists.
 */
using Brarovo.Common.Interfaces;
using Brarovo.Data;

namespace Brarovo.UI.DocumentManager {
    internal class EmptyCostCalculator<TItem, TRecord> : IDocumentCostPriceCalculator<TItem, TRecord>
        where TItem : IItemWithCost
        where TRecord : IRecordWithCost<TItem> {
        public EvaluableDecimalValue GetCostForOne(TRecord record) { return EvaluableDecimalValue.EVAL_ZERO; }
        public EvaluableDecimalValue GetCostWhole(TRecord record) { return EvaluableDecimalValue.EVAL_ZERO; }
        public void InitCalculator() { }
    }
}
