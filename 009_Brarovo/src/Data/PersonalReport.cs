using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// One employee's report over a period: a row per business day with schedule, attendance,
    /// role, cash-book sums, fines, bonuses and tariff; the TOTAL row holds the money total.
    /// </summary>
    [DataClass("PersonalReport")]
    public class PersonalReport : BrarovoReport
    {
        public DateInterval DateInterval { get; set; }

        public EmployeeReportColumn ColumnBizDate { get; set; }

        public EmployeeReportColumn ColumnScheduleItemName { get; set; }

        public EmployeeReportColumn ColumnAttendance { get; set; }

        /// <summary>The hidden column with the id of the row's attendance.</summary>
        public EmployeeReportColumn ColumnAttendanceId { get; set; }

        /// <summary>The hidden column with the id of the row's role.</summary>
        public EmployeeReportColumn ColumnRoleId { get; set; }

        public EmployeeReportColumn ColumnMoneyTotal { get; set; }

        /// <summary>The values of every column, in row order.</summary>
        public Dictionary<DataSetColumn, List<object>> Data
        {
            get { return Columns.ToDictionary(column => column, GetValues); }
        }

        /// <summary>The value read as a date; null when the row has none.</summary>
        public DateTime? GetDateTime(DataSetRow row, DataSetColumn column)
        {
            var value = GetValue(row, column);
            if (value is DateTime)
                return (DateTime)value;
            DateTime parsed;
            return value != null && DateTime.TryParse(value.ToString(), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out parsed) ? parsed : (DateTime?)null;
        }
    }
}
