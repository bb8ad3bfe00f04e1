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
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        public int RowHandle { get; set; }
    }
}
