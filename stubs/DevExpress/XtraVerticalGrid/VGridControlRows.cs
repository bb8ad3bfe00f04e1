// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using System.Linq;

namespace DevExpress.XtraVerticalGrid
{
    /// <summary>The rows of a vertical grid; the grid shows them again when they change.</summary>
    public class VGridControlRows : System.Collections.Generic.List<object>
    {
        /// <summary>The grid that shows the rows.</summary>
        internal global::DevExpress.XtraVerticalGrid.VGridControlBase Owner { get; set; }

        /// <summary>The row of that name, or null.</summary>
        public global::DevExpress.XtraVerticalGrid.Rows.BaseRow this[string name] =>
            this.OfType<global::DevExpress.XtraVerticalGrid.Rows.BaseRow>().FirstOrDefault(row => row.Name == name);

        public new void Add(object row) { base.Add(row); Owner?.RowsChanged(); }
        public new void AddRange(System.Collections.Generic.IEnumerable<object> rows) { base.AddRange(rows); Owner?.RowsChanged(); }
        public new void Clear() { base.Clear(); Owner?.RowsChanged(); }
        public new bool Remove(object row) { var removed = base.Remove(row); Owner?.RowsChanged(); return removed; }
    }
}
