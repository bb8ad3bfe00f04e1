// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    public class XlsxExportOptions
    {
        public string SheetName { get; set; }
        public bool FitToPrintedPageWidth { get; set; }
        public bool ShowGridLines { get; set; }
        public global::DevExpress.XtraPrinting.TextExportMode TextExportMode { get; set; }
        public global::DevExpress.XtraPrinting.XlsxExportMode ExportMode { get; set; }
    }
}
