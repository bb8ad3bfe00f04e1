// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsClipboard
    {
        public global::DevExpress.Utils.DefaultBoolean CopyColumnHeaders { get; set; }
        public global::DevExpress.Utils.DefaultBoolean AllowCopy { get; set; }
        public global::DevExpress.Utils.DefaultBoolean AllowExcelFormat { get; set; }
        public global::DevExpress.Export.ClipboardMode ClipboardMode { get; set; }
    }
}
