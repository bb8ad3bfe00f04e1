/*
 * Holds the cash-flow report's period, grouping flags, column order and view mode, and keeps
 * pivot-grid field filters in a dictionary keyed by field name. SaveFieldFilters copies each
 * filtered field's included values into the dictionary, and LoadFieldFilters writes them back onto
 * the fields. A field with no saved entry has its filter cleared on load, so Save must run first
 * for any filter to survive.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraPivotGrid;
using Brarovo.Data;

namespace Brarovo.UI.CashFlow
{
    internal sealed class CashFlowReportSettings
    {     
        public DatePeriod DatePeriod;
        
        public bool GroupByDepartments;

        public bool GroupByConceptions;

        public string[] ColumnFieldsOrder;
        
        public int ViewMode;

        private readonly Dictionary<string, string[]> filters = new Dictionary<string, string[]>();

        public void LoadFieldFilters(IEnumerable<PivotGridField> fields)
        {
            fields.ForEach(LoadFieldFilterValues);
        }

        public void SaveFieldFilters(IEnumerable<PivotGridField> fields)
        {
            fields.ForEach(SaveFieldFilterValues);
        }

        private void LoadFieldFilterValues(PivotGridField field)
        {
            string[] values;
            if (!filters.TryGetValue(field.FieldName, out values) || values == null)
            {
                field.FilterValues.Clear();
                return;
            }
            field.FilterValues.ValuesIncluded = values.Where(value => value != null).Cast<object>().ToArray();
            // A null in the saved array stands for blanks: for example {null, "A"} loads as
            // ValuesIncluded {"A"} with ShowBlanks set to true.
            field.FilterValues.ShowBlanks = values.Contains(null);
        }

        private void SaveFieldFilterValues(PivotGridField field)
        {
            var filterValues = field.FilterValues;
            // Fields without a filter have any entry saved earlier removed, so the filter is cleared
            // on the next load.
            if (!filterValues.HasFilter)
            {
                filters.Remove(field.FieldName);
                return;
            }
            var values = new List<string>();
            if (filterValues.ShowBlanks)
                values.Add(null);
            values.AddRange(((IEnumerable)filterValues.ValuesIncluded).Cast<string>());
            filters[field.FieldName] = values.ToArray();
        }
    }
}
