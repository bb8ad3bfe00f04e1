/*
 * Base for templates whose source comes from a FrontReportSourceProvider for one report type. It
 * uses a parameterless GlobalizationManager instead of this library's resources and current
 * culture.
 */
using Brarovo.Data;
using Brarovo.Front.Stimulsoft;
using Stimulsoft.Report;

namespace Brarovo.UI.PrintTemplates
{
    public abstract class PrintTemplateContainerSharedWithFront : CustomSourcePrintTemplateContainer<FrontReportSourceProvider>
    {
        protected PrintTemplateContainerSharedWithFront(StiReportType stiReportType) : base(new FrontReportSourceProvider(stiReportType)) {}

        protected override IStiGlobalizationManager GetGlobalizationManager()
        {
            // front has own WorkshopResources collection
            return new GlobalizationManager();
        }
    }
}
