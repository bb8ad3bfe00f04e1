// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class ColumnHeaderCustomDrawEventArgs : System.EventArgs
    {
        private global::DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgsCache cacheValue;
        public global::DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgsCache Cache { get => cacheValue ?? (cacheValue = new global::DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgsCache()); set => cacheValue = value; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        public bool Handled { get; set; }
        private global::DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgsPainter painterValue;
        public global::DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgsPainter Painter { get => painterValue ?? (painterValue = new global::DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgsPainter()); set => painterValue = value; }
        private global::DevExpress.XtraGrid.Columns.GridColumn columnValue;
        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get => columnValue ?? (columnValue = new global::DevExpress.XtraGrid.Columns.GridColumn()); set => columnValue = value; }
        private global::DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgsInfo infoValue;
        public global::DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgsInfo Info { get => infoValue ?? (infoValue = new global::DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgsInfo()); set => infoValue = value; }
    }
}
