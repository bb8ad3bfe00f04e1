/*
 * Wraps the sales analysis and products service calls used by the analysis screens, and offers
 * helpers for factor lists and ABC/XYZ group combinations. The report builders turn the store,
 * group and category filters into id sets and run the call through AsyncCallHelper against the
 * owner control or the main form. They return null when the call does not succeed. The combination
 * helpers build every ordered choice of groups, one per factor, and turn each into a label string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.AsyncServiceClient.AsyncCallsManager;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.Framework.WindowsControls.Extensions;
using Brarovo.UI.AlcoDeclaration;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Balance;
using Brarovo.UI.Foodcost;
using Brarovo.UI.Properties;

namespace Brarovo.UI.SalesAnalysis
{
    using Brarovo.Framework.Common;

    internal static class SalesAnalysisHelper
    {
        /// <summary>
        /// Builds one report for a single period; the IsFoodcostReport flag of the factor set is
        /// passed to the service along with the filters.
        /// </summary>
        public static SalesAnalysisReport BuildReport(Control owner,
            DateTime dateFrom,
            DateTime dateTo,
            XyzAnalysisInterval xyzAnalysisInterval,
            IEnumerable<Store> storeFilter,
            IEnumerable<ProductGroup> groupFilter,
            IEnumerable<ProductCategory> categoryFilter,
            SalesAnalysisFactors salesAnalysisFactors)
        {
            var call = ServiceClientFactory.SalesAnalysisService.Build(
                dateFrom,
                dateTo,
                xyzAnalysisInterval,
                GetIdsSet(storeFilter),
                GetIdsSet(groupFilter),
                GetIdsSet(categoryFilter),
                salesAnalysisFactors.IsFoodcostReport);

            var helper = new AsyncCallHelper<SalesAnalysisReport>(owner ?? MainFormInstance.MainForm);
            return helper.Call(call) ? helper.Value : null;
        }

        /// <summary>
        /// Works like BuildReport but covers the current period and a base period at once,
        /// returning the service's list of reports, or null on failure.
        /// </summary>
        public static IEnumerable<SalesAnalysisReport> BuildReports(Control owner,
            DateTime dateFrom,
            DateTime dateTo,
            DateTime baseDateFrom,
            DateTime baseDateTo,
            XyzAnalysisInterval xyzAnalysisInterval,
            IEnumerable<Store> storeFilter,
            IEnumerable<ProductGroup> groupFilter,
            IEnumerable<ProductCategory> categoryFilter,
            SalesAnalysisFactors salesAnalysisFactors)
        {
            var call = ServiceClientFactory.SalesAnalysisService.BuildReports(
                    dateFrom,
                    dateTo,
                    baseDateFrom,
                    baseDateTo,
                    xyzAnalysisInterval,
                    GetIdsSet(storeFilter),
                    GetIdsSet(groupFilter),
                    GetIdsSet(categoryFilter),
                    salesAnalysisFactors.IsFoodcostReport);

            var helper = new AsyncCallHelper<List<SalesAnalysisReport>>(owner ?? MainFormInstance.MainForm);
            return helper.Call(call) ? helper.Value : null;
        }

        public static bool HasAbcFactors(this IEnumerable<AnalysisFactor> factors)
        {
            return factors.Any(factor => factor.AnalysisType == AnalysisType.Abc);
        }

        public static bool HasXyzFactors(this IEnumerable<AnalysisFactor> factors)
        {
            return factors.Any(factor => factor.AnalysisType == AnalysisType.Xyz);
        }

        public static String AsString(this IEnumerable<AnalysisGroup> groups)
        {
            // Group texts are joined with no separator, so groups whose ToString gives A and X
            // become AX.
            return groups.Select(group => group.ToString()).Join(string.Empty);
        }

        public static String AsString(this IReadOnlyCollection<AnalysisFactor> factors)
        {
            // A null or empty list gives an empty string instead of a title with nothing in it.
            if (factors == null || factors.IsEmpty())
            {
                return string.Empty;
            }

            var factorString = factors.Select(factor => factor.Name).JoinWithComma();
            return string.Format(Resources.FactorsCollectionTitle, factorString);
        }

        public static IEnumerable<String> GetGroupCombinationNames(AnalysisType analysisType, int factorCount)
        {
            if (factorCount < 1)
            {
                return Enumerable.Empty<string>();
            }

            return GetAnalysisGroupCombinations(analysisType.Groups, factorCount).Select(group => group.AsString());
        }

        /// <summary>
        /// Builds the Cartesian power of the groups: every row of length factorCount with one group
        /// per position. Column c repeats each group n^(factorCount-c-1) times in a row and then
        /// cycles. Example with groups A, B, C and two factors: 9 rows, column 0 is AAABBBCCC and
        /// column 1 is ABCABCABC, giving AA, AB, AC, BA and so on. The rows are then reordered by
        /// AnalysisGroupsComparer. An empty group list gives zero rows.
        /// </summary>
        private static AnalysisGroup[][] GetAnalysisGroupCombinations(IReadOnlyCollection<AnalysisGroup> groups, int factorCount)
        {
            if (factorCount < 1)
            {
                throw new ArgumentException("factorCount");
            }

            var rowsCount = (int)Math.Pow(groups.Count, factorCount);
            var result = new AnalysisGroup[rowsCount][];


            for (var i = 0; i < rowsCount; i++)
            {
                result[i] = new AnalysisGroup[factorCount];
            }

            for (var columnIndex = 0; columnIndex < factorCount; columnIndex++)
            {
                var sameGroupMultiplier = (int)Math.Pow(groups.Count, factorCount - columnIndex - 1);

                for (var rowIndex = 0; rowIndex < rowsCount;)
                {
                    foreach (var group in groups)
                    {
                        for (var i = 0; i < sameGroupMultiplier; i++)
                        {
                            result[rowIndex][columnIndex] = group;
                            rowIndex++;
                        }
                    }
                }
            }

            return result.OrderBy(row => row, new AnalysisGroupsComparer()).ToArray();
        }

        private static HashSet<Guid> GetIdsSet(IEnumerable<PersistedEntity> entities)
        {
            // A null filter yields null, not an empty set, and is passed to the service that way.
            return entities?.Select(entity => entity.Id).ToHashSet();
        }

        public static void ShowTopIngredientsInfo(IReadOnlyCollection<Product> topDishes, DateInterval interval, IEnumerable<Store> stores)
        {
            // A failed call returns null and an empty result gives an empty array; in either case
            // no window opens.
            var top = GetTopIngredients(topDishes, interval)?.ToArray();
            if (top == null || top.IsEmpty())
            {
                return;
            }

            // The balance manager opens at the end date of the interval, for the ingredients found
            // and the given stores.
            StoreCommonInstance.INSTANCE.OpenStoreBalanceManager(interval.DateTo, top, stores);
        }

        private static IEnumerable<Product> GetTopIngredients(IEnumerable<Product> topDishes, DateInterval interval)
        {
            // Created without an owner control, unlike the report builders.
            var helper = new AsyncCallHelper<HashSet<Product>>();

            var call = ServiceClientFactory.ProductsService.GetTopIngredients(topDishes.ToHashSet(), interval.DateFrom, interval.DateTo);
            return helper.Call(call) ? helper.Value : null;
        }
    }
}
