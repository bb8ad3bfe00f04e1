// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class ColumnHeaderCustomDrawEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgsCache Cache { get; set; } = new global::DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgsCache();
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public bool Handled { get; set; }
        public global::DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgsPainter Painter { get; set; } = new global::DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgsPainter();
        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get; set; } = new global::DevExpress.XtraGrid.Columns.GridColumn();
        public global::DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgsInfo Info { get; set; } = new global::DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgsInfo();
    }
}
