/*
 * Computes pivot-grid summary values that compare a product's purchase price at the start and end
 * of the reported period. Chained calls register each field name with a role: start, end,
 * deviation or deviation percent. ForUnit marks names whose price comes from PriceForUnit instead
 * of CurrentPrice. GetSummary takes the prices on the earliest and latest dates in a cell's
 * records and passes them to the calculator for the field's role.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using DevExpress.XtraPivotGrid;

namespace Brarovo.UI.PurchasingReport
{
    /// <summary>
    /// Расчёт полей начала периода, окончания периода, отклонения и процента отклонения для отчёта "За период"
    /// </summary>
    internal class PurchasingReportPeriodDeviationFields
    {
        /// <summary>
        /// Holds the role for each field name, and registering the same name again replaces its
        /// role. Only names in this map are handled, so marking a field with ForUnit alone does not
        /// make it handled.
        /// </summary>
        private readonly IDictionary<string, PeriodFieldType> fieldTypes = new Dictionary<string, PeriodFieldType>();

        private readonly IList<string> forUnitFields = new List<string>();

        /// <summary>
        /// Each role maps the start and end prices to a value, and null inputs give null.
        /// DeviationPercent is a fraction rather than a percentage: start 200 and end 250 give
        /// 0.25.
        /// </summary>
        private readonly IDictionary<PeriodFieldType, Func<decimal?, decimal?, decimal?>> fieldValueCalculators =
            new Dictionary<PeriodFieldType, Func<decimal?, decimal?, decimal?>>
            {
                { PeriodFieldType.Start, (start, end) => start },
                { PeriodFieldType.End, (start, end) => end },
                { PeriodFieldType.Deviation, (start, end) => end - start },
                { PeriodFieldType.DeviationPercent, (start, end) => start == 0 ? null : (end - start)/start }
            };

        public PurchasingReportPeriodDeviationFields Start(PivotGridField field)
        {
            fieldTypes[field.FieldName] = PeriodFieldType.Start;
            return this;
        }

        public PurchasingReportPeriodDeviationFields End(PivotGridField field)
        {
            fieldTypes[field.FieldName] = PeriodFieldType.End;
            return this;
        }

        public PurchasingReportPeriodDeviationFields Deviation(PivotGridField field)
        {
            fieldTypes[field.FieldName] = PeriodFieldType.Deviation;
            return this;
        }

        public PurchasingReportPeriodDeviationFields DeviationPercent(PivotGridField field)
        {
            fieldTypes[field.FieldName] = PeriodFieldType.DeviationPercent;
            return this;
        }

        public PurchasingReportPeriodDeviationFields ForUnit(PivotGridField field)
        {
            forUnitFields.Add(field.FieldName);
            return this;
        }

        public bool CanHandle(string fieldName)
        {
            return fieldTypes.ContainsKey(fieldName);
        }

        public decimal? GetSummary(ICollection<PurchasingReportRecord> records, string fieldName)
        {
            // A cell covering no records or several products has no single price to compare, so it
            // shows nothing.
            if (records.Distinct(record => record.Product).Count() != 1)
            {
                return null;
            }

            // Per-unit fields skip the container check; other fields also need exactly one
            // container.
            var forUnit = forUnitFields.Contains(fieldName);
            if (!forUnit)
            {
                if (records.Distinct(record => record.Container).Count() != 1)
                {
                    return null;
                }
            }

            // An unregistered name throws KeyNotFoundException here; CanHandle tells whether this
            // lookup will succeed.
            var fieldType = fieldTypes[fieldName];
            var minDate = records.Min(record => record.Date);
            var maxDate = records.Max(record => record.Date);

            // If all records share one date, start and end are equal and the deviation is 0.
            var start = GetSinglePrice(records, minDate, forUnit);
            var end = GetSinglePrice(records, maxDate, forUnit);

            var summaryCalculator = fieldValueCalculators[fieldType];

            return summaryCalculator(start, end);
        }

        private decimal? GetSinglePrice(IEnumerable<PurchasingReportRecord> records,
            DateTime date, bool forUnit)
        {
            var singlePriceArr =
                records
                    .Where(record => record.Date == date)
                    .Select(record => forUnit ? record.PriceForUnit : record.CurrentPrice)
                    .Distinct()
                    .ToArray();

            decimal? singlePrice = null;
            // The result is null when prices on that date disagree or the only price is zero. A
            // zero start therefore gives a null deviation percent instead of a division by zero.
            if (singlePriceArr.Length == 1 && singlePriceArr.Single() != decimal.Zero)
            {
                singlePrice = singlePriceArr.Single();
            }

            return singlePrice;
        }

        private enum PeriodFieldType
        {
            Start,
            End,
            Deviation,
            DeviationPercent
        }
    }
}
