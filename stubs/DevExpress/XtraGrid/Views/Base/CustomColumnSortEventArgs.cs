// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnSortEventArgs : System.EventArgs
    {
        public object RowObject2 { get; set; }
        public global::DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public object RowObject1 { get; set; }
        public global::System.IComparable Value2 { get; set; }
        public global::System.IComparable Value1 { get; set; }
        public int Result { get; set; }
        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public int ListSourceRowIndex2 { get; set; }
        public int ListSourceRowIndex1 { get; set; }
        public bool Handled { get; set; }
    }
}
