using System.Linq;
using Stimulsoft.Report.Components;

namespace Brarovo.UI.PrintTemplates.Reports.ACPrintForm.ACReportControllers
{
    public partial class AssemblyChartReportController
    {
        /// <summary>Name of the template's text component that prints the technology.</summary>
        private const string TextTechnologyComponentName = "TextTechnology";

        /// <summary>
        /// The technology text component of the template, looked for on every page and inside its
        /// bands; null when the template has none.
        /// </summary>
        private StiText GetTextTechnology()
        {
            if (sourceReport.Pages == null)
            {
                return null;
            }

            foreach (StiContainer page in sourceReport.Pages)
            {
                var found = Find(page);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static StiText Find(StiContainer container)
        {
            if (container == null)
            {
                return null;
            }

            var text = container.Components[TextTechnologyComponentName] as StiText;
            if (text != null)
            {
                return text;
            }

            return container.Components.OfType<StiContainer>().Select(Find).FirstOrDefault(t => t != null);
        }
    }
}
