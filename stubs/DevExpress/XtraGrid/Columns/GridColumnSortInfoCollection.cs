// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnSortInfoCollection : System.Collections.Generic.List<DevExpress.XtraGrid.Columns.GridColumnSortInfo>
    {
        /// <summary>Removes the sort entry of the column, if any.</summary>
        public void Remove(global::DevExpress.XtraGrid.Columns.GridColumn column) { RemoveAll(info => info.Column == column); }
        public void EndUpdate() { }
        public int GroupCount { get; set; }
        public void BeginUpdate() { }
        public void ClearSorting() { }
    }
}
