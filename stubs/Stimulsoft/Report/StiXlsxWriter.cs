// Stand-in for the Stimulsoft report library (not served by NuGet): writes the rendered pages as
// an Excel 2007 (xlsx) workbook: the tables one under another, a sheet per page when page breaks
// are exported, otherwise one sheet.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using Stimulsoft.Report.Export;

namespace Stimulsoft.Report
{
    internal static class StiXlsxWriter
    {
        private const string SheetNs = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        private const string RelNs = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";

        public static void Write(StiReport report, Stream stream, StiExcel2007ExportSettings settings)
        {
            var sheets = new List<List<string[]>>();
            foreach (var page in report.RenderedPages)
            {
                if (sheets.Count == 0 || (settings.ExportPageBreaks && !page.PrintOnPreviousPage))
                {
                    sheets.Add(new List<string[]>());
                }

                var rows = sheets[sheets.Count - 1];
                rows.Add(new[] { page.Title });
                rows.AddRange(page.Texts.Select(text => new[] { text }));
                rows.AddRange(page.Variables.Select(variable => new[] { variable.Key, variable.Value }));
                foreach (var table in page.Tables)
                {
                    rows.Add(new[] { table.Name });
                    rows.Add(table.Columns.ToArray());
                    rows.AddRange(table.Rows);
                }
            }
            if (sheets.Count == 0)
            {
                sheets.Add(new List<string[]>());
            }

            using (var zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
            {
                var overrides = new StringBuilder();
                var workbookSheets = new StringBuilder();
                var workbookRels = new StringBuilder();
                for (var i = 1; i <= sheets.Count; i++)
                {
                    overrides.Append("<Override PartName=\"/xl/worksheets/sheet" + i + ".xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>");
                    workbookSheets.Append("<sheet name=\"Page " + i + "\" sheetId=\"" + i + "\" r:id=\"rId" + i + "\"/>");
                    workbookRels.Append("<Relationship Id=\"rId" + i + "\" Type=\"" + RelNs + "/worksheet\" Target=\"worksheets/sheet" + i + ".xml\"/>");
                    Add(zip, "xl/worksheets/sheet" + i + ".xml", Sheet(sheets[i - 1]));
                }

                Add(zip, "[Content_Types].xml",
                    "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                    "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                    "<Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" +
                    overrides + "</Types>");
                Add(zip, "_rels/.rels",
                    "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"" + RelNs + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Add(zip, "xl/workbook.xml",
                    "<workbook xmlns=\"" + SheetNs + "\" xmlns:r=\"" + RelNs + "\"><sheets>" + workbookSheets + "</sheets></workbook>");
                Add(zip, "xl/_rels/workbook.xml.rels",
                    "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" + workbookRels + "</Relationships>");
            }
        }

        private static string Sheet(IEnumerable<string[]> rows)
        {
            var xml = new StringBuilder("<worksheet xmlns=\"" + SheetNs + "\"><sheetData>");
            foreach (var row in rows)
            {
                xml.Append("<row>");
                foreach (var cell in row)
                {
                    xml.Append("<c t=\"inlineStr\"><is><t>").Append(SecurityElement.Escape(cell ?? string.Empty)).Append("</t></is></c>");
                }
                xml.Append("</row>");
            }
            return xml.Append("</sheetData></worksheet>").ToString();
        }

        private static void Add(ZipArchive zip, string name, string content)
        {
            using (var writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
            {
                writer.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
                writer.Write(content);
            }
        }
    }
}
