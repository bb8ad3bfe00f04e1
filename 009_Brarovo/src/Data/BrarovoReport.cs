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

        /// <summary>The value of the row in the column; null when the row has none.</summary>
        public object GetValue(DataSetRow row, DataSetColumn column)
        {
            object value;
            if (row == null || column == null || !row.Values.TryGetValue(column.Id, out value))
                return null;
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
