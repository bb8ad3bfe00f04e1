// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraVerticalGrid.Events
{
    public class CustomDataEventArgs : System.EventArgs
    {
        public int ListSourceRowIndex { get; set; }
        public bool? Value { get; set; }
        public global::DevExpress.XtraVerticalGrid.Rows.BaseRow Row { get; set; }
        public bool IsGetData { get; set; }
    }
}
