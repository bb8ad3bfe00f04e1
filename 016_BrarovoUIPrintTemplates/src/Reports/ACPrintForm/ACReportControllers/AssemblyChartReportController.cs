/*
 * Measures how much row space the technology text needs on the standard assembly chart and sets
 * its row limit by page orientation. Band width is the Width of the component that
 * GetTextTechnology returns, or 0 when it returns none. Text width is estimated by measuring the
 * formatted text in millimetres, wrapped to the band width, and dividing that area by the
 * component's Height. The base class then divides this by the band width to get a row count.
 */
using System;
using System.Drawing;
using Brarovo.Framework.Common;
using Brarovo.UI.PrintTemplates.Properties;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace Brarovo.UI.PrintTemplates.Reports.ACPrintForm.ACReportControllers
{
    public partial class AssemblyChartReportController : AssemblyChartReportBaseController
    {
        protected override double GetTechnologyBandWidth()
        {
            var textTechnology = GetTextTechnology();
            if (textTechnology != null)
            {
                return textTechnology.Width;
            }
            return 0;
        }

        protected override double GetTechnologyTextWidth(string technologyString, string appearanceString)
        {
            var textTechnology = GetTextTechnology();
            if (textTechnology != null)
            {
                var graph = MainFormInstance.MainForm.CreateGraphics();
                graph.PageUnit = GraphicsUnit.Millimeter;

                var technologyBandWidth = GetTechnologyBandWidth();
                if (technologyBandWidth == 0)
                {
                    return 0;
                }

                var fontSize = graph.MeasureString("font", textTechnology.Font).Height; //высота строки в миллиметрах
                var size = graph.MeasureString(GetTechnologyText(technologyString, appearanceString), textTechnology.Font, (int)technologyBandWidth); //размер строки в миллиметрах

                // For example, wrapped text of 60 by 40 mm in a component 5 high gives 60 * 40 / 5
                // = 480; with a band width of 60, the base class pads to 480 / 60 + 2 = 10 rows.
                return size.Width * size.Height / textTechnology.Height;
            }
            return 0;
        }

        string GetTechnologyText(string technologyString, string appearanceString)
        {
            // Uses the same resource and arguments as the ACTemplateItem constructor, so the
            // measured text matches the text the rows carry.
            return string.Format(Resources.ACTemplateItemRegistrationRealizationRequirements, technologyString ?? string.Empty, Environment.NewLine, Environment.NewLine, appearanceString ?? string.Empty);
        }

        protected override int GetMaxRowPerPage()
        {
            var orientation = GetReportOrientation();
            switch (orientation)
            {
                case StiPageOrientation.Portrait:
                    return 30;
                case StiPageOrientation.Landscape:
                    return 15;
                default:
                    return 30;
            }
        }

        public AssemblyChartReportController(StiReport sourceReport) : base(sourceReport)
        {
        }
    }
}
