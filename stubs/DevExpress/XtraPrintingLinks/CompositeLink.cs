// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrintingLinks
{
    public class CompositeLink
    {
        public void CreatePageForEachLink() { }
        public bool Landscape { get; set; }
        public object Dispose() { return default; }
        private global::DevExpress.XtraPrintingLinks.CompositeLinkPrintingSystem printingSystemValue;
        public global::DevExpress.XtraPrintingLinks.CompositeLinkPrintingSystem PrintingSystem { get => printingSystemValue ?? (printingSystemValue = new global::DevExpress.XtraPrintingLinks.CompositeLinkPrintingSystem()); set => printingSystemValue = value; }
        public CompositeLink() { }
        public CompositeLink(global::DevExpress.XtraPrinting.PrintingSystem printingSystem) { }
        private global::DevExpress.XtraPrintingLinks.CompositeLinkLinks linksValue;
        public global::DevExpress.XtraPrintingLinks.CompositeLinkLinks Links { get => linksValue ?? (linksValue = new global::DevExpress.XtraPrintingLinks.CompositeLinkLinks()); set => linksValue = value; }
        public void ExportToXlsx(string filePath, global::DevExpress.XtraPrinting.XlsxExportOptions exportOptions) { }
        public global::System.Drawing.Printing.Margins Margins { get; set; }
        public global::System.Drawing.Printing.PaperKind PaperKind { get; set; }
        public virtual void CreateDocument(bool buildPagesInBackground) { }
        public virtual void AddSubreport(global::System.Drawing.PointF offset) { }
    }
}
