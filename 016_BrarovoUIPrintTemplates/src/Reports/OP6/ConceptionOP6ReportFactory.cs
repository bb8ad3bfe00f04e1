/*
 * Hands the OP6 multi-report base a sorted map of template properties to item lists, and builds a
 * ConceptionOP6TemplateContainer whenever the base calls CreateReport.
 */
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Reports.OP6
{
    public class ConceptionOP6ReportFactory : OP6MultiReportFactory
    {
        public ConceptionOP6ReportFactory(SortedDictionary<OP6TemplateProperties, IEnumerable<OP6TemplateItem>> data)
        {
            this.data = data;
        }

        protected override PrintTemplateContainer CreateReport(OP6TemplateProperties properties, IEnumerable<OP6TemplateItem> list) =>
            new ConceptionOP6TemplateContainer(properties, list);

    }
}
