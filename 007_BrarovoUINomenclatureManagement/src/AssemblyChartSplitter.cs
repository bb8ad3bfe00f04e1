using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Переносит интервалы технологических карт на целевой интервал,
    /// укорачивает их, 'вырезая' только часть, попавшую в запрошенный интервал,
    /// при этом соблюдая требование Brarovo.Data.KeyedTimeTableItem
    /// </summary>
    public class AssemblyChartSplitter
    {
        /// <summary>
        /// Source is kept by reference; later changes to it affect SplitCharts.
        /// </summary>
        public AssemblyChartSplitter(ICollection<AssemblyChart> source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            this.source = source;
        }

        public List<AssemblyChart> SplitCharts(DateTime dateFrom, DateTime dateTo)
        {
            var result = new List<AssemblyChart>();
            if (source.IsEmpty())
            {
                return result;
            }

            // все существующие граничные даты карт
            var existingDates = new SortedSet<DateTime>(
                source.SelectMany(
                    chart => new [] { chart.DateFrom ?? DateTimeServerConstants.MinDate, chart.DateTo ?? DateTimeServerConstants.MaxDate } // для открытых дат верхней границы задано MaxDate (собственно, это то что надо)                   
                ));

            // Clamps the end to the latest chart boundary and MaxDate, so e.g. a request to 2030
            // over charts ending 2025 stops at 2025.
            dateTo = new[] {dateTo, existingDates.Max(), DateTimeServerConstants.MaxDate}.Min();
            // Raises the start to the earliest boundary so no chart is produced before any source
            // chart exists.
            dateFrom = DateTimeUtils.Max(dateFrom, existingDates.Min()); // если dateFrom < MinDate не надо сохранять указанный период
      
            // граничные даты карт, сохраняемых в результат 
            var datesToStore = existingDates
                .Union(new[] { dateFrom, dateTo })
                .Distinct()
                .Where(date => date >= dateFrom && date <= dateTo)
                .OrderBy(date => date)
                .ToArray();

            // для всех дат создаем карту из фрагмента исходной карты    
            for (var dateIndex = 0; dateIndex < datesToStore.Length - 1; dateIndex++)
            {
                // Each adjacent pair of boundaries forms one piece; a gap with no active chart
                // yields no piece.
                var srcChart = FindAssemblyChart(datesToStore[dateIndex]);
                if (srcChart != null)
                {
                    // Every piece is a clone, so operations on the result leave the source charts
                    // untouched.
                    var chartToStore = srcChart.CloneChartWithNewDate(datesToStore[dateIndex], datesToStore[dateIndex + 1]);                    
                    result.Add(chartToStore);
                }
            }
            return result;
        }

        /// <summary>
        /// Найти технологическую карту исходной коллекции, действующую в заданную дату
        /// </summary>
        private AssemblyChart FindAssemblyChart(DateTime date)
        {
            // End-exclusive test matches half-open intervals; SingleOrDefault throws if two charts
            // overlap at this date. Open dates count as MinDate/MaxDate, as in SplitCharts.
            return source.SingleOrDefault(chart => (chart.DateFrom ?? DateTimeServerConstants.MinDate) <= date && (chart.DateTo ?? DateTimeServerConstants.MaxDate) > date);
        }

        #region Поля
        private readonly ICollection<AssemblyChart> source;
        #endregion
    }
}
