// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Columns
{
    /// <summary>The filter of one grid column: a criteria text, or a value the column must equal.</summary>
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() : this(string.Empty) { }

        public ColumnFilterInfo(string filterString)
        {
            FilterString = filterString ?? string.Empty;
            Type = string.IsNullOrEmpty(FilterString) ? ColumnFilterType.None : ColumnFilterType.Custom;
        }

        public ColumnFilterInfo(string filterString, string displayText) : this(filterString)
        {
            DisplayText = displayText;
        }

        /// <summary>The column must equal the value.</summary>
        public ColumnFilterInfo(GridColumn column, object value)
        {
            Value = value;
            Type = ColumnFilterType.Value;
            FilterString = "[" + column.FieldName + "] = " + Quote(value);
        }

        public ColumnFilterInfo(ColumnFilterType type, object value, string displayText)
        {
            Type = type;
            Value = value;
            DisplayText = displayText;
            FilterString = value == null ? string.Empty : System.Convert.ToString(value);
        }

        public string FilterString { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; private set; }
        public ColumnFilterType Type { get; private set; }

        private static string Quote(object value)
        {
            if (value == null) return "null";
            if (value is bool b) return b ? "true" : "false";
            if (value is string || value is System.Enum || !(value is System.IConvertible)) return "'" + System.Convert.ToString(value).Replace("'", "''") + "'";
            return System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>A filter given as a criteria operator.</summary>
        public ColumnFilterInfo(global::DevExpress.Data.Filtering.CriteriaOperator filterCriteria)
            : this(filterCriteria == null ? string.Empty : filterCriteria.ToString())
        {
            FilterCriteria = filterCriteria;
        }

        public global::DevExpress.Data.Filtering.CriteriaOperator FilterCriteria { get; private set; }
   
        /// <summary>A criteria text kept together with the value of the filter it replaces.</summary>
        public ColumnFilterInfo(string filterString, object value) : this(filterString)
        {
            Value = value;
        }
    }
}
