// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotCustomDrawFieldValueEventArgs : System.EventArgs
    {
        public object GraphicsCache { get; set; }
        public global::System.Drawing.Graphics Graphics { get; set; }
        public int FieldIndex { get; set; }
        public global::System.Drawing.Rectangle Bounds { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgsValueType ValueType { get; set; } = new global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgsValueType();
        public global::DevExpress.XtraPivotGrid.PivotArea Area { get; set; }
        public bool Handled { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgsPainter Painter { get; set; } = new global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgsPainter();
        public string DisplayText { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgsInfo Info { get; set; } = new global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgsInfo();
        public object MinIndex { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField Field { get; set; }
        public object Value { get; set; }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; }
        public object GetFieldValue(global::DevExpress.XtraPivotGrid.PivotGridField field, object minIndex) { return default; }
    }
}
