/*
 * Prepares an inventory printout on the base container's report. It first applies a custom numeric
 * format to the sum text components, then records whether the document is unsaved and registers
 * the properties and item sequence under fixed data names. Formatting is applied section by
 * section: report title, data rows, group footer and summary, each with its own sum fields.
 */
#region Using Directives

using System.Runtime.CompilerServices;

#endregion

namespace Brarovo.UI.PrintTemplates.Documents.Inventory
{
    [PrintTemplateInfo("InventoryTemplate",
        ResourceKeyForTitle       = "InventoryTemplateTitle")]
    public class InventoryTemplateContainer : PrintTemplateContainerMrt
    {
        public InventoryTemplateContainer(InventoryTemplateProperties properties, System.Collections.Generic.IEnumerable<InventoryTemplateItem> items, bool isNotSavedDocument)
        {
            SetCustomNumericFormat();
            IsNotSavedDocument = isNotSavedDocument;
            StiReport.RegData("InventoryTemplateProperties", properties);
            StiReport.RegData("InventoryTemplateItem", items);
        }

        /// <summary>
        /// Four calls with the same format, one per section name ('ReportTitle', 'Data',
        /// 'GroupFooter', 'ReportSummary'), each followed by the text component names it covers. If
        /// a component is renamed in the layout, its name here must change too.
        /// </summary>
        private void SetCustomNumericFormat()
        {
            // Title totals: surplus and shortage sums.
            Manager.TemplateHelper.SetComponentNumericFormat(
                StiReport,
                Manager.TemplateHelper.NumberFormatBanner,
                "ReportTitle",
                "textSurplusSum",
                "textShortageSum");

            // Per-row cost price, actual remaining sum and sum difference.
            Manager.TemplateHelper.SetComponentNumericFormat(
                StiReport,
                Manager.TemplateHelper.NumberFormatBanner,
                "Data",
                "textCostPrice",
                "textActualRemainSum",
                "textSumDifference");

            // Group subtotals for actual remaining sum and difference.
            Manager.TemplateHelper.SetComponentNumericFormat(
                StiReport,
                Manager.TemplateHelper.NumberFormatBanner,
                "GroupFooter",
                "textActualRemainSumGroup",
                "textSumDifferenceGroup");

            // Grand totals for the same two sums.
            Manager.TemplateHelper.SetComponentNumericFormat(
                StiReport,
                Manager.TemplateHelper.NumberFormatBanner,
                "ReportSummary",
                "textActualRemainSumTotal",
                "textSumDifferenceTotal");
        }
    }
}
