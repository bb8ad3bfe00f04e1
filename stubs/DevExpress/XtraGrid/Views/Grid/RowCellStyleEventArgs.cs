// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowCellStyleEventArgs : System.EventArgs
    {
        public void StrikeOutDeletable(object record) { }
        public object CellValue { get; set; }
        public void StrikeOutIf(bool @bool) { }
        public void AddStyle(global::System.Drawing.FontStyle bold) { }
        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public int RowHandle { get; set; }
    }
}
