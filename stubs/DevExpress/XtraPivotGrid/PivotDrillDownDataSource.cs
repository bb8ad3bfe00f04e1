// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    /// <summary>The data source rows under a pivot cell.</summary>
    public class PivotDrillDownDataSource : System.Collections.Generic.IEnumerable<global::DevExpress.XtraPivotGrid.PivotDrillDownDataRow>
    {
        private readonly System.Collections.Generic.List<global::DevExpress.XtraPivotGrid.PivotDrillDownDataRow> rows;
        public PivotDrillDownDataSource() : this(null) { }
        public PivotDrillDownDataSource(System.Collections.Generic.IEnumerable<global::DevExpress.XtraPivotGrid.PivotDrillDownDataRow> rows)
        {
            this.rows = new System.Collections.Generic.List<global::DevExpress.XtraPivotGrid.PivotDrillDownDataRow>(rows ?? new global::DevExpress.XtraPivotGrid.PivotDrillDownDataRow[0]);
        }
        public int RowCount => rows.Count;
        public global::DevExpress.XtraPivotGrid.PivotDrillDownDataRow this[int index] => rows[index];
        public System.Collections.Generic.IEnumerator<global::DevExpress.XtraPivotGrid.PivotDrillDownDataRow> GetEnumerator() => rows.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
