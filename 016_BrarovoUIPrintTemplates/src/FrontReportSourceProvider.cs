/*
 * Supplies template source for reports shared with the front: the server's template for the given
 * type, or the type's built-in default.
 */
using Brarovo.Data;
using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates
{
    public class FrontReportSourceProvider : IReportSourceProvider
    {
        private readonly StiReportType stiReportType;

        public FrontReportSourceProvider(StiReportType stiReportType)
        {
            this.stiReportType = stiReportType;
        }

        public string GetReportSource()
        {
            // get template from server
            var mrtPrintTemplate = TemplateHelper.TryGetFrontPrintTemplateDataFromServer(stiReportType);

            // Only a null from the server selects the default; any string returned, even empty, is
            // used as is.
            return mrtPrintTemplate ?? stiReportType.GetDefaultFrontPrintTemplate();
        }
    }
}
