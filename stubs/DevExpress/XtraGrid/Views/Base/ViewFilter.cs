// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// The filter of a view: the filters of its columns plus a criteria text for no column.
    /// Kept and read back; the stand-in grid shows every row.
    /// </summary>
    public class ViewFilter
    {
        private readonly System.Collections.Generic.Dictionary<global::DevExpress.XtraGrid.Columns.GridColumn, global::DevExpress.XtraGrid.Columns.ColumnFilterInfo> filters = new System.Collections.Generic.Dictionary<global::DevExpress.XtraGrid.Columns.GridColumn, global::DevExpress.XtraGrid.Columns.ColumnFilterInfo>();
        private int updateCount;

        public string NonColumnFilter { get; set; } = string.Empty;

        public int Count => filters.Count;

        public void Add(global::DevExpress.XtraGrid.Columns.GridColumn column, global::DevExpress.XtraGrid.Columns.ColumnFilterInfo filter)
        {
            filters[column] = filter;
        }

        public void Remove(global::DevExpress.XtraGrid.Columns.GridColumn column)
        {
            if (column != null) filters.Remove(column);
        }

        public void Clear()
        {
            filters.Clear();
            NonColumnFilter = string.Empty;
        }

        public global::DevExpress.XtraGrid.Columns.ColumnFilterInfo this[global::DevExpress.XtraGrid.Columns.GridColumn column]
            => column != null && filters.TryGetValue(column, out var filter) ? filter : null;

        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0) updateCount--; }

        /// <summary>The whole filter: every part in brackets, joined with And.</summary>
        public string Expression
        {
            get
            {
                var parts = new System.Collections.Generic.List<string>();
                foreach (var filter in filters.Values) if (!string.IsNullOrEmpty(filter.FilterString)) parts.Add("(" + filter.FilterString + ")");
                if (!string.IsNullOrEmpty(NonColumnFilter)) parts.Add("(" + NonColumnFilter + ")");
                return string.Join(" And ", parts);
            }
        }
    }
}
