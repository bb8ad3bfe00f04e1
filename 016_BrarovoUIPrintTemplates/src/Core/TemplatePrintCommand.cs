using Brarovo.UI.PrintTemplates.Core.Interfaces;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Stimulsoft.Report;

namespace Brarovo.UI.PrintTemplates.Core
{
    /// <summary>
    /// Shows one custom template filled with the screen's data.
    /// </summary>
    public class TemplatePrintCommand : ITemplateCommand, IPrintTemplateContainer
    {
        private readonly ITemplateDirector director;
        private readonly TemplatePackage package;
        private readonly ITemplateDataProvider provider;
        private StiReport stiReport;

        public TemplatePrintCommand(ITemplateDirector director, TemplatePackage package, ITemplateDataProvider provider)
        {
            this.director = director;
            this.package = package;
            this.provider = provider;
        }

        public string Text => package.Name;

        public bool IsNotSavedDocument => provider != null && !provider.IsSavedDocument;

        public StiReport StiReport => stiReport ?? (stiReport = CreateReport());

        private StiReport CreateReport()
        {
            var report = new StiReport();
            if (!string.IsNullOrEmpty(package.Data))
            {
                report.LoadPackedReportFromString(package.Data);
            }

            report.ReportName = report.ReportAlias = package.Name;
            provider?.RegisterData(report);
            return report;
        }

        public void Execute()
        {
            if (IsNotSavedDocument)
            {
                PrintTemplateProvider.ShowSaveBeforePrintErrorMessage(director.Owner);
                return;
            }

            StiReport.Show(director.Owner, false);
        }
    }
}
