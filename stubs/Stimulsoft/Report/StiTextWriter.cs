// Stand-in for the Stimulsoft report library (not served by NuGet): the rendered pages as plain
// text lines, for the viewer window and for printing.
using System.Collections.Generic;
using System.Linq;

namespace Stimulsoft.Report
{
    internal static class StiTextWriter
    {
        public static IEnumerable<string> GetLines(StiReport report)
        {
            foreach (var page in report.RenderedPages)
            {
                yield return page.Title;
                foreach (var text in page.Texts)
                {
                    yield return text;
                }

                foreach (var variable in page.Variables)
                {
                    yield return variable.Key + ": " + variable.Value;
                }

                foreach (var table in page.Tables)
                {
                    yield return string.Empty;
                    yield return "[" + table.Name + "]";
                    yield return string.Join("\t", table.Columns);
                    foreach (var row in table.Rows)
                    {
                        yield return string.Join("\t", row);
                    }
                }
                yield return string.Empty;
            }
        }

        public static string GetText(StiReport report)
        {
            return string.Join("\r\n", GetLines(report).ToArray());
        }
    }
}
