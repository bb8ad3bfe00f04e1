using Brarovo.UI.PrintTemplates.Reports.OP6;
using System;
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Utils
{
    /// <summary>The conception OP-6 sheet of a session split by the hour of sale.</summary>
    public class HourlyConceptionOp6OlapReport : ConceptionOp6OlapReport
    {
        public HourlyConceptionOp6OlapReport(Guid sessionId, DateTime date)
            : base(sessionId, date)
        {
        }

        public override List<string> GroupFields
        {
            get
            {
                var fields = base.GroupFields;
                fields.Add(HourField);
                return fields;
            }
        }

        public override OP6MultiReportFactory CreateFactory(SortedDictionary<OP6TemplateProperties, IEnumerable<OP6TemplateItem>> data)
        {
            return new HourlyConceptionOP6ReportFactory(data);
        }
    }
}
