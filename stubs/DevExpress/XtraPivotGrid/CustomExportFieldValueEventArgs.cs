// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class CustomExportFieldValueEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraPivotGrid.PivotGridField Field { get; set; }
        public object Value { get; set; }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; }
    }
}
