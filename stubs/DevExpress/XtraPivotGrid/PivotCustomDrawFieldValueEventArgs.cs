// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotCustomDrawFieldValueEventArgs : System.EventArgs
    {
        public global::DevExpress.Utils.Drawing.GraphicsCache GraphicsCache { get; set; }
        public global::System.Drawing.Graphics Graphics { get; set; }
        public int FieldIndex { get; set; }
        public global::System.Drawing.Rectangle Bounds { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridValueType ValueType { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotArea Area { get; set; }
        public bool Handled { get; set; }
        private global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgsPainter painterValue;
        public global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgsPainter Painter { get => painterValue ?? (painterValue = new global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgsPainter()); set => painterValue = value; }
        public string DisplayText { get; set; }
        private global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgsInfo infoValue;
        public global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgsInfo Info { get => infoValue ?? (infoValue = new global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgsInfo()); set => infoValue = value; }
        public int MinIndex { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField Field { get; set; }
        public object Value { get; set; }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; }
        /// <summary>The value of the field in the row the cell starts at (asked of the grid that raised the event).</summary>
        public object GetFieldValue(global::DevExpress.XtraPivotGrid.PivotGridField field, int minIndex) => Grid?.GetFieldValue(field, minIndex);
        public global::DevExpress.XtraPivotGrid.PivotGridControl Grid { get; set; }
    }
}
