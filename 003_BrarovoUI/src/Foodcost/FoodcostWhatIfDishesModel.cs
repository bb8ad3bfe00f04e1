/*
 * Holds the dish rows of the what-if foodcost view and keeps their manual prices in step with
 * ingredient price edits. Dishes come in as product-size keys, through the ingredients they use,
 * or by product group. MergeWithDataSource then swaps rows for ones built from server results.
 * RecalculateNewPricesOrMarkups forwards each ingredient change to every dish row, and a row
 * ignores ingredients it does not contain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Models;

namespace Brarovo.UI.Foodcost {
    internal sealed class FoodcostWhatIfDishesModel : FoodcostAbstractWhatIfSubModel {
        public FoodcostWhatIfDishesModel() {
            DataSource = new List<FoodcostWhatIfDishGridRecord>();
        }

        public FoodcostWhatIfDishesModel(FoodcostAbstractWhatIfSubModel model) : base(model) { }

        public FoodcostWhatIfDishesModel(IEnumerable<ProductSizeKey> dishes) : this() {
            AddNewRecordsBy(dishes);
        }

        /// <summary>
        /// Rows without a product are dropped, and rows with no matching server record are kept as
        /// they are. SingleOrDefault throws if two server records share a product and size.
        /// </summary>
        public void MergeWithDataSource(IReadOnlyCollection<FoodcostWhatIfDishRecord> records, bool accordingToVatSettings) {
             var newResult = new HashSet<FoodcostWhatIfDishGridRecord>();

            foreach (var gridRecord in DataSource.Cast<FoodcostWhatIfDishGridRecord>().Where(record => record.HasProduct)) {
                var current = records.SingleOrDefault(record => Equals(record.Dish.Product, gridRecord.Product)
                                                                && Equals(record.Dish.ProductSize, gridRecord.ProductSize));
                if (current == null) {
                    newResult.Add(gridRecord);
                } else {
                    var currentGridRecord = new FoodcostWhatIfDishGridRecord(current, accordingToVatSettings);
                    if (Equals(currentGridRecord, gridRecord)) { //не менялся ? - регистрируем старую цену
                        // A manually entered markup wins over a manually entered price when both
                        // flags are set, since the else branch is then skipped.
                        if (gridRecord.ManualPrice.IsMarkupManualEntered) {
                            currentGridRecord.ManualPrice.Markup = gridRecord.ManualPrice.Markup;
                        } else if (gridRecord.ManualPrice.IsValueManualEntered) {
                            currentGridRecord.ManualPrice.Value = gridRecord.ManualPrice.Value;
                        }
                    }
                    currentGridRecord.ManualPriceChanged += Record_ManualPriceChanged;
                    newResult.Add(currentGridRecord);
                }
            }
            // The new set replaces DataSource inside RaiseDataSourceChanged, and a manual price
            // change with a null argument is raised afterwards.
            RaiseDataSourceChanged(() => {
                DataSource = newResult;
                RaiseManualPriceChanged(null);
            });
        }

        public void AddDishesByIngredients(IEnumerable<Product> ingredients) {
            var dishes = FoodcostHelper.GetAddictedDishes(ingredients);
            if (dishes != null) {
                AddNewRecordsBy(dishes);
            }
        }
        
        /// <summary>
        /// An ingredient with no manual price is always handled as a recovery, so clearing its
        /// price undoes the earlier shift in each dish.
        /// </summary>
        public void RecalculateNewPricesOrMarkups(FoodcostWhatIfGridRecord ingredient, bool recover = false) {
            DataSource.Cast<FoodcostWhatIfDishGridRecord>().ForEach(
                    record => record.RecalculateManualPrice(ingredient, recover || !ingredient.ManualPrice.Value.HasValue));
        }

        public void RecalculateNewPricesOrMarkups(IEnumerable<FoodcostWhatIfGridRecord> ingredients) {
            ingredients.ForEach(record => RecalculateNewPricesOrMarkups(record, recover: true));
        }
        
        public override void AddNewRecordsBy(IEnumerable<ProductGroup> groups) {
            var products = FoodcostHelper.GetProductsBy(groups, ProductTypes, true);
            AddNewRecordsBy(products);
        }
        
        /// <summary>
        /// AddEmptyRecord is handed over as the new row's product-changed callback.
        /// </summary>
        protected override FoodcostWhatIfGridRecord CreateEmptyRecord() {
            return new FoodcostWhatIfDishGridRecord(AddEmptyRecord);
        }

        protected override FoodcostWhatIfGridRecord CreateRecordWithProduct(ProductSizeKey productSizeKey) {
            return new FoodcostWhatIfDishGridRecord(productSizeKey, () => RaiseDataSourceChanged(emptyAction));
        }

        /// <summary>
        /// The deleted rows are not passed on: the event carries null.
        /// </summary>
        protected override void ProcessDeletedRecords(IEnumerable<FoodcostWhatIfGridRecord> records) {
            RaiseRecordsDeleted(new EventArgs<IEnumerable<FoodcostWhatIfGridRecord>>(null));
        }
    }
}
