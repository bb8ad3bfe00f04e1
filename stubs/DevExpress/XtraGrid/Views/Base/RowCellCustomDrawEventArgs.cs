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
        public object Graphics { get; set; }
        public object Cache { get; set; }
        public object Appearance { get; set; }
        public object Bounds { get; set; }
        public int RowHandle { get; set; }
        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public bool Handled { get; set; }
    }
}
