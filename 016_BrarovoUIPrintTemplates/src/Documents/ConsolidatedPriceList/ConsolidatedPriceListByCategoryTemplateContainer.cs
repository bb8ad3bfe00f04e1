/*
 * Registers a consolidated price list report with the base container's Stimulsoft report under
 * three data names, Items, Headers and Properties. The date and grouping flag are repackaged into
 * an object derived from PrintTemplateCurrencySettings, so the template reads them as one
 * properties source.
 */
#region Using Directives

using Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes;
using Brarovo.UI.PrintTemplates.Manager;

#endregion

namespace Brarovo.UI.PrintTemplates.Documents.ConsolidatedPriceList
{
    /// <summary>
    /// Сводный прайс-лист по категориям блюд без цен для печати.
    /// </summary>
    [PrintTemplateInfo("ConsolidatedPriceListByCategoryTemplate",
        ResourceKeyForTitle = "ConsolidatedPriceListByCategoryTemplateContainer")]
    public class ConsolidatedPriceListByCategoryTemplateContainer : PrintTemplateContainerMrt
    {
        public ConsolidatedPriceListByCategoryTemplateContainer(ConsolidatedPriceListReport report)
        {
            StiReport.RegData("Items", report.Items);
            StiReport.RegData("Headers", report.Headers);
            // Date comes in already formatted by ConsolidatedPriceListReport.Date, so the template
            // gets text rather than a DateTime.
            StiReport.RegData("Properties", new ConsolidatedPriceListReportProperties(report.Date, report.GroupData));
        }
    }

    /// <summary>
    /// Read-only holder for the report's scalar values, set once in the constructor.
    /// </summary>
    public class ConsolidatedPriceListReportProperties : PrintTemplateCurrencySettings
    {
        public ConsolidatedPriceListReportProperties(string date, bool groupData)
        {
            Date = date;
            GroupData = groupData;
        }        

        public string Date { get; private set; }

        public bool GroupData { get; private set; }
    }
}
