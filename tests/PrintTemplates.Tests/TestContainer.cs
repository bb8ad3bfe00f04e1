using System.Collections.Generic;
using System.IO;
using System.Text;
using Brarovo.Front.PrintTemplates.StimulSoftReports;
using Brarovo.UI.PrintTemplates;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;

namespace PrintTemplates.Tests
{
    /// <summary>
    /// A document template as the print forms build it: a template source and the rows registered
    /// under a name.
    /// </summary>
    public class TestContainer : CustomSourcePrintTemplateContainer<TestContainer.DefaultTemplateSource>, IPrintTemplateContainer
    {
        public class DefaultTemplateSource : IReportSourceProvider
        {
            public string GetReportSource()
            {
                return Templates.DeliveryInvoiceReport;
            }
        }

        public class Row
        {
            public Row(string product, decimal amount)
            {
                Product = product;
                Amount = amount;
            }

            public string Product { get; }

            public decimal Amount { get; }
        }

        public TestContainer(string title, params Row[] rows)
            : base(new DefaultTemplateSource())
        {
            StiReport.ReportAlias = title;
            RegisterDataObject("Items", new List<Row>(rows));
        }

        public bool IsNotSavedDocument => false;

        public static string ToHtml(IPrintTemplateContainer container)
        {
            using (var stream = new MemoryStream())
            {
                container.StiReport.Render(false);
                container.StiReport.ExportDocument(StiExportFormat.Html, stream, new StiHtmlExportSettings { AddPageBreaks = true });
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
