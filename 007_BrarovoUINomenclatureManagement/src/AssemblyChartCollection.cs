using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Control = System.Windows.Forms.Control;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Recipe cards of several dishes, grouped per dish, that use one ingredient; operations apply
    /// only within a date range.
    /// </summary>
    public class AssemblyChartCollection
    {
        /// <summary>
        /// Продукт, тех. карты которого содержит данная коллекция. Т.е. сырье.
        /// </summary>
        public Product Ingredient
        {
            get { return ingredient; }
        }
        public ICollection<Product> Dishes
        {
            // Live key view of the dictionary, not a copy.
            get { return sourceCharts.Keys; }
        }


        /// <summary>
        /// получить самую раннюю и позднюю даты тех. карт по сырью
        /// </summary>
        /// <param name="minChartDate"> минимальная дата тех. карт для сырья </param>
        /// <param name="maxChartDate"> максимальная дата тех. карт для сырья </param>
        public void CalcMinAndMaxChartDatesOrDefault(out DateTime minChartDate, out DateTime maxChartDate)
        {
            // Only charts that contain the ingredient take part in the range.
            var chartDates = sourceCharts.Values
                .SelectMany(c => c)
                .Where(chart => chart.Items.Any(item => Equals(item.Product, ingredient)))
                .SelectMany(chart => new[]
                {
                    chart.DateFrom ?? DateTimeServerConstants.MinDate, // для открытого интервала вниз все даты начнутся с периода учета склада
                    chart.DateTo ?? DateTimeServerConstants.MaxDate // для открытых дат верхней границы задано MaxDate (собственно, это то что надо)
                })
                .OrderBy(date => date)
                .ToArray();

            // With no matching charts the range is from the stock period start to MaxDate.
            var generalPeriodStartDate = CafeSetup.INSTANCE.PeriodStartDate ?? DateTimeServerConstants.MinDate;
            if (chartDates.Any())
            {
                minChartDate = chartDates.First();
                maxChartDate = chartDates.Last();            
            }
            else
            {
                minChartDate = generalPeriodStartDate;
                maxChartDate = DateTimeServerConstants.MaxDate;
            }
           
            // Also clamps dates from real charts, so the lower bound never precedes the stock
            // period start.
            minChartDate = DateTimeUtils.Max(minChartDate, generalPeriodStartDate); // если минимальная дата меньше даты начала учета склада, то применяется дата начала учета склада
        }

        /// <summary>
        ///     Устанавливает свойства технологических карт и возвращает набор обработанных технологических карт
        /// </summary>
        /// <param name="dateFrom"> начало интервала </param>
        /// <param name="dateTo"> конец интервала </param>
        /// <param name="operation"> операция, применяемая к свойствам карт </param>
        /// <returns> набор тех. карт с установленными свойствами </returns>
        public ICollection<AssemblyChart> SetProperties(DateTime dateFrom, DateTime dateTo, IAssembyChartOperation operation)
        {
            if (operation == null)
            {
                throw new System.ArgumentNullException("operation");
            }
            
            // The operation must target the same ingredient, otherwise it would edit items this
            // collection was not built for.
            if (!Equals(operation.SourceProduct, ingredient))
            {
                throw new BrarovoException(string.Format("Operation product is not equal to assembly charts\' collection ingredient: {0} and {1}", operation.SourceProduct, ingredient));
            }
            var resultCharts = new List<AssemblyChart>();
 	        foreach (var chartCollection in sourceCharts.Values)
 	        {
                // Each dish is split separately so the "first chart" flag restarts per dish.
                var splitter = new AssemblyChartSplitter(chartCollection);
                 var chartsToWork = splitter.SplitCharts(dateFrom, dateTo);
                for (var i = 0; i < chartsToWork.Count; i++)
                {
                    var assemblyChart = chartsToWork[i];
                    // Only the earliest piece of each dish in the range gets isFirstChart = true.
                    operation.MakeOperation(assemblyChart, i == 0); // первая карта в интервале
                    resultCharts.Add(assemblyChart);
                }
            }
            return resultCharts;
        }

        /// <summary>
        /// Loads charts through the service; returns null when the call fails or is cancelled, so
        /// callers must check.
        /// </summary>
        public static AssemblyChartCollection CreateForDishes(Control parent, Product ingredient,
            List<Product> dishes)
        {
            var callHelper = new AsyncCallHelper<Dictionary<Product, ICollection<AssemblyChart>>>(parent);
            var assemblyChartsServiceCall = ServiceClientFactory.ProductsAssemblyChartService.GetLoadedAssemblyCharts(dishes);
            if (!callHelper.Call(assemblyChartsServiceCall))
            {
                return null;
            }

            return new AssemblyChartCollection(ingredient, callHelper.Value);
        }

        public static bool SaveAssemblyCharts(Control parent, ICollection<AssemblyChart> assemblyCharts)
        {
            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }
            if (assemblyCharts == null)
            {
                throw new ArgumentNullException("assemblyCharts");
            }
            var callHelper = new AsyncCallHelper(parent);
            // Save also passes the negative-balance warning setting; the result is false when the
            // call does not succeed.
            return callHelper.Call(ServiceClientFactory.ProductsAssemblyChartService.SaveAssemblyChartList(assemblyCharts),CafeSetup.INSTANCE.WarnOnNegativeBalances);
        }

        public AssemblyChartCollection(Product ingredient, IDictionary<Product, ICollection<AssemblyChart>> sourceCharts)
        {
            if (ingredient == null)
            {
                throw new ArgumentNullException("ingredient");
            }
            if (sourceCharts == null)
            {
                throw new ArgumentNullException("sourceCharts");
            }
            this.ingredient = ingredient;
            this.sourceCharts = sourceCharts;
        }

        #region Поля

        /// <summary>
        /// Продукт, для которого создана коллекция тех. карт
        /// </summary>
        private readonly Product ingredient;

        /// <summary>
        /// Иходные тех. карты
        /// </summary>
        private readonly IDictionary<Product, ICollection<AssemblyChart>> sourceCharts;

        #endregion
    }
}
