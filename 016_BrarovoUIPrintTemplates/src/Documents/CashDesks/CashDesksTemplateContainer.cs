using System.Collections.Generic;
using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates.Documents.CashDesks
{
    /// <summary>The printed list of cash sessions.</summary>
    [PrintTemplateInfo("CashDesksTemplate", ResourceKeyForTitle = "CashDesksTemplateTitle")]
    public class CashDesksTemplateContainer : PrintTemplateContainer
    {
        public CashDesksTemplateContainer(CashDesksTemplateProperties properties, IEnumerable<CashDesksTemplateItem> items)
        {
            this.stiReport.RegData("CashDesksTemplateProperties", properties);
            this.stiReport.RegData("CashDesksTemplateItem", items);
            this.stiReport.ReportName = this.stiReport.ReportAlias = properties.SessionPeriod;
        }
    }
}
