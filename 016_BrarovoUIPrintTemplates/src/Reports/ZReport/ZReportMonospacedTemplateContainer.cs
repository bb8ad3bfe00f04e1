using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates.Reports.ZReport
{
    /// <summary>The session closing report printed in a monospaced font.</summary>
    [PrintTemplateInfo("ZReportMonospacedTemplate", ResourceKeyForTitle = "ZReport")]
    public class ZReportMonospacedTemplateContainer : PrintTemplateContainer
    {
        public ZReportMonospacedTemplateContainer(ZReportTemplateProperties properties)
        {
            this.stiReport.RegData("ZReportTemplateProperties", properties);
            this.stiReport.ReportName = this.stiReport.ReportAlias = properties.Caption;
        }
    }
}
