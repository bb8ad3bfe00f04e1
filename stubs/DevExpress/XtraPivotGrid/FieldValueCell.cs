// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class FieldValueCell
    {
        public object MaxIndex { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField Field { get; set; }
        public object MinIndex { get; set; }
        public object StartLevel { get; set; }
        public object ValueType { get; set; }
        public global::DevExpress.XtraPivotGrid.FieldValueCell Parent { get; set; }
        public object Value { get; set; }
    }
}
