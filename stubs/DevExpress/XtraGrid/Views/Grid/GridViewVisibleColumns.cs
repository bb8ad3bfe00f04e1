// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>The view's visible columns in their visible order, read from the columns at each call.</summary>
    public class GridViewVisibleColumns : System.Collections.Generic.IEnumerable<global::DevExpress.XtraGrid.Columns.GridColumn>
    {
        private readonly GridView view;
        public GridViewVisibleColumns() { }
        public GridViewVisibleColumns(GridView view) { this.view = view; }
        private System.Collections.Generic.List<global::DevExpress.XtraGrid.Columns.GridColumn> Items()
        {
            var list = new System.Collections.Generic.List<global::DevExpress.XtraGrid.Columns.GridColumn>();
            if (view == null) return list;
            foreach (global::DevExpress.XtraGrid.Columns.GridColumn column in view.Columns)
                if (column.Visible) list.Add(column);
            list.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            return list;
        }
        public int Count => Items().Count;
        public global::DevExpress.XtraGrid.Columns.GridColumn this[int index] => Items()[index];
        public System.Collections.Generic.IEnumerator<global::DevExpress.XtraGrid.Columns.GridColumn> GetEnumerator() => Items().GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
