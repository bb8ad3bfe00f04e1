// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : DevExpress.XtraGrid.Columns.GridColumn
    {
        public global::DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public bool Visible { get; set; }
        public object Caption { get; set; }
        public object OptionsFilter { get; set; }
        public object DisplayFormat { get; set; }
        public global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ColumnEdit { get; set; }
        public object AppearanceCell { get; set; }
        public object Summary { get; set; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public bool AutoFillDown { get; set; }
        public object AppearanceHeader { get; set; }
        public int GroupIndex { get; set; }
        public object OptionsColumn { get; set; }
    }
}
