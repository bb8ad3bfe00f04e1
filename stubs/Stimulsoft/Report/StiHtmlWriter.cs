// Stand-in for the Stimulsoft report library (not served by NuGet): writes the rendered pages as
// an HTML document, a table per data source.
using System.IO;
using System.Net;
using System.Text;
using Stimulsoft.Report.Export;

namespace Stimulsoft.Report
{
    internal static class StiHtmlWriter
    {
        public static void Write(StiReport report, Stream stream, StiHtmlExportSettings settings)
        {
            var html = new StringBuilder();
            html.Append("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>")
                .Append(Encode(report.ReportAlias)).Append("</title></head><body>\n");
            var firstPage = true;
            foreach (var page in report.RenderedPages)
            {
                var breakBefore = settings.AddPageBreaks && !firstPage && !page.PrintOnPreviousPage;
                html.Append(breakBefore ? "<div style=\"page-break-before: always\">" : "<div>");
                html.Append("<h1>").Append(Encode(page.Title)).Append("</h1>\n");
                foreach (var text in page.Texts)
                {
                    html.Append("<p>").Append(Encode(text)).Append("</p>\n");
                }

                foreach (var variable in page.Variables)
                {
                    html.Append("<p>").Append(Encode(variable.Key)).Append(": ").Append(Encode(variable.Value)).Append("</p>\n");
                }

                foreach (var table in page.Tables)
                {
                    html.Append("<table border=\"1\"><caption>").Append(Encode(table.Name)).Append("</caption><tr>");
                    foreach (var column in table.Columns)
                    {
                        html.Append("<th>").Append(Encode(column)).Append("</th>");
                    }
                    html.Append("</tr>\n");
                    foreach (var row in table.Rows)
                    {
                        html.Append("<tr>");
                        foreach (var cell in row)
                        {
                            html.Append("<td>").Append(Encode(cell)).Append("</td>");
                        }
                        html.Append("</tr>\n");
                    }
                    html.Append("</table>\n");
                }
                html.Append("</div>\n");
                firstPage = false;
            }
            html.Append("</body></html>\n");

            var bytes = new UTF8Encoding(false).GetBytes(html.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }

        private static string Encode(string text)
        {
            return WebUtility.HtmlEncode(text);
        }
    }
}
