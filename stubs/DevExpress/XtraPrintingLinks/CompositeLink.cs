// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrintingLinks
{
    public class CompositeLink
    {
        public void CreatePageForEachLink() { }
        public bool Landscape { get; set; }
        public object Dispose() { return default; }
        public global::DevExpress.XtraPrintingLinks.CompositeLinkPrintingSystem PrintingSystem { get; set; } = new global::DevExpress.XtraPrintingLinks.CompositeLinkPrintingSystem();
        public CompositeLink() { }
        public CompositeLink(global::DevExpress.XtraPrinting.PrintingSystem printingSystem) { }
        public global::DevExpress.XtraPrintingLinks.CompositeLinkLinks Links { get; set; } = new global::DevExpress.XtraPrintingLinks.CompositeLinkLinks();
        public void ExportToXlsx(string filePath, global::DevExpress.XtraPrinting.XlsxExportOptions exportOptions) { }
        public global::System.Drawing.Printing.Margins Margins { get; set; }
        public global::System.Drawing.Printing.PaperKind PaperKind { get; set; }
        public virtual void CreateDocument(bool buildPagesInBackground) { }
        public virtual void AddSubreport(global::System.Drawing.PointF offset) { }
    }
}
