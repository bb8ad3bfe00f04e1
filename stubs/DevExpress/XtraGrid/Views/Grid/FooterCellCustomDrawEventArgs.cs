// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class FooterCellCustomDrawEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgsInfo Info { get; set; } = new global::DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgsInfo();
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get; set; } = new global::DevExpress.XtraGrid.Columns.GridColumn();
    }
}
