using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Documents.ServiceReport
{
    /// <summary>Printed form: act of completed works and services.</summary>
    [PrintTemplateInfo("ServiceReportTemplate", ResourceKeyForTitle = "ServiceReportTemplateTitle")]
    public class ServiceReportTemplateContainer : PrintTemplateContainerMrt
    {
        /// <summary>Registers the header, the rows and the parties' footer under the names the template's layout reads.</summary>
        public ServiceReportTemplateContainer(ServiceReportTemplateProperties properties, IEnumerable<ServiceReportTemplateItem> items, ServiceReportUserInformationFooter footer)
        {
            StiReport.RegData("ServiceReportTemplateProperties", properties);
            StiReport.RegData("ServiceReportTemplateItem", items);
            StiReport.RegData("ServiceReportUserInformationFooter", footer);
        }
    }
}
