using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A report as the server builds it: columns (with header bands) and rows holding a value per
    /// column id.
    /// </summary>
    [DataClass("BrarovoReport")]
    public class BrarovoReport
    {
        private List<DataSetRow> rows = new List<DataSetRow>();
        private List<DataSetColumn> columns = new List<DataSetColumn>();
        private List<ReportBand> bands = new List<ReportBand>();
        private bool autoWidth;
        private bool allowSort;

        public BrarovoReport()
        {
        }

        public bool AllowSort
        {
            get { return allowSort; }
            set { allowSort = value; }
        }

        public bool AutoWidth
        {
            get { return autoWidth; }
            set { autoWidth = value; }
        }

        public List<ReportBand> Bands
        {
            get { return bands; }
            set { bands = value ?? new List<ReportBand>(); }
        }

        public List<DataSetColumn> Columns
        {
            get { return columns; }
            set { columns = value ?? new List<DataSetColumn>(); }
        }

        public List<DataSetRow> Rows
        {
            get { return rows; }
            set { rows = value ?? new List<DataSetRow>(); }
        }

        private static readonly ColumnType[] DateColumnTypes = { ColumnType.Date, ColumnType.DateTime, ColumnType.COLUMN_TYPE_DATE_INTERVAL,
            ColumnType.COLUMN_TYPE_DATE_TIME_INTERVAL, ColumnType.COLUMN_TYPE_DATE_WITH_DAY_OF_WEEK, ColumnType.COLUMN_TYPE_YEAR, ColumnType.COLUMN_TYPE_YEAR_MONTH };

        /// <summary>
        /// The value of the row in the column; null when the row has none. Row values travel as
        /// objects, so a date arrives as its text: in a date column it is given back as a DateTime.
        /// </summary>
        public object GetValue(DataSetRow row, DataSetColumn column)
        {
            object value;
            DateTime date;
            if (row == null || column == null || !row.Values.TryGetValue(column.Id, out value))
                return null;
            if (value is string && Array.IndexOf(DateColumnTypes, column.Type) >= 0
                && DateTime.TryParse((string)value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind, out date))
                return date;
            return value;
        }

        /// <summary>The value read as an id (a Guid or its text); null when there is none.</summary>
        public Guid? GetGuid(DataSetRow row, DataSetColumn column)
        {
            var value = GetValue(row, column);
            if (value is Guid)
                return (Guid)value;
            Guid parsed;
            return value != null && Guid.TryParse(value.ToString(), out parsed) ? parsed : (Guid?)null;
        }

        /// <summary>The value read as a number; 0 when there is none.</summary>
        public decimal GetDecimal(DataSetRow row, DataSetColumn column)
        {
            var value = GetValue(row, column);
            return value == null ? 0m : Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>The values of all rows in the column, in row order.</summary>
        public List<object> GetValues(DataSetColumn column)
        {
            return rows.Select(row => GetValue(row, column)).ToList();
        }
    }
}
