// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    /// <summary>A header cell of the pivot grid: its field, value, kind, parent cell and the range of indexes it spans.</summary>
    public class FieldValueCell
    {
        public int MaxIndex { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField Field { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField DataField { get; set; }
        public int MinIndex { get; set; }
        public int StartLevel { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridValueType ValueType { get; set; }
        public global::DevExpress.XtraPivotGrid.FieldValueCell Parent { get; set; }
        public object Value { get; set; }
    }
}
