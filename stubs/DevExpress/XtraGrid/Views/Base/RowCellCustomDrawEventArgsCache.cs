// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class RowCellCustomDrawEventArgsCache
    {
        public void FillRectangle(global::System.Drawing.Color black, global::System.Drawing.Rectangle bounds) { }
        public global::System.Drawing.Graphics Graphics { get; set; }
        private global::DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgsCachePaint paintValue;
        public global::DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgsCachePaint Paint { get => paintValue ?? (paintValue = new global::DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgsCachePaint()); set => paintValue = value; }
    }
}
