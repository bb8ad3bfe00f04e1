/*
 * Sizes the row list of an assembly chart so the technology text has room. FillDataSource asks the
 * subclass for the technology band width, the measured text width and the page row limit. It pads
 * the list with blank numbered rows through ACTemplateItem.FillRecordList, then clears the
 * technology text on every row past the row limit. GetReportOrientation lets subclasses pick a row
 * limit from the first page of the shared source report.
 */
using System.Collections.Generic;
using BRAROVO.Utils.LinqUtils;
using Brarovo.UI.PrintTemplates.Properties;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace Brarovo.UI.PrintTemplates.Reports.ACPrintForm.ACReportControllers
{
    public abstract class AssemblyChartReportBaseController
    {
        protected StiReport sourceReport;

        protected AssemblyChartReportBaseController(StiReport sourceReport)
        {
            this.sourceReport = sourceReport;
        }

        /// <summary>
        /// Changes products in place and returns the same list. For example, a text width of 250.7
        /// and a band width of 60.9 truncate to 250 / 60 = 4, and adding 2 gives 6 rows, capped by
        /// the page limit. A zero band width gives a minCount of 0, so no rows are added.
        /// </summary>
        public virtual IList<ACTemplateItem> FillDataSource(IList<ACTemplateItem> products, string technologyString, string appearanceString)
        {
            var technologyBandWidth = GetTechnologyBandWidth();
            var technologyTextWidth = GetTechnologyTextWidth(technologyString, appearanceString);
            var minCount = 0;
            if (technologyBandWidth != 0)
            {
                minCount = (int)technologyTextWidth / (int)technologyBandWidth + 2;
            }
            
            ACTemplateItem.FillRecordList(products,
                System.Math.Min(minCount, GetMaxRowPerPage()),
                technologyString,
                appearanceString);

            for (int i = GetMaxRowPerPage(); i < products.Count; i++)
            {
                products[i].TechnologyString = "";
            }

            return products;
        }

        /// <summary>
        /// Throws BrarovoException when the template has no first page.
        /// </summary>
        protected StiPageOrientation GetReportOrientation()
        {
            if (sourceReport.Pages != null && sourceReport.Pages.Count > 0)
            {
                var page = sourceReport.Pages[0];
                if (page != null)
                {
                    return page.Orientation;
                }
            }
            throw new Framework.Common.BrarovoException(Resources.AssemblyChartReportBaseControllerInvalidReportTemplate);
        }

        protected abstract int GetMaxRowPerPage();

        protected abstract double GetTechnologyBandWidth();

        protected abstract double GetTechnologyTextWidth(string technologyString, string appearanceString);
    }
}
