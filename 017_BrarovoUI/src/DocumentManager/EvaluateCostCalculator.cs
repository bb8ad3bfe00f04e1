/*
 * Loads product cost prices from the store service in InitCalculator and then answers queries from
 * that map. The service call it uses depends on the document type. Per-unit cost is the loaded
 * price of the record's product, and whole cost multiplies that price by the record's amount. Any
 * product missing from the map prices at EVAL_ZERO. That covers every product before
 * InitCalculator runs, after a failed call, and for document types that load nothing.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Brarovo.Framework.Common;
using Brarovo.Common.Interfaces;
using Brarovo.UI.Common;
using Brarovo.Data;

namespace Brarovo.UI.DocumentManager {
    /// <summary>
    /// Калькулятор для расчета себестоимости продукции
    /// </summary>
    /// <typeparam name="TItem">Тип продукции по которой делается расчет</typeparam>
    /// <typeparam name="TRecord">Тип записи с продукцией по которой делается расчет</typeparam>
    internal class EvaluateCostCalculator<TItem, TRecord> : IDocumentCostPriceCalculator<TItem, TRecord>
        where TItem : IItemWithCost
        where TRecord : IRecordWithCost<TItem> {

        private readonly DateTime costPriceDate;
        private readonly DocumentType costPriceDocumentType;
        protected readonly Store costPriceStore;
        /// <summary>
        /// Passed to the service unchanged; null applies no filter here, while an empty collection
        /// makes LoadCosts return an empty map without calling the service.
        /// </summary>
        protected readonly ICollection<Product> costPriceProducts;
        /// <summary>
        /// Загруженные себестоимости
        /// </summary>
        private Dictionary<Product, EvaluableDecimalValue> costPrices = new Dictionary<Product, EvaluableDecimalValue>();

        /// <summary>
        /// Финал
        /// </summary>
        /// <param name="costPriceStore">Склад с которого получаются стоимости</param>
        /// <param name="costPriceDate">Дата на которую рассчитывается себестоимость</param>
        /// <param name="costPriceProducts">Список продуктов для которых рассчитывается себестоимость</param>
        /// <param name="costPriceDocumentType">Тип документа с которым работает калькулятор</param>
        public EvaluateCostCalculator(Store costPriceStore, DateTime costPriceDate, ICollection<Product> costPriceProducts, DocumentType costPriceDocumentType) {
            this.costPriceStore = costPriceStore;
            this.costPriceDate = costPriceDate;
            this.costPriceDocumentType = costPriceDocumentType;
            this.costPriceProducts = costPriceProducts;
        }

        public virtual EvaluableDecimalValue GetCostForOne(TRecord record) {
            return GetEvaluatedCostPrice(record.Product);
        }

        public virtual EvaluableDecimalValue GetCostWhole(TRecord record) {
            // Example: a loaded price of 12.50 and an amount of 4 give 50.00.
            return GetEvaluatedCostPrice(record.Product).Multiply(record.Amount);
        }

        private EvaluableDecimalValue GetEvaluatedCostPrice(Product product) {
            // A missing key returns EVAL_ZERO instead of throwing, so products the service did not
            // return still get a value.
            if(!costPrices.ContainsKey(product)) {
                return EvaluableDecimalValue.EVAL_ZERO;
            }
            return costPrices[product];
        }

        // оставлено для вызова в наследниках
        public virtual void InitCalculator() {
            // Replaces the whole map, so calling this again reloads everything from the service.
            costPrices = LoadCosts(costPriceDocumentType, costPriceStore, costPriceProducts, costPriceDate);
        }

        private static Dictionary<Product, EvaluableDecimalValue> LoadCosts(DocumentType type, Store store, ICollection<Product> products, DateTime date) {
            var result = new Dictionary<Product, EvaluableDecimalValue>();
            // Only a non-null empty collection skips the call; null is forwarded as is.
            if(products != null && products.IsEmpty()) {
                return result;
            }
            // Transformation, internal transfer and disassemble documents use the non-estimated
            // sliding costs, which arrive as plain decimals and are wrapped one by one.
            if(type.In(DocumentType.TRANSFORMATION_DOCUMENT, DocumentType.INTERNAL_TRANSFER, DocumentType.DISASSEMBLE_DOCUMENT)) {
                var asyncHelper = new AsyncCallHelper<Dictionary<Product, decimal>>();
                var stores = new List<Store>();
                // A null store becomes an empty store list rather than a list holding null.
                if(store != null) {
                    stores.Add(store);
                }
                var request =
                    ServiceClientFactory.StoreService.GetNonEstimatedSlidingProductCostsForProducts(date, stores, products);
                // If the call fails, result stays the empty map created above.
                if(asyncHelper.Call(request)) {
                    result = asyncHelper.Value.ToDictionary(pair => pair.Key,
                        pair => new EvaluableDecimalValue(pair.Value));
                }
            } else {
                IServiceMethodCall<Dictionary<Product, EvaluableDecimalValue>> request = null;
                // Production documents use ingredient-wise costs; write-off documents and returned
                // invoices use cost prices by date.
                if(Equals(type, DocumentType.PRODUCTION_DOCUMENT)) {
                    request = ServiceClientFactory.StoreService.GetIngredientWiseProductCostsForProducts(date, store,
                        products, false);
                } else if(type.In(DocumentType.WRITEOFF_DOCUMENT, DocumentType.RETURNED_INVOICE)) {
                    request = ServiceClientFactory.StoreService.GetCostPricesByDateForProducts(date, store, products,
                        false);
                }
                // Any other document type leaves request null, so nothing is loaded and the map
                // stays empty.
                if(request != null) {
                    var asyncHelper = new AsyncCallHelper<Dictionary<Product, EvaluableDecimalValue>>();
                    if(asyncHelper.Call(request)) {
                        result = asyncHelper.Value;
                    }
                }
            }
            return result;
        }
    }
}
