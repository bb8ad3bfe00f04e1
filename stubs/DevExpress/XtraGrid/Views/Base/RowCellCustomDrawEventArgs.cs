// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class RowCellCustomDrawEventArgs : System.EventArgs
    {
        public void DefaultDraw() { }
        public void StrikeOutDeletable(object innerObject) { }
        public object Cell { get; set; }
        public string DisplayText { get; set; }
        public object CellValue { get; set; }
        public global::System.Drawing.Graphics Graphics { get; set; }
        private global::DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgsCache cacheValue;
        public global::DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgsCache Cache { get => cacheValue ?? (cacheValue = new global::DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgsCache()); set => cacheValue = value; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        public global::System.Drawing.Rectangle Bounds { get; set; }
        public int RowHandle { get; set; }
        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public bool Handled { get; set; }
    }
}
