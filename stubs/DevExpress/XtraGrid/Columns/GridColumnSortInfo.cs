// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(global::DevExpress.XtraGrid.Columns.GridColumn column, global::DevExpress.Data.ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }
        public global::DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        private global::DevExpress.XtraGrid.Columns.GridColumn columnValue;
        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get => columnValue ?? (columnValue = new global::DevExpress.XtraGrid.Columns.GridColumn()); set => columnValue = value; }
    }
}
