/*
 * Supplies report data for the assembly chart of one product size and department: header fields,
 * nutrition per 100 g, allergen strings, signature names from the legal person, and the
 * hierarchical ingredient list. When a chart is passed in, the constructor fills the header at
 * once and Init loads that chart's tree recursively. When the chart is null, Init fetches the
 * product's current tree and fills the header from its root chart. Items is null until Init runs,
 * and becomes an empty list if loading fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Extensions;
using Brarovo.Common.Interfaces;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.PrintTemplates.Reports.ACHierarcicalReport;
using ValueTypeExtensions = Brarovo.Common.Extensions.ValueTypeExtensions;

namespace Brarovo.UI.NomenclatureManagement
{
    public class LazyAssemblyChartData : IAssemblyChartData
    {
        public LazyAssemblyChartData(ProductSizeKey productSizeKey, DepartmentEntity department, AssemblyChart assemblyChart, IAllergenGroupsCache allergenGroupsCache, JurPerson jurPerson, string departments)
        {
            ProductSizeKey = productSizeKey;
            Department = department;
            Departments = departments;
            this.jurPerson = jurPerson;
            this.assemblyChart = assemblyChart;
            this.allergenGroupsCache = allergenGroupsCache;
            if (assemblyChart != null)
            {
                InitAssemblyChartProperties(assemblyChart);
            }
        }

        public DateTime ACStartDate { get; private set; }

        public string NomenclatureCode { get; private set; }

        public decimal FatPer100Gramm { get; private set; }

        public decimal CarbohydratePer100Gramm { get; private set; }

        public decimal FiberPer100Gramm { get; private set; }

        public decimal CaloriesPer100Gramm { get; private set; }

        /// <summary>
        /// These signature fields are null when no legal person is given.
        /// </summary>
        public string JurPerson { get { return jurPerson?.Name; } }

        public string LeaderName { get { return jurPerson?.LeaderName; } }

        public string TechnologistName { get { return jurPerson?.TechnologistName; } }

        public string WorksManager { get { return jurPerson?.WorksManagerName; } }

        public string Departments { get; private set; }

        public string CustomOutString { get; private set; }

        public ProductSizeKey ProductSizeKey { get; private set;}

        public DepartmentEntity Department { get; private set;}

        public decimal FullOut { get; private set; }

        public decimal AssembledAmount { get; private set; }

        public string TechnologyDescription { get; private set; }

        public string Appearance { get; private set; }

        public string Organoleptic { get; private set; }

        public string OutputComment { get; private set; }

        public string AllergenGroups { get; private set; }

        public string AllergenGroupsFull { get; set; }

        public IEnumerable<IAssemblyChartItem> Items { get; private set; }

        public EvaluableDecimalValue GetCostPricePerUnit(Product ingredient)
        {
            // Cost is taken as of the chart's end date, or now when there is no chart; a missing
            // cost becomes zero.
            ProductEditorCostPrices.INSTANCE.TryGetOperatingCost(ingredient,
                this.assemblyChart == null ? DateTime.Now : ValueTypeExtensions.GetValueOrFakeDefault(this.assemblyChart.DateTo), out var cost);
            return cost ?? EvaluableDecimalValue.EVAL_ZERO;
        }

        public void Init()
        {
            // A null result from loading is replaced by an empty list, so Items is not null after
            // Init.
            this.Items = this.GetHierarchicalAssemblyChartItems() ?? new List<IAssemblyChartItem>();
        }

        private void InitAssemblyChartProperties(AssemblyChart chart)
        {
            AssembledAmount = chart.AssembledAmount;
            // Output weight is unit weight times assembled amount, e.g. 0.25 × 4 = 1.
            FullOut = ProductSizeKey.Product.UnitWeight*AssembledAmount;
            TechnologyDescription = chart.TechnologyDescription;
            Appearance = chart.Appearance;
            Organoleptic = chart.Organoleptic;
            OutputComment = chart.OutputComment;
            // ACStartDate keeps its default value when the chart has no start date.
            if (chart.DateFrom != null)
            {
                ACStartDate = chart.DateFrom.Value;
            }

            // Nutrition is read for the chosen size and department, and any missing component
            // becomes 0.
            var productNutritionValue = ProductSizeKey.Product.GetNutritionValue(ProductSizeKey.ProductSize, Department);
            FiberPer100Gramm = productNutritionValue.FiberAmount ?? 0;
            FatPer100Gramm = productNutritionValue.FatAmount ?? 0;
            CarbohydratePer100Gramm = productNutritionValue.CarbohydrateAmount ?? 0;
            CaloriesPer100Gramm = productNutritionValue.EnergyAmount ?? 0;
            TechnologyDescription = chart.TechnologyDescription;
            Appearance = chart.Appearance;
            NomenclatureCode = ProductSizeKey.Product.Num;
            CustomOutString = string.Format(Properties.Resources.NomenclatureManagementACCustomOutStringMask, chart.OutputComment);

            // Both allergen strings come from the chart product's allergens and are empty when no
            // cache is given.
            AllergenGroups = allergenGroupsCache == null ? string.Empty : allergenGroupsCache.GetAllergens(chart.Product).AsString(false);
            AllergenGroupsFull = allergenGroupsCache == null ? string.Empty : allergenGroupsCache.GetAllergens(chart.Product).AsString(true);
        }

        private IEnumerable<IAssemblyChartItem> GetHierarchicalAssemblyChartItems()
        {
            AssemblyChartsTree assemblyChartsTree = null;
            if (this.assemblyChart != null)
            {
                // The chart's whole subtree is fetched from the service; if the call fails, the
                // tree stays null and the method returns null.
                var asyncCall = new AsyncCallHelper<AssemblyChartsTree>();
                var call = ServiceClientFactory.ProductsAssemblyChartService.GetAllAssemblyChartsRecursive(this.assemblyChart);
                var result = asyncCall.Call(call);
                if (result)
                {
                    // The tree is copied with the selected product size before it is converted.
                    assemblyChartsTree = asyncCall.Value.CreateCopyWithSize(ProductSizeKey.ProductSize);
                }
            }
            else
            {
                var asyncCall = new AsyncCallHelper<Dictionary<Product, AssemblyChartsTree>>();
                // Without a chart, the tree is requested as of now for this product alone. Only
                // the first dictionary entry is used, and a failed call or an empty result yields
                // null.
                var call = ServiceClientFactory.ProductsAssemblyChartService.GetAssemblyChartsTree(DateTime.Now, new List<Product> { ProductSizeKey.Product }, MultiDepartments.Instance.ChainOrRmsSingleDepartment);
                var result = asyncCall.Call(call);
                if (!result || !asyncCall.Value.Any())
                {
                    return null;
                }

                assemblyChartsTree = asyncCall.Value.First().Value.CreateCopyWithSize(ProductSizeKey.ProductSize);
                // The header is filled here from the root chart because the constructor had no
                // chart to read it from.
                InitAssemblyChartProperties(assemblyChartsTree.Root.Chart);
            }

            if (assemblyChartsTree == null)
            {
                return null;
            }

            var ingredientMapConverter = new IngredientMapConverter();
            var assemblyChartTemplateData = ingredientMapConverter.ConvertFromAssemblyChartsTree(assemblyChartsTree, allergenGroupsCache, Department);
            // A null conversion result ends loading with null, which Init turns into an empty
            // list.
            if (assemblyChartTemplateData == null)
            {
                return null;
            }

            IList<ACHierarcicalReportTemplateItem> result1 = assemblyChartTemplateData.GenerateACHierarcicalReport().Items;

            // Per-portion grams are amount × 1000 / assembled amount, e.g. AmountInMU 0.3 with
            // AssembledAmount 2 gives 150. With AssembledAmount 0 the loop is skipped and those
            // fields keep what the report generated.
            if (this.AssembledAmount != 0)
            {
                foreach (var item in result1)
                {
                    item.AmountInGrammOnePortion = (item.AmountInMU * 1000) / this.AssembledAmount;
                    item.AmountMiddleGrammOnePortion = (item.AmountMiddleMU * 1000) / this.AssembledAmount;
                    item.AmountOutGrammOnePortion = (item.AmountOutMU * 1000) / this.AssembledAmount;
                }
            }

            return result1;
        }

        private readonly AssemblyChart assemblyChart;
        private readonly IAllergenGroupsCache allergenGroupsCache;
        private readonly JurPerson jurPerson;
    }
}
