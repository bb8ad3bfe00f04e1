// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotFieldValueHitInfo
    {
        public object Value { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField Field { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField DataField { get; set; }
        public int FieldIndex { get; set; } = -1;
        /// <summary>The outer fields of the header and their values, outermost first.</summary>
        public System.Collections.Generic.Dictionary<global::DevExpress.XtraPivotGrid.PivotGridField, object> HigherLevels { get; } = new System.Collections.Generic.Dictionary<global::DevExpress.XtraPivotGrid.PivotGridField, object>();
        public object GetHigherLevelFieldValue(global::DevExpress.XtraPivotGrid.PivotGridField field) { object value; return HigherLevels.TryGetValue(field, out value) ? value : null; }
        public global::DevExpress.XtraPivotGrid.PivotGridField[] GetHigherLevelFields() { return System.Linq.Enumerable.ToArray(HigherLevels.Keys); }
        public global::DevExpress.XtraPivotGrid.PivotDrillDownDataSource DrillDownDataSource { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotDrillDownDataSource CreateDrillDownDataSource() { return DrillDownDataSource ?? new global::DevExpress.XtraPivotGrid.PivotDrillDownDataSource(); }
    }
}
