using Brarovo.UI.PrintTemplates.Reports.OP6;
using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Utils
{
    /// <summary>The OP-6 sheet of a session, a sheet per conception; optionally only one conception.</summary>
    public class ConceptionOp6OlapReport : Op6OlapReport
    {
        public ConceptionOp6OlapReport(Guid sessionId, DateTime date)
            : base(sessionId, date)
        {
        }

        public ConceptionOp6OlapReport(Guid sessionId, DateTime date, Guid conceptionId)
            : this(sessionId, date)
        {
            ConceptionId = conceptionId;
        }

        public Guid? ConceptionId { get; private set; }

        public override List<string> GroupFields
        {
            get
            {
                var fields = base.GroupFields;
                fields.Add(ConceptionField);
                return fields;
            }
        }

        public override Dictionary<string, FilterCriteria> Filters
        {
            get
            {
                var filters = base.Filters;
                if (ConceptionId.HasValue)
                    filters.Add("Conception.Id", new FilterIncludeValuesCriteria(new object[] { ConceptionId.Value }));
                return filters;
            }
        }

        public override OP6MultiReportFactory CreateFactory(SortedDictionary<OP6TemplateProperties, IEnumerable<OP6TemplateItem>> data)
        {
            return new ConceptionOP6ReportFactory(data);
        }
    }
}
