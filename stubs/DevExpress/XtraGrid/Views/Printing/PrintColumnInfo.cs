// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Printing
{
    public class PrintColumnInfo
    {
        public int RowCount { get; set; }
        public int RowIndex { get; set; }
        public global::System.Drawing.Rectangle Bounds { get; set; }
        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
    }
}
