/*
 * Produces menu recommendations for dishes in a sales analysis by running one of several methodics
 * (ABC groups, Kasavana-Smith, Pavesic, or a complex mode combining them with ingredient price
 * data) and writing each decision to a log file. GetRecommendations is the entry point: it clears
 * old recommendations, loads foodcost data once, then FillRecommendations computes the period-wide
 * totals and thresholds that the per-dish methodics compare against. In the complex modes the ABC,
 * Kasavana and Pavesic results are first cached per dish in complexRecords, then merged into one
 * recommendation. After that, ingredient-based and price-change recommendations with detail texts
 * are added. The totals, thresholds and loaded foodcost data live in fields, so one instance
 * carries state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Common;
using Brarovo.UI.Foodcost;
using Brarovo.UI.Properties;

namespace Brarovo.UI.SalesAnalysis
{
    internal class SalesAnalysisRecommendationCalculator
    {
        /// <summary>
        /// Maps each dish record that has a Product to the foodcost records of the ingredients used
        /// in that dish. It stays null until LoadAndFillIngredientsData finds data, and
        /// FillRecommendations and HasFoodcostData both test that null.
        /// </summary>
        private IDictionary<AnalysisRecord, IEnumerable<FoodcostPriceDynamicsRecord>> dishesWithIngredients;
        // количество различных блюд
        private int dishCount;
        // суммарное кол-во проданных блюд за период
        private decimal totalAmount;
        //суммарная прибыль по всем блюдам
        private decimal totalProfit;
        //суммарная себестоимость
        private decimal totalCost;
        //итоговая сумма
        private decimal totalSum;

        //число, характеризующее минимальный порог прибыли, приносимый одной продажей данного блюда
        private decimal profitByOneMin; // = totalProfit / totalAmount;
        //число, характеризующее минимальное кол-во проданных блюд одного вида
        private decimal amountMin;
        // минимальный порог прибыли, приносимый ассортиментом: прибыль / кол-во различных блюд
        private decimal profitMin;
        // процент пищевой себестоимости: суммарная себестоимость / суммарный заработок (по всем блюдам)
        private decimal foodcostMin;
        /// <summary>
        /// Whole weeks between the research dates, truncated, handed to every cached complex
        /// record; it keeps its previous value when FillRecommendations runs without dates.
        /// </summary>
        private int weekCount;

        /// <summary>
        /// Gathers the decision trace during one GetRecommendations call and writes it out in that
        /// call's finally block.
        /// </summary>
        private readonly SalesAnalysisRecommendationLogger logger;
        /// <summary>
        /// Holds per-dish results of the ABC, Kasavana and Pavesic passes in the complex modes;
        /// AddRecommendation fills it and AnalyzeAndSetRecommendations consumes and clears it.
        /// </summary>
        private readonly IList<AnalysisComplexRecommendationRecord> complexRecords = new List<AnalysisComplexRecommendationRecord>();
        /// <summary>
        /// Lowest known price per ingredient with the supplier that offered it, built by
        /// LoadAndFillIngredientsData; Item2 can be null when only null prices were recorded for
        /// that product.
        /// </summary>
        private IDictionary<Product, Tuple<User, decimal?>> ingredientsMinPrices;
        /// <summary>
        /// True when every department used for the analysis has a VatAccumulator; it chooses
        /// whether ingredient prices are divided by the VAT coefficient in
        /// SetRecommendationsByIngredients.
        /// </summary>
        private bool accordingToVatSettings;
        /// <summary>
        /// Reads the corporation setting on every access and throws for any value other than the
        /// two VAT modes the price arithmetic handles, so an unsupported setting stops the
        /// ingredient pass rather than producing prices of unknown basis.
        /// </summary>
        private VatAccounting VatAccounting
        {
            get
            {
                var vatAccounting = CompanySetup.Corporation.VatAccounting;

                if (vatAccounting.NotIn(VatAccounting.VAT_INCLUDED_IN_PRICE, VatAccounting.VAT_NOT_INCLUDED_IN_PRICE))
                {
                    throw new UnsupportedEnumValueException<VatAccounting>(vatAccounting);
                }

                return vatAccounting;
            }
        }
        /// <summary>
        /// Lookup from an ABC group combination string to the recommendations that combination
        /// implies; built once in the constructor and read by SetRecommendationsByAbcAnalysis.
        /// </summary>
        private IDictionary<string, ISet<SalesAnalysisRecommendation>> recommendationsByGroups;
        /// <summary>
        /// Factors whose ABC groups are joined into the key string looked up in
        /// recommendationsByGroups; their order has to match the order used when the combination
        /// names were generated.
        /// </summary>
        public static readonly AnalysisFactorType[] RecommendationsFactors = { AnalysisFactorType.AMOUNT, AnalysisFactorType.SUM, AnalysisFactorType.PROFIT };

        /// <summary>
        /// Selects which branch SetRecommendations takes and gates almost every private method,
        /// each of which returns early when the current methodic does not apply to it.
        /// </summary>
        public SalesAnalysisRecommendationMethodic Methodic { get; set; }
        public IEnumerable<SalesAnalysisRecommendation> RecommendationFilter { get; set; }

        /// <summary>
        /// Builds the ABC group lookup immediately, so recommendationsByGroups is ready before any
        /// calculation runs.
        /// </summary>
        public SalesAnalysisRecommendationCalculator(SalesAnalysisRecommendationMethodic methodic, IEnumerable<SalesAnalysisRecommendation> recommendationFilter)
        {
            logger = new SalesAnalysisRecommendationLogger();

            Methodic = methodic;
            RecommendationFilter = recommendationFilter;

            InitRecommendations();
        }

        /// <summary>
        /// True only after foodcost data has been loaded; without it FillRecommendations does
        /// nothing.
        /// </summary>
        public bool HasFoodcostData => dishesWithIngredients != null;

        /// <summary>
        /// Runs the whole pipeline for one analysis: clearing, logger setup, one-time foodcost
        /// loading, then threshold calculation and recommendation assignment. filteredDataSource
        /// stays null when the source is empty, when foodcost data could not be loaded, or when no
        /// RecommendationFilter is set.
        /// </summary>
        public void GetRecommendations(DateTime baseDateFrom, DateTime baseDateTo, DateTime dateFrom, DateTime dateTo,
            ICollection<DepartmentEntity> departments, ICollection<ProductGroup> groups, ICollection<AnalysisRecord> dataSource,
            out ICollection<AnalysisRecord> filteredDataSource)
        {
            // The out parameter has to be assigned before the early return, so it starts as null.
            filteredDataSource = null;

            if (dataSource.IsEmpty())
            {
                return;
            }

            // When departments is null the chain or RMS department list is checked instead; an
            // empty department collection gives true, since All is vacuously satisfied.
            accordingToVatSettings = (departments ?? MultiDepartments.Instance.ChainOrRmsDepartments).All(
                department => department.VatAccumulator != null);

            try
            {
                // Clearing has to come first because recommendations from a previous run would
                // otherwise stay on the records and be counted by FilterDataSource.
                ClearRecommendations(dataSource);
                logger.InitLogger(baseDateFrom, baseDateTo, dateFrom, dateTo, departments, groups, Methodic);
                LoadAndFillIngredientsData(dataSource, baseDateFrom, baseDateTo, dateFrom, dateTo, departments);
                FillRecommendations(dataSource, out filteredDataSource, dateFrom, dateTo);
            }
            finally
            {
                // The log is written even when loading or calculation throws, so a partial trace
                // is still saved.
                logger.WriteToFile();
            }
        }

        /// <summary>
        /// Public so it can be rerun on a source using foodcost data loaded earlier; with null
        /// dates weekCount is not recomputed and keeps its last value.
        /// </summary>
        public void FillRecommendations(ICollection<AnalysisRecord> source, out ICollection<AnalysisRecord> filteredDataSource,
            DateTime? dateFrom = null, DateTime? dateTo = null)
        {
            filteredDataSource = null;

            // No recommendations are computed without ingredient data, even for the ABC or
            // Kasavana methodics that do not read it themselves.
            if (source.IsEmpty() || dishesWithIngredients == null)
            {
                return;
            }

            // Thresholds must be computed before SetRecommendations, since every methodic compares
            // per-dish values against these fields.
            CalculateGeneralParameters(source, dateFrom, dateTo);
            SetRecommendations(source);

            if (RecommendationFilter != null)
            {
                filteredDataSource = FilterDataSource(source);
            }
        }

        /// <summary>
        /// Sums the four factors over all records and derives the thresholds the Kasavana and
        /// Pavesic comparisons use; the Abc methodic needs none of them, so it skips this work.
        /// </summary>
        private void CalculateGeneralParameters(ICollection<AnalysisRecord> dataSource, DateTime? dateFrom, DateTime? dateTo)
        {
            // Skipping for Nothing leaves the old fields untouched, and SetRecommendations then
            // throws for Nothing because no switch case matches it.
            if (dataSource.IsEmpty() || Methodic.In(SalesAnalysisRecommendationMethodic.Abc, SalesAnalysisRecommendationMethodic.Nothing))
            {
                return;
            }

            dishCount = dataSource.Count;
            // Totals are reset because the same instance can be reused; null factor values count
            // as zero.
            totalAmount = totalProfit = totalCost = totalSum = 0;

            foreach (var record in dataSource)
            {
                totalAmount += record.GetValue(AnalysisFactorType.AMOUNT) ?? 0;
                totalProfit += record.GetValue(AnalysisFactorType.PROFIT) ?? 0;
                totalCost += record.GetValue(AnalysisFactorType.COST) ?? 0;
                totalSum += record.GetValue(AnalysisFactorType.SUM) ?? 0;
            }

            // Seventy percent of an even share of sales; with 10 dishes, (1 / 10) * 0.7 = 0.07, so
            // a dish with under 7% of total amount counts as weakly selling.
            amountMin = (1 / (decimal)dishCount) * 0.7m;
            // Average profit per sold portion; with totalProfit 500 and totalAmount 200 this gives
            // 2.5, and it falls back to 0 when totalAmount is zero.
            profitByOneMin = (totalProfit).SafeDivide(totalAmount) ?? 0;
            // dishCount cannot be zero here because the empty source returned above; with
            // totalProfit 500 over 10 dishes, profitMin is 50.
            profitMin = totalProfit / dishCount;
            // Share of cost in revenue across all dishes; cost 300 against sum 1000 gives 0.3, and
            // a zero totalSum gives 0.
            foodcostMin = (totalCost).SafeDivide(totalSum) ?? 0;

            LogGeneralParametersData();

            logger.AppendInfoFormat(string.Empty);

            if (dateFrom != null && dateTo != null)
            {
                // The day span is divided by 7 and truncated, so 20 days gives 2.857 and then 2
                // weeks.
                weekCount = (int)((dateTo - dateFrom)?.TotalDays / 7.0 ?? 0);
            }
        }

        /// <summary>
        /// Every record must be an AnalysisRecordProduct; Cast throws InvalidCastException for any
        /// other record type.
        /// </summary>
        public void ClearRecommendations(IEnumerable<AnalysisRecord> source)
        {
            source.Cast<AnalysisRecordProduct>().ForEach(record => record.Recommendations.Clear());
        }

        /// <summary>
        /// Each recommendation lists indexes into the combination-name array, and a combination
        /// name receives every recommendation whose list contains its index; names listed by no
        /// array get an empty set.
        /// </summary>
        private void InitRecommendations()
        {
            recommendationsByGroups = new Dictionary<string, ISet<SalesAnalysisRecommendation>>();
            var groups = new Dictionary<SalesAnalysisRecommendation, int[]>
            {
                { SalesAnalysisRecommendation.NeedLowCost, new[] { 1, 4, 5, 10, 12, 23 } },
                { SalesAnalysisRecommendation.NeedRemoveFromMenu, new[] { 26 } },
                { SalesAnalysisRecommendation.NeedStimulateSales, new[] { 3, 7, 8, 9, 14, 15, 16, 20, 21, 22 } }
            };

            // The names come from the same helper the ABC analysis uses for 3 factors, so they can
            // match the strings produced by GetFactorGroupsStr.
            var combinationNames = SalesAnalysisHelper.GetGroupCombinationNames(AnalysisType.Abc, 3).ToArray();

            for (var i = 0; i < combinationNames.Length; i++)
            {
                recommendationsByGroups[combinationNames[i]] = new HashSet<SalesAnalysisRecommendation>();

                foreach (var group in groups)
                {
                    // Index i is the position in the generated name order, so reordering the
                    // helper's output would move recommendations to other combinations.
                    if (group.Value.Contains(i))
                    {
                        recommendationsByGroups[combinationNames[i]].Add(group.Key);
                    }
                }
            }
        }

        /// <summary>
        /// Loads foodcost data only once per instance; later calls reuse the first result even if
        /// the dates or departments change.
        /// </summary>
        private void LoadAndFillIngredientsData(ICollection<AnalysisRecord> dataSource, DateTime baseDateFrom, DateTime baseDateTo,
            DateTime dateFrom, DateTime dateTo, ICollection<DepartmentEntity> departments)
        {
            if (dishesWithIngredients != null)
            {
                return;
            }

            // The research dates are passed both as the period bounds and to the prices source,
            // and VALUES is requested as the transaction source.
            var foodcostData = FoodcostHelper.GetPriceDynamicsData(null, baseDateFrom, baseDateTo, dateFrom, dateTo, departments,
                null, new FoodcostPricesSource(dateFrom, dateTo, true, true), FoodcostTransactionSource.VALUES, 0);

            // When no data is returned, dishesWithIngredients stays null, so FillRecommendations
            // later returns without recommendations.
            if (foodcostData == null)
            {
                return;
            }

            // Records without a Product are left out, so only dishes with a product become keys of
            // the lookup.
            dishesWithIngredients = dataSource
                .Where(analysisRecord => analysisRecord.Product != null)
                .ToDictionary(analysisRecord => analysisRecord, analysisRecord => GetDishIngredients(analysisRecord.Product,
                    foodcostData.Records));

            // For each product, keeps the supplier and price with the lowest price. Null prices
            // are placed last, so a null price is chosen only when no real price exists.
            ingredientsMinPrices = foodcostData.MinPrices
                .GroupBy(minPrice => minPrice.Product)
                .ToDictionary(group => group.Key, group => group.ToList()
                    .OrderBy(item => item.Price == null)
                    .ThenBy(item => item.Price)
                    .Select(item => new Tuple<User, decimal?>(item.Supplier, item.Price))
                    .FirstOrDefault());
        }

        /// <summary>
        /// An ingredient record belongs to a dish when any of its dish links points to that dish's
        /// product; the result is materialised so the filter runs once.
        /// </summary>
        private static IEnumerable<FoodcostPriceDynamicsRecord> GetDishIngredients(Product dish, IEnumerable<FoodcostPriceDynamicsRecord> foodcostData)
        {
            return foodcostData
                .Where(rec => rec.Dishes.Select(recordDish => recordDish.Dish.Product).Contains(dish))
                .ToArray();
        }

        /// <summary>
        /// Each single methodic applies its setter to every record; the two complex modes share one
        /// routine that reads Methodic itself to decide whether exclusion filtering happens.
        /// </summary>
        private void SetRecommendations(ICollection<AnalysisRecord> dataSource)
        {
            switch (Methodic)
            {
                case SalesAnalysisRecommendationMethodic.Abc:
                    dataSource.Cast<AnalysisRecordProduct>().ForEach(SetRecommendationsByAbcAnalysis);
                    break;
                case SalesAnalysisRecommendationMethodic.Kasavana:
                    dataSource.Cast<AnalysisRecordProduct>().ForEach(SetRecommendationsByKasavanaMethodic);
                    break;
                case SalesAnalysisRecommendationMethodic.Pavesic:
                    dataSource.Cast<AnalysisRecordProduct>().ForEach(SetRecommendationsByPavesicMethodic);
                    break;
                // Complex and ComplexExclusion reach the same method; the difference between them
                // is handled inside it through GetRecordsToSetRecommendations.
                case SalesAnalysisRecommendationMethodic.Complex:
                    SetComplexExclusionRecommendations(dataSource);
                    break;
                case SalesAnalysisRecommendationMethodic.ComplexExclusion:
                    SetComplexExclusionRecommendations(dataSource);
                    break;
                default:
                    throw new UnsupportedEnumValueException<SalesAnalysisRecommendationMethodic>(Methodic);
            }
        }

        /// <summary>
        /// Runs the complex pipeline: logs dishes without positive profit and sum, applies ABC,
        /// Kasavana and Pavesic to the remaining dishes, merges their cached results, then adds
        /// ingredient and price-change recommendations. Dishes failing
        /// CheckRecordForComplexRecommendation get nothing at any stage.
        /// </summary>
        private void SetComplexExclusionRecommendations(ICollection<AnalysisRecord> dataSource)
        {
            if (!Methodic.In(SalesAnalysisRecommendationMethodic.Complex, SalesAnalysisRecommendationMethodic.ComplexExclusion) ||
                dataSource.IsEmpty())
            {
                return;
            }

            // These are the dishes whose profit or sum is zero, negative or null; they are only
            // logged here and filtered again at each later stage.
            var excludedRecords = dataSource.Where(record => !CheckRecordForComplexRecommendation(record)).ToArray();

            if (excludedRecords.Any())
            {
                foreach (var excludedRecord in excludedRecords)
                {
                    var gain = excludedRecord.GetValue(AnalysisFactorType.PROFIT);
                    var sum = excludedRecord.GetValue(AnalysisFactorType.SUM);
                    logger.AppendInfoFormat("Skip dish {0} because of gain ({1}) or profit ({2}) <= 0.",
                        excludedRecord.Description, sum.GetStringValue(), gain.GetStringValue());
                }

                logger.AddSeparatorString();
            }

            // Сначала выставляем по ABC рекомендации, потому что вдруг блюдо не попадет по условию попадания в группы,
            // а потом блюду ничего не выставится, некоторым методикам нужен минимальный объем продаж и при этом заработок
            // больше 0, если блюдо попадет по подходящих группам ABC, то ей выставятся нужные рекомендации.
            logger.AppendInfoFormat("Start ABC methodic.");
            // With the complex methodic the ABC setter caches its result through AddRecommendation
            // rather than setting it on the record.
            dataSource.Cast<AnalysisRecordProduct>().Where(CheckRecordForComplexRecommendation).ForEach(SetRecommendationsByAbcAnalysis);

            logger.AppendInfoFormat("Start Kasava-Smith methodic.");

            // In ComplexExclusion only dishes picked by the percentile split take part in
            // Kasavana; in Complex every dish does.
            IEnumerable<AnalysisRecordProduct> kasavanaRecords = Methodic == SalesAnalysisRecommendationMethodic.ComplexExclusion
                ? GetRecordsToSetRecommendations(dataSource, true)
                : dataSource.Cast<AnalysisRecordProduct>();

            // The profit and sum check is applied again because the percentile selection does not
            // exclude non-positive dishes.
            kasavanaRecords.Where(CheckRecordForComplexRecommendation).ForEach(SetRecommendationsByKasavanaMethodic);

            logger.AppendInfoFormat("Start Pavesic methodic.");

            // The same choice as for Kasavana, with the Pavesic factors (foodcost percent and
            // margin) used for the percentile split.
            IEnumerable<AnalysisRecordProduct> pavesicRecords = Methodic == SalesAnalysisRecommendationMethodic.ComplexExclusion
                ? GetRecordsToSetRecommendations(dataSource, false)
                : dataSource.Cast<AnalysisRecordProduct>();

            pavesicRecords.Where(CheckRecordForComplexRecommendation).ForEach(SetRecommendationsByPavesicMethodic);

            logger.AppendInfoFormat("Start analyze ABC, Kasava-Smith, Pavesic methodics result.");

            // Must follow all three methodic passes, since it merges the cached results and then
            // empties the cache.
            AnalyzeAndSetRecommendations();

            logger.AppendInfoFormat("Start calculate recommendations with details.");

            // Ingredient and price-change details are added after the merge so that the
            // remove-from-menu result of the merge can be checked first.
            foreach (var record in dataSource.Where(CheckRecordForComplexRecommendation).Cast<AnalysisRecordProduct>())
            {
                // A dish marked for removal gets no ingredient or price-change details, because
                // those would advise keeping it.
                if (record.Recommendations.ContainsKey(SalesAnalysisRecommendation.NeedRemoveFromMenu))
                {
                    logger.AppendInfoFormat("Skip dish {0} because it has recommendation {1}",
                        record.Description, SalesAnalysisRecommendation.NeedRemoveFromMenu);
                    continue;
                }

                SetRecommendationsByIngredients(record);
                SetLowPriceRecomendationsIfNeed(record);
            }
        }

        /// <summary>
        /// Turns each cached per-dish set of methodic results into at most one recommendation; a
        /// null result is only logged, so that dish gets no merged recommendation.
        /// </summary>
        private void AnalyzeAndSetRecommendations()
        {
            if (!Methodic.In(SalesAnalysisRecommendationMethodic.Complex, SalesAnalysisRecommendationMethodic.ComplexExclusion) ||
                complexRecords.IsEmpty())
            {
                return;
            }

            //пункт 3.2 и 3.3 сложного метода
            foreach (var record in complexRecords)
            {
                logger.AppendInfoFormat("Dish: {0}.", record.Record.Description);

                // AddRecommendation is called without a methodic argument, so this time the
                // recommendation is applied to the record rather than cached again.
                var recommendation = record.GetRecommendationToSet();

                if (recommendation == null)
                {
                    logger.AppendInfoFormat(
                        "Can't set a recommendation, because at least two out of three methodics should have the same recommendations (for {0} and {1})",
                        SalesAnalysisRecommendation.NeedLowCost, SalesAnalysisRecommendation.NeedStimulateSales);
                    logger.AppendInfoFormat(
                        "It must has {0} by ABC-analysis, sales amount per week must be less or equal {3} and {1} less or equal {2}%",
                        SalesAnalysisRecommendation.NeedRemoveFromMenu, AnalysisFactorType.PROFIT_PERCENT, 0.100m, 1m);

                    continue;
                }

                AddRecommendation(record.Record, recommendation);
            }

            // Clearing keeps a later run of the same instance from merging stale results into new
            // records.
            complexRecords.Clear();
        }

        /// <summary>
        /// Outside the complex modes every record passes; inside them both profit and sum must be
        /// strictly positive, and a null value fails because lifted comparisons with null are
        /// false.
        /// </summary>
        private bool CheckRecordForComplexRecommendation(AnalysisRecord analysisRecord)
        {
            if (!Methodic.In(SalesAnalysisRecommendationMethodic.Complex, SalesAnalysisRecommendationMethodic.ComplexExclusion))
            {
                return true;
            }

            var gain = analysisRecord.GetValue(AnalysisFactorType.PROFIT);
            var sum = analysisRecord.GetValue(AnalysisFactorType.SUM);

            return gain > 0 && sum > 0;
        }

        /// <summary>
        /// Chooses the records taking part in one methodic in ComplexExclusion: each record is
        /// split by a main factor and by a minor factor against the period thresholds, and only
        /// records selected by both percentile passes are returned.
        /// </summary>
        private IEnumerable<AnalysisRecordProduct> GetRecordsToSetRecommendations(ICollection<AnalysisRecord> dataSource, bool isKasavana)
        {
            if (!Methodic.In(SalesAnalysisRecommendationMethodic.Complex, SalesAnalysisRecommendationMethodic.ComplexExclusion))
            {
                return Enumerable.Empty<AnalysisRecordProduct>();
            }

            // Records above a threshold go into the first dictionary of a pair and the rest into
            // the second, so each record lands in exactly one of each pair.
            var mainPercentileRecordsByMainFactor = new Dictionary<AnalysisRecordProduct, decimal>();
            var minorPercentileRecordsByMainFactor = new Dictionary<AnalysisRecordProduct, decimal>();
            var mainPercentileRecordsByMinorFactor = new Dictionary<AnalysisRecordProduct, decimal>();
            var minorPercentileRecordsByMinorFactor = new Dictionary<AnalysisRecordProduct, decimal>();

            foreach (var record in dataSource.Cast<AnalysisRecordProduct>())
            {
                var amount = record.GetValue(AnalysisFactorType.AMOUNT) ?? 0;
                var sum = record.GetValue(AnalysisFactorType.SUM) ?? 0;
                var cost = record.GetValue(AnalysisFactorType.COST) ?? 0;

                decimal mainFactorValue;
                decimal mainLimit;
                decimal minorFactorValue;
                decimal minorLimit;

                // Kasavana uses the sales share against amountMin and margin per portion against
                // profitByOneMin; with amount 30 of totalAmount 200, the share is 0.15, which
                // exceeds an amountMin of 0.07.
                if (isKasavana)
                {
                    // A zero totalAmount or amount gives 0 through the SafeDivide fallbacks rather
                    // than throwing.
                    mainFactorValue = amount.SafeDivide(totalAmount) ?? 0;
                    mainLimit = amountMin;
                    minorFactorValue = (sum - cost).SafeDivide(amount) ?? 0;
                    minorLimit = profitByOneMin;
                }
                else
                {
                    // Pavesic uses the record's foodcost percent against foodcostMin and the
                    // absolute margin sum - cost against profitMin.
                    mainFactorValue = record.GetValue(AnalysisFactorType.FOODCOST_PERCENT) ?? 0;
                    mainLimit = foodcostMin;
                    minorFactorValue = sum - cost;
                    minorLimit = profitMin;
                }

                // A value equal to the limit counts as low, since only strictly greater values go
                // into the high dictionary.
                if (mainFactorValue > mainLimit)
                {
                    mainPercentileRecordsByMainFactor.Add(record, mainFactorValue);
                }
                else
                {
                    minorPercentileRecordsByMainFactor.Add(record, mainFactorValue);
                }

                if (minorFactorValue > minorLimit)
                {
                    mainPercentileRecordsByMinorFactor.Add(record, minorFactorValue);
                }
                else
                {
                    minorPercentileRecordsByMinorFactor.Add(record, minorFactorValue);
                }
            }

            var mainParameter = $"{(isKasavana ? "The lower sales amount limit (amountMin)" : "The lower foodcost limit (foodcostMin)")} {(isKasavana ? amountMin : foodcostMin)}";
            var minorParameter = $"{(isKasavana ? "The lower profits limit from one dish sales (profitByOneMin)" : "The lower profit limit (profitMin)")} {(isKasavana ? profitByOneMin : profitMin)}";

            // Intersect keeps only records chosen for both the main and the minor factor; a record
            // selected for only one of them does not take part.
            var filteredRecords = GetRecordsByPercentile(mainPercentileRecordsByMainFactor, minorPercentileRecordsByMainFactor, mainParameter)
                .Intersect(GetRecordsByPercentile(mainPercentileRecordsByMinorFactor, minorPercentileRecordsByMinorFactor, minorParameter)).ToArray();

            logger.AppendInfoFormat("Result records which will be used for setting recommendations");

            foreach (var filteredRecord in filteredRecords)
            {
                logger.AppendInfoFormat(filteredRecord.Description);
            }

            return filteredRecords;
        }

        /// <summary>
        /// Keeps the upper half of the high group and the lower half of the low group, each sorted
        /// by value descending; with 5 high records (int)(5 * 0.5) = 2, so the top 2 are kept, and
        /// with 5 low records the ones at positions 2, 3 and 4 are kept.
        /// </summary>
        private IEnumerable<AnalysisRecordProduct> GetRecordsByPercentile(IDictionary<AnalysisRecordProduct, decimal> highRecords,
            IDictionary<AnalysisRecordProduct, decimal> lowRecords, string parameter)
        {
            if (!Methodic.In(SalesAnalysisRecommendationMethodic.Complex, SalesAnalysisRecommendationMethodic.ComplexExclusion))
            {
                return Enumerable.Empty<AnalysisRecordProduct>();
            }

            // Both dictionaries are rebuilt in descending order, so the positional counters below
            // pick the largest and smallest values.
            highRecords = OrderByDescending(highRecords);
            lowRecords = OrderByDescending(lowRecords);

            logger.AppendInfoFormat(parameter);
            logger.AppendInfoFormat("Top {0}% records:", 50.0m);

            var upperPercentile = new List<AnalysisRecordProduct>();
            // The cast truncates, so a group of 1 record gives 0 and none of its records is taken
            // from the top half.
            var countOfHighPercentile = (int)(highRecords.Count * 0.5m);
            var countOfLowPercentile = (int)(lowRecords.Count * 0.5m);

            var recordCounter = 0;

            foreach (var record in highRecords.Keys)
            {
                // The loop continues over the remaining keys but only adds records while the
                // counter is below the cutoff.
                if (recordCounter++ >= countOfHighPercentile)
                {
                    continue;
                }

                logger.AppendInfoFormat(record.Description);
                upperPercentile.Add(record);
            }

            logger.AppendInfoFormat(string.Empty);
            logger.AppendInfoFormat("Bottom {0}% records:", 50.0m);

            recordCounter = 0;

            var bottomPercentile = new List<AnalysisRecordProduct>();

            // The counter advances inside the predicate, so the first countOfLowPercentile records
            // are skipped and every later one is taken; this relies on the sequence being
            // enumerated once.
            foreach (var record in lowRecords.Keys.Where(_ => recordCounter++ >= countOfLowPercentile))
            {
                logger.AppendInfoFormat(record.Description);
                bottomPercentile.Add(record);
            }

            logger.AppendInfoFormat(string.Empty);

            // The two halves do not overlap because each record sits in only one of the two input
            // dictionaries.
            return upperPercentile.Concat(bottomPercentile);
        }

        /// <summary>
        /// Later positional selection assumes the returned dictionary enumerates its keys in the
        /// order they were inserted here.
        /// </summary>
        private static IDictionary<AnalysisRecordProduct, decimal> OrderByDescending(IDictionary<AnalysisRecordProduct, decimal> records)
        {
            return records.OrderByDescending(pair => pair.Value).ToDictionary(pair => pair.Key, pair => pair.Value);
        }

        // Считаем по ABC анализу
        private void SetRecommendationsByAbcAnalysis(AnalysisRecordProduct analysisRecord)
        {
            // Looks up the record's ABC group combination and applies every recommendation mapped
            // to it; a blank combination string adds nothing, and a non-blank string missing from
            // the lookup throws KeyNotFoundException from the dictionary indexer.
            if (recommendationsByGroups == null ||
                Methodic.NotIn(SalesAnalysisRecommendationMethodic.Abc, SalesAnalysisRecommendationMethodic.Complex, SalesAnalysisRecommendationMethodic.ComplexExclusion))
            {
                return;
            }

            var factorGroupsString = analysisRecord.GetFactorGroupsStr(RecommendationsFactors);

            if (factorGroupsString.IsNullOrWhiteSpace())
            {
                return;
            }

            // The log line repeats for each recommendation of the group, and an empty set adds
            // nothing.
            foreach (var recommendation in recommendationsByGroups[factorGroupsString])
            {
                logger.AppendInfoFormat("Dish: {0} is in {1} groups.", analysisRecord.Description, factorGroupsString);
                AddRecommendation(analysisRecord, recommendation, methodicParam: SalesAnalysisRecommendationMethodic.Abc);
            }
        }

        //Расчитываем показатели по Касавану-Смиту
        private void SetRecommendationsByKasavanaMethodic(AnalysisRecordProduct analysisRecord)
        {
            // Compares the dish's share of sold portions and its margin per portion with amountMin
            // and profitByOneMin. Example: amountPart 0.15 > 0.07 with profitByOne 2 < 2.5 gives
            // NeedLowCost, while amountPart 0.05 with profitByOne 3 gives NeedStimulateSales.
            if (Methodic.NotIn(SalesAnalysisRecommendationMethodic.Kasavana, SalesAnalysisRecommendationMethodic.Complex, SalesAnalysisRecommendationMethodic.ComplexExclusion))
            {
                return;
            }

            var amount = analysisRecord.GetValue(AnalysisFactorType.AMOUNT);
            // A null or zero totalAmount makes amountPart null, and every comparison below is then
            // false, so no recommendation is chosen.
            var amountPart = amount.SafeDivide(totalAmount);
            var sum = analysisRecord.GetValue(AnalysisFactorType.SUM);
            var cost = analysisRecord.GetValue(AnalysisFactorType.COST);
            var profitByOne = (sum - cost).SafeDivide(amount);

            logger.AppendInfoFormat("Dish: {0}", analysisRecord.Description);
            logger.AppendInfoFormat("Sales amount (amount): {0}", amount.GetStringValue());
            logger.AppendInfoFormat("Sales amount part (amount / totalAmount = amountPart): {0} / {1} = {2}", amount.GetStringValue(), totalAmount, amountPart.GetStringValue());
            logger.AppendInfoFormat("Gain: {0}", sum.GetStringValue());
            logger.AppendInfoFormat("Cost: {0}", cost.GetStringValue());
            logger.AppendInfoFormat("Profit by one dish sales ((gain - cost) / amount) = profitByOne: ({0} - {1}) / {2} = {3}", sum.GetStringValue(), cost.GetStringValue(), amount.GetStringValue(), profitByOne.GetStringValue());

            SalesAnalysisRecommendation recommendation = null;
            var isDecisionNotMade = false;

            // Only strict comparisons are used, so a value equal to either threshold, or a dish
            // high on both measures, falls into the no-decision branch.
            if (amountPart > amountMin && profitByOne < profitByOneMin)
            {
                logger.AppendInfoFormat("amountPart: {0} > amountMin: {1} && profitByOne: {2} < profitByOneMin: {3}",
                        amountPart, amountMin, profitByOne, profitByOneMin);
                recommendation = SalesAnalysisRecommendation.NeedLowCost;
            }
            else if (amountPart < amountMin && profitByOne > profitByOneMin)
            {
                logger.AppendInfoFormat("amountPart: {0} < amountMin: {1} && profitByOne: {2} > profitByOneMin: {3}",
                    amountPart, amountMin, profitByOne, profitByOneMin);
                recommendation = SalesAnalysisRecommendation.NeedStimulateSales;
            }
            else if (amountPart < amountMin && profitByOne < profitByOneMin)
            {
                logger.AppendInfoFormat("amountPart: {0} < amountMin: {1} && profitByOne: {2} < profitByOneMin: {3}",
                    amountPart, amountMin, profitByOne, profitByOneMin);
                recommendation = SalesAnalysisRecommendation.NeedRemoveFromMenu;
            }
            else
            {
                isDecisionNotMade = true;
                logger.AppendInfoFormat("No one of conditions does not match. Recommendation will not be set");
            }

            // The separator is added only for the no-decision case, because AddRecommendation adds
            // its own separator.
            if (isDecisionNotMade)
            {
                logger.AddSeparatorString();
            }

            if (recommendation != null)
            {
                AddRecommendation(analysisRecord, recommendation, methodicParam: SalesAnalysisRecommendationMethodic.Kasavana);
            }
        }

        //Расчитываем показатели по Павезику
        private void SetRecommendationsByPavesicMethodic(AnalysisRecordProduct analysisRecord)
        {
            // Compares the dish's foodcost ratio with foodcostMin and its absolute margin with
            // profitMin. Example with foodcostMin 0.3 and profitMin 50: foodcost 0.4 and margin 60
            // gives NeedLowCost, 0.2 and 40 gives NeedStimulateSales, 0.4 and 40 gives
            // NeedRemoveFromMenu, and 0.2 with 60 gives no decision.
            if (Methodic.NotIn(SalesAnalysisRecommendationMethodic.Pavesic, SalesAnalysisRecommendationMethodic.Complex, SalesAnalysisRecommendationMethodic.ComplexExclusion))
            {
                return;
            }

            var sum = analysisRecord.GetValue(AnalysisFactorType.SUM);
            var cost = analysisRecord.GetValue(AnalysisFactorType.COST);
            // A null or zero sum makes foodcost null, so every branch fails and nothing is set.
            var foodcost = cost.SafeDivide(sum);
            var profitByOne = sum - cost;

            logger.AppendInfoFormat("Dish: {0}", analysisRecord.Description);
            logger.AppendInfoFormat("Foodcost (cost / gain = foodcost): {0} / {1} = {2}", cost.GetStringValue(), sum.GetStringValue(), foodcost.GetStringValue());
            logger.AppendInfoFormat("Profit by one dish (gain - cost = profitByOne): {0} / {1} = {2}", sum.GetStringValue(), cost.GetStringValue(), profitByOne.GetStringValue());

            SalesAnalysisRecommendation recommendation = null;
            var isDecisionNotMade = false;

            // Ties with either threshold also reach the else branch, because all comparisons are
            // strict.
            if (foodcost > foodcostMin && profitByOne > profitMin)
            {
                logger.AppendInfoFormat("foodcost: {0} > foodcostMin: {1} && profitByOne: {2} > profitMin: {3}",
                    foodcost, foodcostMin, profitByOne, profitMin);
                recommendation = SalesAnalysisRecommendation.NeedLowCost;
            }
            else if (foodcost < foodcostMin && profitByOne < profitMin)
            {
                logger.AppendInfoFormat("foodcost: {0} < foodcostMin: {1} && profitByOne: {2} < profitMin: {3}",
                    foodcost, foodcostMin, profitByOne, profitMin);
                recommendation = SalesAnalysisRecommendation.NeedStimulateSales;
            }
            else if (foodcost > foodcostMin && profitByOne < profitMin)
            {
                logger.AppendInfoFormat("foodcost: {0} > foodcostMin: {1} && profitByOne: {2} < profitMin: {3}",
                    foodcost, foodcostMin, profitByOne, profitMin);
                recommendation = SalesAnalysisRecommendation.NeedRemoveFromMenu;
            }
            else
            {
                isDecisionNotMade = true;
                logger.AppendInfoFormat("No one of conditions does not match. Recommendation will not be set");
            }

            if (isDecisionNotMade)
            {
                logger.AddSeparatorString();
            }

            if (recommendation != null)
            {
                AddRecommendation(analysisRecord, recommendation, methodicParam: SalesAnalysisRecommendationMethodic.Pavesic);
            }
        }

        /// <summary>
        /// For each ingredient making up at least 5% of the dish cost, estimates the saving from
        /// buying at the lowest known price and the cost rise against the base period, and collects
        /// detail texts keyed by product. Only recommendations that receive at least one detail are
        /// added to the record.
        /// </summary>
        private void SetRecommendationsByIngredients(AnalysisRecordProduct analysisRecord)
        {
            if (Methodic.NotIn(SalesAnalysisRecommendationMethodic.Complex, SalesAnalysisRecommendationMethodic.ComplexExclusion) || dishesWithIngredients == null)
            {
                return;
            }

            var cost = analysisRecord.GetValue(AnalysisFactorType.COST);
            var amount = analysisRecord.GetValue(AnalysisFactorType.AMOUNT);
            var averageCost = analysisRecord.GetValue(AnalysisFactorType.COST_PER_ONE);

            // One detail map per possible recommendation; products are keys, so a product adds at
            // most one text to each map.
            var details = new Dictionary<SalesAnalysisRecommendation, Dictionary<Product, string>>
            {
                { SalesAnalysisRecommendation.NeedChangeSupplier, new Dictionary<Product, string>() },
                { SalesAnalysisRecommendation.NeedLowCost, new Dictionary<Product, string>() }
            };

            logger.AppendInfoFormat("Dish: {0}", analysisRecord.Description);
            logger.AppendInfoFormat("Cost: {0}", cost.GetStringValue());
            logger.AppendInfoFormat("Sales amount (amount): {0}", amount.GetStringValue());
            logger.AppendInfoFormat("Dish average cost (averageCost): {0}", averageCost.GetStringValue());

            // The indexer needs the record to be a key, which holds only for records that had a
            // Product when the lookup was built.
            var ingredients = dishesWithIngredients[analysisRecord].ToArray();

            logger.AppendInfoFormat(ingredients.IsEmpty()
                ? "There is no foodcost information about ingredients for that dish. Recommendations will not be set."
                : "Calculate recommendations by ingredients.");

            foreach (var ingredient in ingredients)
            {
                // The percentage is stored as a fraction, so 0.04 is skipped and 0.05 is kept.
                if (ingredient.CostPercentResearchPeriod < 5 / 100m)
                {
                    logger.AppendInfoFormat("Skip ingredient ({0}), because of ingredient dish cost percentage ({1}%) < 5%",
                        ingredient.Product.NameLocal, ingredient.CostPercentResearchPeriod * 100);
                    continue;
                }

                logger.AppendInfoFormat("Ingredient: {0}", ingredient.Product.NameLocal);

                // Starts at 0, but the VatAccounting getter throws before reaching here for any
                // mode other than the two handled below, so one of the branches always assigns it.
                decimal? lastPriceValue = 0;
                var vatPercent = ingredient.Product.VatPercent;

                // The last price is brought to the same VAT basis as the other prices: it is
                // multiplied by the VAT coefficient when departments lack VAT data under
                // price-included accounting, and divided by it when they have it under
                // price-excluded accounting.
                if (VatAccounting.Equals(VatAccounting.VAT_INCLUDED_IN_PRICE))
                {
                    lastPriceValue = accordingToVatSettings ?
                        ingredient.LastPriceValue : ingredient.LastPriceValue * DecimalUtils.CalculateVatCoefficient(vatPercent);
                }
                else if (VatAccounting.Equals(VatAccounting.VAT_NOT_INCLUDED_IN_PRICE))
                {
                    lastPriceValue = accordingToVatSettings ?
                        ingredient.LastPriceValue / DecimalUtils.CalculateVatCoefficient(vatPercent) : ingredient.LastPriceValue;
                }

                // An ingredient absent from the min-price lookup gives null, so the delta and the
                // saving become null and the 5% check below fails.
                var minPriceInfo = ingredientsMinPrices.GetOrDefault(ingredient.Product);

                // The min price is divided by the VAT coefficient only when all departments have
                // VAT data.
                var minPriceValue = accordingToVatSettings ?
                    minPriceInfo?.Item2 / DecimalUtils.CalculateVatCoefficient(vatPercent) : minPriceInfo?.Item2;
                // Positive when the last purchase cost more than the cheapest known price; with
                // last 110 and min 100 the delta is 10.
                var lastAndMinPricesDelta = lastPriceValue - minPriceValue;
                var ingredientAmountInDish = ingredient.Dishes
                    .Where(dish => dish.Dish.Product.Equals(analysisRecord.Product)).Sum(dish => dish.IngredientAmountInDish);
                // Ingredient amounts across all links to this dish are summed; with amount 2 and
                // delta 10 the cost drops by 20, so minEconomy is 20.
                var costWithMinPrice = cost - (ingredientAmountInDish * lastAndMinPricesDelta);
                var minEconomy = cost - costWithMinPrice;
                var minEconomyByOne = minEconomy.SafeDivide(amount);
                // The saving is measured against the last price; 10 / 110 gives about 0.091, which
                // passes the 5% threshold below.
                var minEconomyPercent = lastAndMinPricesDelta.SafeDivide(lastPriceValue);

                // When the cheapest supplier already is the last supplier, changing supplier
                // cannot save anything, so only a log line is written and no detail is added.
                if (ingredient.LastPriceSupplier != null && Equals(ingredient.LastPriceSupplier, minPriceInfo?.Item1))
                {
                    logger.AppendInfoFormat(
                        "Suppliers with lastPrice and minPrice are same: {0} [{1}]. Details for recommendation {2} will not be set.",
                        ingredient.LastPriceSupplier.NameLocal, ingredient.LastPriceSupplier.Id,
                        SalesAnalysisRecommendation.NeedChangeSupplier);
                }
                else
                {
                    LogChangeSupplierRecommendationData(ingredient, lastPriceValue, lastAndMinPricesDelta, ingredientAmountInDish, cost, costWithMinPrice, minEconomyPercent);

                    // minEconomyByOne and minEconomy are read with .Value only inside this branch;
                    // reaching it means minEconomyPercent is non-null, which needs both the delta
                    // and the saving to be non-null.
                    if (minEconomyPercent >= 5 / 100m)
                    {
                        var minEconomyByOneString = $"-{CurrencyHelper.MoneyPrecisionMoneyRound(minEconomyByOne.Value)}{CurrencyHelper.GuiCurrencyName}";
                        var minEconomyString = $"{CurrencyHelper.MoneyPrecisionMoneyRound(minEconomy.Value)}{CurrencyHelper.GuiCurrencyName}";

                        details[SalesAnalysisRecommendation.NeedChangeSupplier][ingredient.Product] = string.Format(Resources.SalesAnalysisNeedLowCostRecommendationDetalizationDeliveriesText, (minEconomyPercent * 100).GetStringValue(), minEconomyByOneString, minEconomyString);

                        logger.AppendInfoFormat(
                            "minPriceEconomy {0}% >= {2}%. Recommendation {1} will be set with details.",
                            (minEconomyPercent * 100).GetStringValue(), SalesAnalysisRecommendation.NeedChangeSupplier, 5.00m);
                    }
                    else
                    {
                        logger.AppendInfoFormat(
                            "minPriceEconomy {0}% < {2}%. Details for recommendation {1} will not be set.",
                            (minEconomyPercent * 100).GetStringValue(), SalesAnalysisRecommendation.NeedChangeSupplier, 5.00m);
                    }
                }

                // Both period averages use the same VAT rule as the min price, so their difference
                // is compared on one basis.
                var averagePrice = accordingToVatSettings ?
                    ingredient.AveragePriceResearchPeriod / DecimalUtils.CalculateVatCoefficient(vatPercent) : ingredient.AveragePriceResearchPeriod;

                var averagePriceBasePeriod = accordingToVatSettings ?
                    ingredient.AveragePriceBasePeriod / DecimalUtils.CalculateVatCoefficient(vatPercent) : ingredient.AveragePriceBasePeriod;
                // A positive delta means the ingredient became dearer in the research period; with
                // delta 5 and amount 2, costBasePeriod is cost - 10.
                var pricesDelta = averagePrice - averagePriceBasePeriod;
                var costBasePeriod = cost - (ingredientAmountInDish * pricesDelta);
                var costGain = Math.Abs((cost ?? 0) - (costBasePeriod ?? 0));
                // This is the ratio of base-period cost to current cost; with cost 200 and
                // costBasePeriod 190 it is 0.95.
                var baseEconomyPercent = costBasePeriod.SafeDivide(cost);
                var costGainString = $"{CurrencyHelper.MoneyPrecisionMoneyRound(costGain)}{CurrencyHelper.GuiCurrencyName}";

                LogLowCostRecommendationData(averagePrice, averagePriceBasePeriod, pricesDelta, ingredientAmountInDish, cost, costBasePeriod, baseEconomyPercent);

                // The value is compared to 5% as a fraction; a null ratio from a null or zero cost
                // fails the check.
                if (baseEconomyPercent >= 5 / 100m)
                {
                    details[SalesAnalysisRecommendation.NeedLowCost][ingredient.Product] = string.Format(Resources.SalesAnalysisNeedLowCostRecommendationDetalizationRisePricesText, (baseEconomyPercent * 100).GetStringValue(), costGainString);

                    logger.AppendInfoFormat("baseEconomyPercent {0}% >= {2}%. Recommendation {1} will be set with details.",
                        (baseEconomyPercent * 100).GetStringValue(), SalesAnalysisRecommendation.NeedLowCost, 5.00m);
                }
                else
                {
                    logger.AppendInfoFormat("baseEconomyPercent {0}% < {2}%. Details for recommendation {1} will not be set.",
                        (baseEconomyPercent * 100).GetStringValue(), SalesAnalysisRecommendation.NeedLowCost, 5.00m);
                }
            }

            // A separator is logged only when nothing will be added, since each AddRecommendation
            // call adds its own.
            if (details.All(recommendation => recommendation.Value.IsEmpty()))
            {
                logger.AddSeparatorString();
            }

            // Each recommendation with at least one product detail is applied directly, because
            // AddRecommendation is called without a methodic.
            foreach (var recommendation in details.Where(recommendation => !recommendation.Value.IsEmpty()))
            {
                AddRecommendation(analysisRecord, recommendation.Key, recommendation.Value);
            }
        }

        /// <summary>
        /// Adds NeedLowPrice when the dish's average price rose by at least 5% while its sum fell
        /// by at least 10%; example: price change 0.06 with sum change -0.12 qualifies, but 0.04 or
        /// -0.08 does not. Missing deltas only produce log lines.
        /// </summary>
        private void SetLowPriceRecomendationsIfNeed(AnalysisRecordProduct analysisRecord)
        {
            if (Methodic.NotIn(SalesAnalysisRecommendationMethodic.Complex, SalesAnalysisRecommendationMethodic.ComplexExclusion))
            {
                return;
            }

            var deltaAveragePricePercent = analysisRecord.GetValue(AnalysisFactorType.DELTA_AVERAGE_PRICE_PERCENT);
            var deltaSumPercent = analysisRecord.GetValue(AnalysisFactorType.DELTA_SUM_PERCENT);

            if (deltaAveragePricePercent != null && deltaSumPercent != null)
            {
                logger.AppendInfoFormat("Dish: {0}", analysisRecord.Description);

                // Both deltas are fractions, so the thresholds are 0.05 and -0.10, with equality
                // included.
                if (deltaAveragePricePercent >= 5 / 100m && deltaSumPercent <= -10 / 100m)
                {
                    var deltaAveragePrice = analysisRecord.GetValue(AnalysisFactorType.DELTA_AVERAGE_PRICE) ?? 0;
                    var deltaAveragePriceString = $"{CurrencyHelper.MoneyPrecisionMoneyRound(deltaAveragePrice)}{CurrencyHelper.GuiCurrencyName}";
                    var deltaSumPricePercentString = ((deltaSumPercent * 100) ?? 0);
                    // The detail is keyed by a product with an empty Guid, which makes
                    // AddRecommendation log the text without a product prefix.
                    var details = new Dictionary<Product, string>
                    {
                        {
                            new Product(Guid.Empty, new LocalizableValue(string.Empty), string.Empty,
                                ProductType.DISH),
                            string.Format(Resources.SalesAnalysisLowPriceRecommendationText,
                            deltaAveragePriceString, analysisRecord.GetValue(AnalysisFactorType.DELTA_AMOUNT), Math.Round(deltaSumPricePercentString, 2))
                        }
                    };

                    logger.AppendInfoFormat("Average price ({0}%) increased by more than 5% and gain ({1}%) fell by more than 10%",
                        deltaAveragePricePercent * 100, deltaSumPercent * 100);

                    AddRecommendation(analysisRecord, SalesAnalysisRecommendation.NeedLowPrice, details);

                    // Returning here skips the not-met log lines below.
                    return;
                }

                logger.AppendInfoFormat("Average price ({0}%) has not increased by more than 5% or gain ({1}%) has not fell by more than 10%.",
                    deltaAveragePricePercent * 100, (deltaSumPercent * 100).GetStringValue());
                logger.AppendInfoFormat("Recommendation {0} will not be set.", SalesAnalysisRecommendation.NeedLowPrice);
                logger.AddSeparatorString();
                return;
            }

            // Reached only when at least one delta is null, so the values are logged through the
            // null-aware string helper.
            logger.AppendInfoFormat("Delta average price {0}, delta gain {1}.", (deltaAveragePricePercent * 100).GetStringValue(), (deltaSumPercent * 100).GetStringValue());
            logger.AppendInfoFormat("Recommendation {0} will not be set.", SalesAnalysisRecommendation.NeedLowPrice);
            logger.AddSeparatorString();
        }

        /// <summary>
        /// In the complex modes a result from ABC, Kasavana or Pavesic is cached per record for the
        /// later merge; every other call (merged, ingredient or price-change results, or any single
        /// methodic) is written to the record with its optional details.
        /// </summary>
        private void AddRecommendation(AnalysisRecordProduct analysisRecord, SalesAnalysisRecommendation recommendation, IDictionary<Product, string> details = null,
            SalesAnalysisRecommendationMethodic methodicParam = SalesAnalysisRecommendationMethodic.Nothing)
        {
            logger.AppendInfoFormat("Set recommendation {0}", recommendation.ToString());

            // Both conditions are needed: a single methodic such as Kasavana passes its own name,
            // yet must apply its result directly, and complex-mode calls without a methodic come
            // from the merge or detail stages.
            if (Methodic.In(SalesAnalysisRecommendationMethodic.Complex, SalesAnalysisRecommendationMethodic.ComplexExclusion) &&
                methodicParam.NotIn(SalesAnalysisRecommendationMethodic.Nothing, SalesAnalysisRecommendationMethodic.Complex, SalesAnalysisRecommendationMethodic.ComplexExclusion))
            {
                logger.AppendInfoFormat("and save to cache.");

                // At most one cache entry exists per record, because a new entry is added only
                // when none is found; SingleOrDefault relies on that.
                var foundRecord = complexRecords.SingleOrDefault(complexRecord => complexRecord.Record.Equals(analysisRecord));

                if (foundRecord == null)
                {
                    var complexRecord = new AnalysisComplexRecommendationRecord(analysisRecord, weekCount);
                    complexRecord.SetRecommendation(methodicParam, recommendation);

                    complexRecords.Add(complexRecord);
                }
                else
                {
                    foundRecord.SetRecommendation(methodicParam, recommendation);
                }
            }
            else
            {
                // Details are only logged here; the same dictionary, possibly null, is passed
                // unchanged to the record.
                if (details != null && details.Any())
                {
                    logger.AppendInfoFormat("with details:");

                    foreach (var detail in details)
                    {
                        var detailString = $"{detail.Value}";

                        // Products with an empty Guid, as used for the price-change detail, are
                        // logged without a product name.
                        if (detail.Key.Id != Guid.Empty)
                        {
                            detailString = $"{detail.Key}: {detailString}";
                        }

                        logger.AppendInfoFormat(detailString);
                    }
                }

                analysisRecord.SetRecommendation(recommendation, details);
            }

            // A separator follows every call, which is why the callers add one only when nothing
            // is set.
            logger.AddSeparatorString();
        }

        /// <summary>
        /// Keeps only records having at least one recommendation from the filter; records with no
        /// recommendations are always dropped, and the input collection is left unchanged.
        /// </summary>
        private ICollection<AnalysisRecord> FilterDataSource(ICollection<AnalysisRecord> dataSource)
        {
            // A null filter returns the same collection instance rather than a copy.
            if (dataSource.IsEmpty() || RecommendationFilter == null)
            {
                return dataSource;
            }

            // The removal list is built separately so the source is not modified while it is being
            // enumerated.
            var all = new List<AnalysisRecord>(dataSource);
            var toRemove = new List<AnalysisRecord>();

            foreach (var analysisRecord in dataSource.Cast<AnalysisRecordProduct>())
            {
                if (analysisRecord.Recommendations.IsEmpty())
                {
                    toRemove.Add(analysisRecord);
                    continue;
                }

                // Adds the record when none of its recommendation keys is in the filter.
                if (!analysisRecord.Recommendations.Keys
                    .Any(salesAnalysisRecommendation => RecommendationFilter.Contains(salesAnalysisRecommendation)))
                {
                    toRemove.Add(analysisRecord);
                }
            }

            // RemoveAll here takes a list of records to remove, so whole records are dropped from
            // the copy.
            all.RemoveAll(toRemove);
            return all;
        }

        /// <summary>
        /// Logs the totals and thresholds computed by CalculateGeneralParameters; the Kasavana and
        /// Pavesic threshold lines appear for their own methodic or for Complex, but not for
        /// ComplexExclusion.
        /// </summary>
        private void LogGeneralParametersData()
        {
            logger.AppendInfoFormat("General parameters:");
            logger.AppendInfoFormat("Total sales amount of all dishes (totalAmount): {0}", totalAmount);
            logger.AppendInfoFormat("Total profit by all dishes (totalProfit): {0}", totalProfit);
            logger.AppendInfoFormat("Total cost of all dishes (totalCost): {0}", totalCost);
            logger.AppendInfoFormat("Gain by all dishes (totalSum): {0}", totalSum);
            logger.AppendInfoFormat("Dish count: {0}", dishCount);

            // amountMin appears with its factor of 0.7 in the formula arguments, matching how
            // CalculateGeneralParameters computes it.
            if (Methodic.In(SalesAnalysisRecommendationMethodic.Kasavana, SalesAnalysisRecommendationMethodic.Complex))
            {
                logger.AppendInfoFormat(
                    "The lower sales amount limit (1 / (number of dishes * cutOffPoint) = amountMin): (1 / {0}) * {2} = {1}",
                    dishCount, amountMin, 0.7m);
                logger.AppendInfoFormat(
                    "The lower profits limit from one dish sales (totalProfit / totalAmount = profitByOneMin): {0} / {1} = {2}",
                    totalProfit, totalAmount, profitByOneMin);
            }

            if (Methodic.In(SalesAnalysisRecommendationMethodic.Pavesic, SalesAnalysisRecommendationMethodic.Complex))
            {
                logger.AppendInfoFormat("The lower profit limit (totalProfit / dishCount = profitMin): {0} / {1} = {2}",
                    totalProfit, dishCount, profitMin);
                logger.AppendInfoFormat(
                    "The lower foodcost limit (totalCost / totalSum = foodcostMin): {0} / {1} = {2}",
                    totalCost, totalSum, foodcostMin);
            }
        }

        /// <summary>
        /// Writes the intermediate values of the base-period cost comparison for one ingredient, in
        /// the order they are computed.
        /// </summary>
        private void LogLowCostRecommendationData(decimal? lastAveragePrice, decimal? baseAveragePrice, decimal? lastAndBasePricesDelta,
            decimal? ingredientAmountInDish, decimal? cost, decimal? costWithBasePrice, decimal? baseEconomyPercent)
        {
            logger.AppendInfoFormat("Average ingredient price in research period(lastAveragePrice): {0}", lastAveragePrice.GetStringValue());
            logger.AppendInfoFormat("Average ingredient price in base period(baseAveragePrice): {0}", baseAveragePrice.GetStringValue());
            logger.AppendInfoFormat("Ingredient last and base prices delta (lastAndBasePricesDelta): {0}", lastAndBasePricesDelta.GetStringValue());
            logger.AppendInfoFormat("Ingredient sales amount in dish (ingredientAmountInDish): {0}", ingredientAmountInDish.GetStringValue());
            logger.AppendInfoFormat("Dish cost according to basePrice (cost - ingredientAmountInDish * lastAndBasePricesDelta): {0} - {1} * {2} = {3}",
                cost.GetStringValue(), ingredientAmountInDish.GetStringValue(), lastAndBasePricesDelta.GetStringValue(), costWithBasePrice.GetStringValue());
            logger.AppendInfoFormat("Economy according to basePrice (costWithBasePrice / cost): {0} / {1} = {2}",
                costWithBasePrice.GetStringValue(), cost.GetStringValue(), baseEconomyPercent.GetStringValue());
        }

        /// <summary>
        /// Writes the intermediate values of the lowest-price saving for one ingredient; the cost
        /// percentage is logged as the raw fraction, not multiplied by 100.
        /// </summary>
        private void LogChangeSupplierRecommendationData(FoodcostPriceDynamicsRecord ingredient, decimal? lastPriceValue, decimal? lastAndMinPricesDelta,
            decimal? ingredientAmountInDish, decimal? cost, decimal? costWithMinPrice, decimal? minEconomyPercent)
        {
            logger.AppendInfoFormat("Average ingredient price (averagePrice): {0}", ingredient.AveragePriceResearchPeriod.GetStringValue());
            logger.AppendInfoFormat("Last ingredient price (lastPrice): {0}", lastPriceValue.GetStringValue());
            logger.AppendInfoFormat("Ingredient dish cost percentage (ingredientCostPercent): {0}", ingredient.CostPercentResearchPeriod);
            logger.AppendInfoFormat("Ingredient last and min prices delta (lastAndMinPricesDelta): {0}", lastAndMinPricesDelta.GetStringValue());
            logger.AppendInfoFormat("Ingredient sales amount in dish (ingredientAmountInDish): {0}", ingredientAmountInDish.GetStringValue());
            logger.AppendInfoFormat("Dish cost according to minPrice (cost - ingredientAmountInDish * lastAndMinPricesDelta): {0} - {1} * {2} = {3}",
                cost.GetStringValue(), ingredientAmountInDish.GetStringValue(), lastAndMinPricesDelta.GetStringValue(), costWithMinPrice.GetStringValue());
            logger.AppendInfoFormat("Economy by using minPrice (minEconomyPercent): lastAndMinPricesDelta / lastPriceValue: {0} / {1} = {2}",
                lastAndMinPricesDelta.GetStringValue(), lastPriceValue.GetStringValue(), minEconomyPercent.GetStringValue());
        }
    }
}
