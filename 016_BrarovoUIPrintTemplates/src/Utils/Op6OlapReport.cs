using Brarovo.UI.PrintTemplates.Reports.OP6;
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Utils
{
    /// <summary>
    /// The OP-6 sales sheet of one cash session: the sales OLAP report of the session grouped by
    /// department and dish, a sheet per department.
    /// </summary>
    public class Op6OlapReport
    {
        protected const string DepartmentField = "Department";
        protected const string ConceptionField = "Conception";
        protected const string DishNameField = "DishName";
        protected const string DishCodeField = "DishCode";
        protected const string DishUnitField = "DishMeasureUnit";
        protected const string PayTypesField = "PayTypes";
        protected const string HourField = "HourOpen";
        protected const string AmountField = "DishAmount";

        public Op6OlapReport(Guid sessionId, DateTime date)
        {
            SessionId = sessionId;
            Date = date;
        }

        public Guid SessionId { get; private set; }

        public DateTime Date { get; private set; }

        public OlapReports ReportType
        {
            get { return OlapReports.SALES; }
        }

        /// <summary>The fields the rows are grouped by.</summary>
        public virtual List<string> GroupFields
        {
            get { return new List<string> { DepartmentField, DishNameField, DishCodeField, DishUnitField }; }
        }

        public List<string> AggregateFields
        {
            get { return new List<string> { AmountField }; }
        }

        /// <summary>Only the sales of the report's session.</summary>
        public virtual Dictionary<string, FilterCriteria> Filters
        {
            get
            {
                return new Dictionary<string, FilterCriteria>
                {
                    { "SessionID", new FilterIncludeValuesCriteria(new object[] { SessionId }) }
                };
            }
        }

        /// <summary>One sheet per department (and conception, where the report groups by it).</summary>
        public SortedDictionary<OP6TemplateProperties, IEnumerable<OP6TemplateItem>> CreateData(Report report)
        {
            var data = new SortedDictionary<OP6TemplateProperties, IEnumerable<OP6TemplateItem>>();
            var rows = report == null || report.Data == null ? new List<Dictionary<string, object>>() : report.Data;
            var headerSettings = PrintTemplateHeaderSettingsHelper.Create(Enumerable.Empty<Store>());
            foreach (var sheet in rows.GroupBy(row => new { Department = ValueOf(row, DepartmentField), Conception = ValueOf(row, ConceptionField) }))
            {
                var properties = new OP6TemplateProperties(headerSettings, sheet.Key.Department, sheet.Key.Department, Date, sheet.Key.Conception);
                if (!data.ContainsKey(properties))
                    data.Add(properties, sheet.Select(CreateItem).ToList());
            }
            return data;
        }

        protected virtual OP6TemplateItem CreateItem(Dictionary<string, object> row)
        {
            int hour;
            int.TryParse(ValueOf(row, HourField), out hour);
            return new OP6TemplateItem(ValueOf(row, DishNameField), ValueOf(row, DishCodeField), ValueOf(row, DishUnitField),
                ValueOf(row, PayTypesField), ValueOf(row, PayTypesField), ValueOf(row, PayTypesField), AmountOf(row), hour);
        }

        /// <summary>The print factory for the built sheets.</summary>
        public virtual OP6MultiReportFactory CreateFactory(SortedDictionary<OP6TemplateProperties, IEnumerable<OP6TemplateItem>> data)
        {
            return new OP6ReportFactory(data);
        }

        protected static string ValueOf(Dictionary<string, object> row, string field)
        {
            object value;
            return row.TryGetValue(field, out value) && value != null ? value.ToString() : string.Empty;
        }

        protected static decimal AmountOf(Dictionary<string, object> row)
        {
            object value;
            return row.TryGetValue(AmountField, out value) && value != null ? Convert.ToDecimal(value) : decimal.Zero;
        }
    }
}
