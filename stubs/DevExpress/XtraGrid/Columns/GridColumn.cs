// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public bool In(object columnProductNum, object columnProduct, object columnAlcoholClass) { return default; }
        public bool In(object columnProducer, object columnImporter) { return default; }
        public global::DevExpress.XtraGrid.Columns.FixedStyle Fixed { get; set; }
        public object ColumnHandle { get; set; }
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridView View { get; set; }
        public int GroupIndex { get; set; }
        public global::DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public object UnboundType { get; set; }
        public int Width { get; set; }
        public object SummaryItem { get; set; }
        public string Tag { get; set; }
        public int AbsoluteIndex { get; set; }
        public void ClearFilter() { }
        public object FilterInfo { get; set; }
        public int SortIndex { get; set; }
        public int MaxWidth { get; set; }
        public object GroupFormat { get; set; }
        public string ToolTip { get; set; }
        public object Summary { get; set; }
        public int VisibleIndex { get; set; }
        public object AppearanceHeader { get; set; }
        public object AppearanceCell { get; set; }
        public int MinWidth { get; set; }
        public global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ColumnEdit { get; set; }
        public bool Visible { get; set; }
        public object DisplayFormat { get; set; }
        public object OptionsFilter { get; set; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public object OptionsColumn { get; set; }
        public string Caption { get; set; }
        public global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RealColumnEdit { get; set; }
        public bool In(object columnSumSale) { return default; }
        public bool In(object columnProduct, object columnProductCode, object columnProductSize, object columnPackageType, object columnPackageAmount) { return default; }
    }
}
