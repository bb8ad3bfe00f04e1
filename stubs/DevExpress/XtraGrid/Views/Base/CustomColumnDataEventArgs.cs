// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnDataEventArgs : System.EventArgs
    {
        public bool IsSetData { get; set; }
        public object Row { get; set; }
        public decimal Value { get; set; }
        public int ListSourceRowIndex { get; set; }
        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public bool IsGetData { get; set; }
    }
}
