// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnSortInfoCollection : System.Collections.Generic.List<DevExpress.XtraGrid.Columns.GridColumnSortInfo>
    {
        /// <summary>Removes the sort entry of the column, if any.</summary>
        public void Remove(global::DevExpress.XtraGrid.Columns.GridColumn column) { RemoveAll(info => info.Column == column); column.SortOrder = global::DevExpress.Data.ColumnSortOrder.None; }
        public void EndUpdate() { }
        public int GroupCount { get; set; }
        public void BeginUpdate() { }
        /// <summary>Takes the sort order of every column of the collection away and empties it.</summary>
        public void ClearSorting() { foreach (var info in this) info.Column.SortOrder = global::DevExpress.Data.ColumnSortOrder.None; base.Clear(); }
        public new void Clear() => ClearSorting();
        /// <summary>A column added to the sort gets the sort order (the view then sorts by it).</summary>
        public new void Add(DevExpress.XtraGrid.Columns.GridColumnSortInfo info) { base.Add(info); info.Column.SortIndex = Count - 1; info.Column.SortOrder = info.SortOrder; }
        public new void AddRange(System.Collections.Generic.IEnumerable<DevExpress.XtraGrid.Columns.GridColumnSortInfo> infos) { foreach (var info in infos) Add(info); }
    }
}
