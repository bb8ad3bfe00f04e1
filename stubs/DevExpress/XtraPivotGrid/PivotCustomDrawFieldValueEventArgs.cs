// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotCustomDrawFieldValueEventArgs : System.EventArgs
    {
        public object GraphicsCache { get; set; }
        public object Graphics { get; set; }
        public int FieldIndex { get; set; }
        public global::System.Drawing.Rectangle Bounds { get; set; }
        public object ValueType { get; set; }
        public object Area { get; set; }
        public bool Handled { get; set; }
        public object Painter { get; set; }
        public string DisplayText { get; set; }
        public object Info { get; set; }
        public object MinIndex { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField Field { get; set; }
        public object Value { get; set; }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; }
        public object GetFieldValue(global::DevExpress.XtraPivotGrid.PivotGridField field, object minIndex) { return default; }
    }
}
