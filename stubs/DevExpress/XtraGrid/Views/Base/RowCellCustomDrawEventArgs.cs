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
        public global::DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgsCache Cache { get; set; } = new global::DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgsCache();
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::System.Drawing.Rectangle Bounds { get; set; } = new global::System.Drawing.Rectangle();
        public int RowHandle { get; set; }
        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public bool Handled { get; set; }
    }
}
