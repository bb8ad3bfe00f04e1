/*
 * Sends each record to an EvaluateCostCalculator for the record's store. That calculator is
 * created with no product filter and initialized on the first request for the store, then cached
 * for the life of this object. Records with a null store go to a shared empty calculator that
 * returns EVAL_ZERO. InitCalculator is empty because loading happens per store on demand.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Common.Interfaces;

namespace Brarovo.UI.DocumentManager {
    public class MultiStoreEvaluateCostCalculator<TItem, TRecord> : IDocumentCostPriceCalculator<TItem, TRecord>
    where TItem : IItemWithCost
        where TRecord : IRecordWithCost<TItem> {
        /// <summary>
        /// Static, so all instances of the same closed generic type share it; it holds no state.
        /// </summary>
        static readonly EmptyCostCalculator<TItem, TRecord> emptyCalculator = new EmptyCostCalculator<TItem, TRecord>();

        private readonly DateTime costPriceDate;
        private readonly DocumentType costPriceDocumentType;

        /// <summary>
        /// Калькуляторы себестоимости для разных складов
        /// </summary>
        private readonly Dictionary<Store, EvaluateCostCalculator<TItem, TRecord>> costCalculators = new Dictionary<Store, EvaluateCostCalculator<TItem, TRecord>>();

        public MultiStoreEvaluateCostCalculator(DateTime costPriceDate, DocumentType costPriceDocumentType) {
            this.costPriceDate = costPriceDate;
            this.costPriceDocumentType = costPriceDocumentType;
        }

        public EvaluableDecimalValue GetCostForOne(TRecord record) {
            return GetCostCalculatorFor(record.Store).GetCostForOne(record);
        }

        public EvaluableDecimalValue GetCostWhole(TRecord record) {
            return GetCostCalculatorFor(record.Store).GetCostWhole(record);
        }

        public void InitCalculator() { }

        private IDocumentCostPriceCalculator<TItem, TRecord> GetCostCalculatorFor(Store store) {
            if(store == null) {
                // A null store cannot be a dictionary key, so it is answered before any lookup.
                return emptyCalculator;
            } else if(!costCalculators.ContainsKey(store)) {
                var calculator = new EvaluateCostCalculator<TItem, TRecord>(store, costPriceDate, null, costPriceDocumentType);
                calculator.InitCalculator();
                // Cached only after loading, so a load that returned nothing stays cached with an
                // empty price map and is never retried.
                costCalculators[store] = calculator;
            }
            return costCalculators[store];
        }
    }
}
