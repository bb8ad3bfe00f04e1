// Stand-in for the DevExpress WinForms library (not served by NuGet): writes the rows that the
// printing links lay out as an Excel 2007 (xlsx) workbook of plain text cells, one sheet per list.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Security;
using System.Text;

namespace DevExpress.XtraPrinting
{
    internal static class XlsxSheetWriter
    {
        private const string SheetNs = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        private const string RelNs = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";

        public static void Write(string filePath, IList<KeyValuePair<string, List<string[]>>> sheets)
        {
            using (var stream = File.Create(filePath))
            using (var zip = new ZipArchive(stream, ZipArchiveMode.Create))
            {
                var overrides = new StringBuilder();
                var workbookSheets = new StringBuilder();
                var workbookRels = new StringBuilder();
                for (var i = 1; i <= sheets.Count; i++)
                {
                    var name = string.IsNullOrEmpty(sheets[i - 1].Key) ? "Sheet" + i : sheets[i - 1].Key;
                    overrides.Append("<Override PartName=\"/xl/worksheets/sheet" + i + ".xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>");
                    workbookSheets.Append("<sheet name=\"" + SecurityElement.Escape(name) + "\" sheetId=\"" + i + "\" r:id=\"rId" + i + "\"/>");
                    workbookRels.Append("<Relationship Id=\"rId" + i + "\" Type=\"" + RelNs + "/worksheet\" Target=\"worksheets/sheet" + i + ".xml\"/>");
                    Add(zip, "xl/worksheets/sheet" + i + ".xml", Sheet(sheets[i - 1].Value));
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
