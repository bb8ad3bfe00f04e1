/*
 * Gathers and shapes data for production print forms: the production document, the intake form and
 * OP-2. Header builders wrap store settings from PrintTemplateHeaderSettingsHelper, and extension
 * methods map document records to template rows. GetGoodRecords is the one step that keeps state:
 * it loads the goods list from the production service, then fills each row's unit and total cost
 * from a sliding-cost map cached in static fields by date; ResetCosts clears that cache. Every
 * service fetch here follows one pattern: with a parent control it goes through AsyncCallHelper
 * bound to that control, without one it calls CallSync, and success means a non-null result.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Documents;
using Brarovo.UI.PrintTemplates.Data.WriteOff;
using Brarovo.UI.PrintTemplates.Documents.DisassembleDocument;
using Brarovo.UI.PrintTemplates.Documents.IntakeForm;
using Brarovo.UI.PrintTemplates.Documents.M11;
using Brarovo.UI.PrintTemplates.Documents.OP12;
using Brarovo.UI.PrintTemplates.Documents.OP2;
using Brarovo.UI.PrintTemplates.Documents.OP21;
using Brarovo.UI.PrintTemplates.Documents.OP8;
using Brarovo.UI.PrintTemplates.Documents.OP9;
using Brarovo.UI.PrintTemplates.Documents.ProductionDocument;
using Brarovo.UI.PrintTemplates.Documents.SalesDocument;
using Brarovo.UI.PrintTemplates.Documents.Torg15;
using Brarovo.UI.PrintTemplates.Utils;
using DevExpress.Data;
using DevExpress.XtraEditors;
using Brarovo.Common.Models;
using Brarovo.Common.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.GuiCommon;
using Brarovo.Framework;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Attributes.JetBrains;

namespace Brarovo.UI
{
    public static class ProductionReportHelper
    {
        public static int MaxItemsForIntakeForm = 24;

        #region Print OP-2

        /// <summary>
        /// Static cost cache shared by all callers of GetGoodRecords; null means nothing is cached
        /// or the last fetch failed.
        /// </summary>
        private static Dictionary<Product, decimal> costs;

        /// <summary>
        /// Date the cached costs were loaded for; the cache is reused only when a later request has
        /// this exact DateTime value.
        /// </summary>
        private static DateTime costsDateTime;

        /// <summary>
        /// Clears the cost cache so the next GetGoodRecords call fetches costs again, even for the
        /// same date.
        /// </summary>
        public static void ResetCosts()
        {
            costs = null;
            costsDateTime = DateTime.MinValue;
        }

        [Pure]
        public static ProductionDocumentTemplateProperties GetProductionTemplateProperties(string docNumber, DateTime docDate, Store storeFrom, Store storeTo)
        {
            return new ProductionDocumentTemplateProperties(
                docNumber,
                docDate,
                PrintTemplateHeaderSettingsHelper.Create(storeFrom),
                PrintTemplateHeaderSettingsHelper.Create(storeTo)
            );
        }

        [Pure]
        public static IntakeFormTemplateProperties GetIntakeFormTemplateProperties(Store store, string docNumber, DateTime docDate)
        {
            return new IntakeFormTemplateProperties(PrintTemplateHeaderSettingsHelper.Create(store), docNumber, docDate);
        }

        [Pure]
        public static OP2TemplateProperties GetOP2TemplateProperties(Store store, DateTime docDate, string docNumber)
        {
            return new OP2TemplateProperties(PrintTemplateHeaderSettingsHelper.Create(store), docDate, docNumber, string.Empty);
        }

        public static IEnumerable<GoodRecord> GetGoodRecords(Control parent, Dictionary<Product, decimal> orderMap,
            Store store, DateTime dt)
        {
            var goodRecords = new List<GoodRecord>();

            // Nothing is fetched for a null store, and a failed goods call adds nothing; in both
            // cases the result is an empty list, never null.
            if (store != null && TryToGetGoodRecords(parent, orderMap, store, dt, out var goods))
            {
                goodRecords.AddRange(goods);

                // The cache is checked against the date only, not the store, so a second call with
                // the same dt reuses the costs fetched for the first call's store until ResetCosts
                // runs.
                if (costs == null || costsDateTime != dt)
                {
                    // The static field is passed as the out argument, so TryToGetCosts overwrites
                    // it directly. On failure it is left null and costsDateTime keeps its old
                    // value, so the next call tries again.
                    if (TryToGetCosts(parent, store, dt, out costs))
                    {
                        costsDateTime = dt;
                    }
                    else
                    {
                        costs = null;
                    }
                }

                if (costs != null)
                {
                    // Only rows whose product appears in the cost map are changed; the others keep
                    // the cost values they came with from the service. Example: amount 2.5 and
                    // unit cost 40 give CostWhole 100 after MoneyPrecisionMoneyRound.
                    foreach (GoodRecord record in goodRecords.Where(record => costs.ContainsKey(record.Product)))
                    {
                        record.CostForOne = costs[record.Product];
                        record.CostWhole = (record.Amount.GetValueOrFakeDefault() * costs[record.Product]).MoneyPrecisionMoneyRound();
                    }
                }
            }

            return goodRecords;
        }

        [Pure]
        public static Dictionary<Product, decimal> GetStoreBalance(Control parent, Store store, DateTime dt)
        {
            // Starts as an empty map so that a null store or a failed fetch still yields a
            // non-null, empty dictionary.
            Dictionary<Product, decimal> ingredientsMap = new Dictionary<Product, decimal>();

            if (store != null && TryToGetStoreBalance(parent, store, dt, out var balance))
            {
                // On success the balance's Amounts dictionary is returned in place of the empty
                // one.
                ingredientsMap = balance.Amounts;
            }

            return ingredientsMap;
        }

        private static bool TryToGetStoreBalance(Control parent, Store store, DateTime dt, out StoreBalance balance)
        {
            balance = null;

            // With a parent control the call runs through AsyncCallHelper tied to that control,
            // and Value is read only when Call reports success. Without a parent the call blocks
            // via CallSync.
            if (parent != null)
            {
                AsyncCallHelper<StoreBalance> helper =
                    new AsyncCallHelper<StoreBalance>(parent);
                IServiceMethodCall<StoreBalance> call =
                    ServiceClientFactory.StoreService.GetStoreBalance(dt, store);
                if (helper.Call(call))
                    balance = helper.Value;
            }
            else
            {
                balance = ServiceClientFactory.StoreService.GetStoreBalance(dt, store).CallSync();
            }

            // Success rests solely on a non-null balance, so a call that returns null counts as a
            // failure.
            return balance != null;
        }

        private static bool TryToGetGoodRecords(Control parent, Dictionary<Product, decimal> orderMap,
            Store store, DateTime dt, out List<GoodRecord> goods)
        {
            goods = null;

            // Same async-or-sync choice as TryToGetStoreBalance; orderMap is forwarded to the
            // service unchanged.
            if (parent != null)
            {
                AsyncCallHelper<List<GoodRecord>> helper =
                    new AsyncCallHelper<List<GoodRecord>>(parent);
                IServiceMethodCall<List<GoodRecord>> call =
                    ServiceClientFactory.ProductionService.GetGoodsList(dt, orderMap, store);
                if (helper.Call(call))
                    goods = helper.Value;
            }
            else
            {
                goods = ServiceClientFactory.ProductionService.GetGoodsList(dt, orderMap, store).CallSync();
            }

            return goods != null;
        }

        /// <summary>
        /// Get production costs from service
        /// </summary>
        /// <param name="parent">Parent form for async result</param>
        /// <param name="store">Store</param>
        /// <param name="dt">Date</param>
        /// <param name="costs">Production costs</param>
        /// <returns>Successful or not</returns>
        private static bool TryToGetCosts(Control parent, Store store, DateTime dt, out Dictionary<Product, decimal> costs)
        {
            costs = null;

            // The cost service takes a list of stores, so the single store is wrapped in a
            // one-element list.
            var storeList = new List<Store> { store };

            // Same parent-based async or sync choice; costs stays null unless the call returns a
            // map.
            if (parent != null)
            {
                AsyncCallHelper<Dictionary<Product, decimal>> helper =
                    new AsyncCallHelper<Dictionary<Product, decimal>>(parent);
                IServiceMethodCall<Dictionary<Product, decimal>> call =
                    ServiceClientFactory.StoreService.GetNonEstimatedSlidingProductCosts(dt, storeList);

                if (helper.Call(call))
                    costs = helper.Value;
            }
            else
            {
                costs = ServiceClientFactory.StoreService.GetNonEstimatedSlidingProductCosts(dt, storeList)
                                            .CallSync();
            }

            return costs != null;
        }

        public static ProductionDocumentTemplateDishItem ToProductionDishItem(this IncomingDocumentRecord rec, int i)
        {
            // The caller supplies the row number i; the container name and container amount come
            // from the record's Container.
            return new ProductionDocumentTemplateDishItem(
                i,
                rec.Product.Num,
                rec.Product.NameLocal,
                rec.Container.Name,
                rec.ContainerAmount,
                rec.Amount,
                rec.CostForOne,
                rec.CostWhole
            );
        }

        public static IntakeFormTemplateItem ToIntakeFormTemplateItem(this IncomingDocumentRecord rec,
                                                                      int i,
                                                                      decimal remainds)
        {
            // The printed quantity is the remainds argument, not the record's Amount; only the
            // product name and unit name come from the record.
            return new IntakeFormTemplateItem(
                i,
                rec.Product.NameLocal,
                rec.Product.MainUnit.NameLocal,
                remainds
            );
        }

        public static OP2TemplateItem ToOP2TemplateItem(this IncomingDocumentRecord rec, int i, decimal? weight = null)
        {
            // The line sum is Price times Amount rounded with MoneyPrecisionMoneyRound, e.g. price
            // 12.5 and amount 4 give 50. The two columns after it are always null, and weight
            // defaults to null unless the caller passes it.
            return
                new OP2TemplateItem(
                    i,
                    rec.Product.Num,
                    rec.Product.NameLocal,
                    rec.Amount,
                    rec.Price,
                    (rec.Price * rec.Amount).MoneyPrecisionMoneyRound(),
                    null,
                    null,
                    weight
                );
        }

        public static ProductionDocumentTemplateGoodItem ToProductionGoodItem(this GoodRecord rec)
        {
            // Amount and Remainder are nullable here and are unwrapped with GetValueOrFakeDefault;
            // the cost values are whatever the record holds, such as those filled in by
            // GetGoodRecords.
            return new ProductionDocumentTemplateGoodItem(
                rec.Number,
                rec.Product.Num,
                rec.Product.NameLocal,
                rec.Product.MainUnit.NameLocal,
                rec.Amount.GetValueOrFakeDefault(),
                rec.CostForOne,
                rec.CostWhole,
                rec.Remainder.GetValueOrFakeDefault()
            );
        }

        #endregion
    }
}
