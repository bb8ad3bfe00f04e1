// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class FooterCellCustomDrawEventArgs : System.EventArgs
    {
        private global::DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgsInfo infoValue;
        public global::DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgsInfo Info { get => infoValue ?? (infoValue = new global::DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgsInfo()); set => infoValue = value; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        private global::DevExpress.XtraGrid.Columns.GridColumn columnValue;
        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get => columnValue ?? (columnValue = new global::DevExpress.XtraGrid.Columns.GridColumn()); set => columnValue = value; }
    }
}
