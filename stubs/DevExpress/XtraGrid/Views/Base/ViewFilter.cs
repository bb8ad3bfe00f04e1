// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// The filter of a view: the filters of its columns plus a criteria text for no column.
    /// Each change (or the last EndUpdate) filters the view's rows again.
    /// </summary>
    public class ViewFilter
    {
        private readonly System.Collections.Generic.Dictionary<global::DevExpress.XtraGrid.Columns.GridColumn, global::DevExpress.XtraGrid.Columns.ColumnFilterInfo> filters = new System.Collections.Generic.Dictionary<global::DevExpress.XtraGrid.Columns.GridColumn, global::DevExpress.XtraGrid.Columns.ColumnFilterInfo>();
        private int updateCount;
        private readonly System.Action changed;

        public ViewFilter() { }

        internal ViewFilter(System.Action changed) { this.changed = changed; }

        private void Changed() { if (updateCount == 0) changed?.Invoke(); }

        private string nonColumnFilter = string.Empty;
        public string NonColumnFilter { get => nonColumnFilter; set { nonColumnFilter = value; Changed(); } }

        /// <summary>The conditions the stand-in reads: each column's (its criteria, else its text) and the one for no column.</summary>
        internal System.Collections.Generic.IEnumerable<global::DevExpress.Data.Filtering.CriteriaOperator> Conditions() =>
            System.Linq.Enumerable.Concat(System.Linq.Enumerable.Select(filters.Values, f => f.FilterCriteria ?? global::DevExpress.Data.Filtering.CriteriaOperator.Parse(f.FilterString)),
                new[] { global::DevExpress.Data.Filtering.CriteriaOperator.Parse(NonColumnFilter) });

        public int Count => filters.Count;

        public void Add(global::DevExpress.XtraGrid.Columns.GridColumn column, global::DevExpress.XtraGrid.Columns.ColumnFilterInfo filter)
        {
            filters[column] = filter;
            Changed();
        }

        public void Remove(global::DevExpress.XtraGrid.Columns.GridColumn column)
        {
            if (column != null && filters.Remove(column)) Changed();
        }

        public void Clear()
        {
            filters.Clear();
            nonColumnFilter = string.Empty;
            Changed();
        }

        public global::DevExpress.XtraGrid.Columns.ColumnFilterInfo this[global::DevExpress.XtraGrid.Columns.GridColumn column]
            => column != null && filters.TryGetValue(column, out var filter) ? filter : null;

        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0 && --updateCount == 0) Changed(); }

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
