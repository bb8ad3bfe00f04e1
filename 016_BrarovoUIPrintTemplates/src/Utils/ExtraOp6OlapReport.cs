using Brarovo.UI.PrintTemplates.Reports.OP6;
using System;
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Utils
{
    /// <summary>The OP-6 sheet of a session split by payment type.</summary>
    public class ExtraOp6OlapReport : Op6OlapReport
    {
        public ExtraOp6OlapReport(Guid sessionId, DateTime date)
            : base(sessionId, date)
        {
        }

        public override List<string> GroupFields
        {
            get
            {
                var fields = base.GroupFields;
                fields.Add(PayTypesField);
                return fields;
            }
        }

        public override OP6MultiReportFactory CreateFactory(SortedDictionary<OP6TemplateProperties, IEnumerable<OP6TemplateItem>> data)
        {
            return new ExtraOP6ReportFactory(data);
        }
    }
}
