using System.IO;
using System.Text;
using Brarovo.UI.PrintTemplates.Manager;
using Brarovo.UI.PrintTemplates.StiSubreports;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;
using Xunit;

namespace OutsideLibraries.Tests
{
    /// <summary>
    /// Merged documents: a document added with "print on previous page" follows the one before it
    /// without a page break.
    /// </summary>
    public class SubreportMergeTests
    {
        [Fact]
        public void PrintOnPreviousPageAddsNoPageBreak()
        {
            var merged = new StiReport()
                .AddSubreport(Document("First", "A-1"), null)
                .AddSubreport(Document("Second", "A-2"), new StiSubreportSettings(false, true))
                .AddSubreport(Document("Third", "A-3"), new StiSubreportSettings(true, false));

            var html = ExportHtml(merged);

            Assert.Contains("A-1", html);
            Assert.Equal(1, Count(html, "page-break-before"));
            Assert.True(html.IndexOf("page-break-before") > html.IndexOf("A-2"));
        }

        private static StiReport Document(string alias, string number)
        {
            var report = new StiReport { ReportAlias = alias };
            report.RegData("Properties", new { Number = number });
            return report;
        }

        private static string ExportHtml(StiReport report)
        {
            using (var stream = new MemoryStream())
            {
                report.Render(false);
                report.ExportDocument(StiExportFormat.Html, stream, new StiHtmlExportSettings { AddPageBreaks = true });
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        private static int Count(string text, string part)
        {
            var count = 0;
            for (var at = text.IndexOf(part); at >= 0; at = text.IndexOf(part, at + 1))
            {
                count++;
            }
            return count;
        }
    }
}
