#region Using directives

using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Linq;
using Brarovo.UI.Properties;
using Wintellect.PowerCollections;

#endregion

namespace Brarovo.UI.SalesAnalysis
{
    /// <summary>
    /// Карта бэк-значений фактора для интревалов.
    /// </summary>
    internal class AnalysisFactorValueMap
    {
        /// <summary>
        /// Карта: период - значения фактора.
        /// </summary>
        private readonly IDictionary<DateInterval, decimal> map;

        /// <summary>
        /// Карта бэк-значений фактора для интревалов.
        /// </summary>
        /// <param name="map">Карта: период - значения фактора.</param>
        public AnalysisFactorValueMap(IDictionary<DateInterval, decimal> map)
        {
            // The dictionary is kept as given, not copied, so later changes to it show through
            // Get.
            this.map = map;
        }

        /// <summary>
        /// Получить значение фактора по интервалу.
        /// </summary>
        /// <param name="interval">Период, значение фактора для которого требуется получить.</param>
        /// <returns>Значение фактора по интервалу.</returns>
        public decimal Get(DateInterval interval)
        {
            decimal value;
            // An interval with no entry reads as zero, so a missing period and a true zero look
            // the same.
            return map.TryGetValue(interval, out value) ? value : decimal.Zero;
        }

        /// <summary>
        /// Агрегировать записи отчета анализа по интервалами.
        /// </summary>
        /// <param name="factors">Необходимые факторы анализа.</param>
        /// <param name="records">Записи отчета по анализу продаж.</param>
        /// <returns>Карта факторов со значениями по интервалам.</returns>
        public static IDictionary<AnalysisFactorType, AnalysisFactorValueMap> AggregateRecords(IEnumerable<AnalysisFactorType> factors, IReadOnlyCollection<RawAnalysisRecord> records)
        {
            return factors.ToDictionary(
                factor => factor,
                factor => AggregateRecordsByFactor(factor, records));
        }

        /// <summary>
        /// Агрегировать записи отчета анализа для факторов по интервалам.
        /// </summary>
        /// <param name="factor">Фактор.</param>
        /// <param name="records">Записи отчета анализа.</param>
        /// <returns>Агрегированная факторная карта для интервалов.</returns>
        private static AnalysisFactorValueMap AggregateRecordsByFactor(AnalysisFactorType factor, IEnumerable<RawAnalysisRecord> records)
        {
            // Each record contributes its own map for this factor; the maps may cover different
            // sets of intervals.
            var maps = records.Select(record => record.GetValueMap(factor));
            var aggregatedMap = AggregateMaps(maps, factor.AverageAggregation);
            return new AnalysisFactorValueMap(aggregatedMap);
        }

        /// <summary>
        /// Агрегировать факторные карты для интервалов.
        /// </summary>
        /// <param name="mapsToAggregate">Карты для агрегирования.</param>
        /// <param name="averageAggregation">Использовать средний тип агрегации для карты.</param>
        /// <returns>Агрегированная карта.</returns>
        private static IDictionary<DateInterval, decimal> AggregateMaps(IEnumerable<AnalysisFactorValueMap> mapsToAggregate, bool averageAggregation)
        {
            // Values are grouped by interval across all records, so the result holds only
            // intervals that at least one record has. Duplicate intervals rely on DateInterval
            // equality to land in one group.
            return mapsToAggregate
                .SelectMany(mapToAggregate => mapToAggregate.map)
                .GroupBy(dateValuePair => dateValuePair.Key)
                .ToDictionary(
                    group => group.Key,
                    group => AggregateValues(group.Select(dateValuePair => dateValuePair.Value), averageAggregation));

        }

        /// <summary>
        /// Агрегировать грид значений.
        /// </summary>
        /// <param name="values">Грид значений.</param>
        /// <param name="averageAggregation">Использовать средний тип агрегации.</param>
        private static decimal AggregateValues(IEnumerable<decimal> values, bool averageAggregation)
        {
            // The values are buffered once so Any and Average do not enumerate the sequence twice.
            var valuesArray = values.ToArray();
            // An average divides only by the records that have the interval, not by all records:
            // values 10 and 20 from two of three records average to 15, not 10. The empty check
            // guards Average, which throws on an empty sequence.
            return averageAggregation
                ? (valuesArray.Any() ? valuesArray.Average() : decimal.Zero)
                : valuesArray.Sum();
        }
    }
}
