// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrintingLinks
{
    /// <summary>
    /// Links laid out one under another. CreateDocument lays out the rows of its links (texts of
    /// text links, caption and cell texts of printed grids); ExportToXlsx writes them as a
    /// workbook: one sheet, or a sheet per link after CreatePageForEachLink with
    /// SingleFilePageByPage.
    /// </summary>
    public class CompositeLink
    {
        private readonly global::DevExpress.XtraPrinting.PrintingSystem printingSystem;
        private System.Collections.Generic.List<System.Collections.Generic.List<string[]>> pages = new System.Collections.Generic.List<System.Collections.Generic.List<string[]>>();
        private bool pageForEachLink;

        public void CreatePageForEachLink() { pageForEachLink = true; }
        public bool Landscape { get; set; }
        public object Dispose() { return default; }
        private global::DevExpress.XtraPrintingLinks.CompositeLinkPrintingSystem printingSystemValue;
        public global::DevExpress.XtraPrintingLinks.CompositeLinkPrintingSystem PrintingSystem { get => printingSystemValue ?? (printingSystemValue = new global::DevExpress.XtraPrintingLinks.CompositeLinkPrintingSystem()); set => printingSystemValue = value; }
        public CompositeLink() { }
        public CompositeLink(global::DevExpress.XtraPrinting.PrintingSystem printingSystem) { this.printingSystem = printingSystem; }
        private global::DevExpress.XtraPrintingLinks.CompositeLinkLinks linksValue;
        public global::DevExpress.XtraPrintingLinks.CompositeLinkLinks Links { get => linksValue ?? (linksValue = new global::DevExpress.XtraPrintingLinks.CompositeLinkLinks()); set => linksValue = value; }

        /// <summary>Lays the links out and writes the rows to the file as an xlsx workbook.</summary>
        public void ExportToXlsx(string filePath, global::DevExpress.XtraPrinting.XlsxExportOptions exportOptions)
        {
            CreateDocument(false);
            var byPage = pageForEachLink && exportOptions != null && exportOptions.ExportMode == global::DevExpress.XtraPrinting.XlsxExportMode.SingleFilePageByPage;
            var sheets = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<string[]>>>();
            if (byPage)
            {
                for (var i = 0; i < pages.Count; i++)
                {
                    var e = new global::DevExpress.XtraPrinting.XlSheetCreatedEventArgs { Index = i, SheetName = "Sheet" + (i + 1) };
                    printingSystem?.RaiseXlSheetCreated(e);
                    sheets.Add(new System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<string[]>>(e.SheetName, pages[i]));
                }
            }
            else
            {
                var all = new System.Collections.Generic.List<string[]>();
                foreach (var page in pages) all.AddRange(page);
                var e = new global::DevExpress.XtraPrinting.XlSheetCreatedEventArgs { Index = 0, SheetName = exportOptions?.SheetName };
                printingSystem?.RaiseXlSheetCreated(e);
                sheets.Add(new System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<string[]>>(e.SheetName, all));
            }
            global::DevExpress.XtraPrinting.XlsxSheetWriter.Write(filePath, sheets);
        }

        public global::System.Drawing.Printing.Margins Margins { get; set; }
        public global::System.Drawing.Printing.PaperKind PaperKind { get; set; }

        /// <summary>Lays out the rows of every link, a page per link.</summary>
        public virtual void CreateDocument(bool buildPagesInBackground)
        {
            var laidOut = new System.Collections.Generic.List<System.Collections.Generic.List<string[]>>();
            foreach (var link in Links)
            {
                var rows = new System.Collections.Generic.List<string[]>();
                if (link is CompositeLink composite)
                {
                    composite.CreateDocument(buildPagesInBackground);
                    foreach (var page in composite.pages) rows.AddRange(page);
                }
                else if (link is global::DevExpress.XtraPrinting.PrintableComponentLink component)
                {
                    component.CollectRows(rows);
                }
                else if (link is global::DevExpress.XtraPrinting.Link textLink)
                {
                    textLink.CollectRows(rows);
                }
                laidOut.Add(rows);
            }
            pages = laidOut;
        }

        public virtual void AddSubreport(global::System.Drawing.PointF offset) { }
    }
}
