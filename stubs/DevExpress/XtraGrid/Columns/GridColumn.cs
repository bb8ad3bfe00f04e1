// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public bool In(object columnProductNum, object columnProduct, object columnAlcoholClass) { return default; }
        public bool In(object columnProducer, object columnImporter) { return default; }
        public global::DevExpress.XtraGrid.Columns.FixedStyle Fixed { get; set; }
        public object ColumnHandle { get; set; }
        public global::DevExpress.XtraGrid.Views.Base.ColumnView View { get; set; }
        public int GroupIndex { get; set; }
        public global::DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public global::DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public int Width { get; set; }
        public global::DevExpress.XtraGrid.GridColumnSummaryItem SummaryItem { get; set; } = new global::DevExpress.XtraGrid.GridColumnSummaryItem();
        public string Tag { get; set; }
        public int AbsoluteIndex { get; set; }
        public void ClearFilter() { }
        public global::DevExpress.XtraGrid.Columns.GridColumnFilterInfo FilterInfo { get; set; } = new global::DevExpress.XtraGrid.Columns.GridColumnFilterInfo();
        public int SortIndex { get; set; }
        public int MaxWidth { get; set; }
        public global::DevExpress.XtraGrid.Columns.GridColumnGroupFormat GroupFormat { get; set; } = new global::DevExpress.XtraGrid.Columns.GridColumnGroupFormat();
        public string ToolTip { get; set; }
        public global::DevExpress.XtraGrid.GridColumnSummaryItemCollection Summary { get; set; } = new global::DevExpress.XtraGrid.GridColumnSummaryItemCollection();
        public int VisibleIndex { get; set; }
        public global::DevExpress.Utils.AppearanceObject AppearanceHeader { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject AppearanceCell { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public int MinWidth { get; set; }
        public global::DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public bool Visible { get; set; }
        public global::DevExpress.Utils.FormatInfo DisplayFormat { get; set; }
        public global::DevExpress.XtraGrid.Columns.GridColumnOptionsFilter OptionsFilter { get; set; } = new global::DevExpress.XtraGrid.Columns.GridColumnOptionsFilter();
        public string Name { get; set; }
        public string FieldName { get; set; }
        public global::DevExpress.XtraGrid.Columns.GridColumnOptionsColumn OptionsColumn { get; set; } = new global::DevExpress.XtraGrid.Columns.GridColumnOptionsColumn();
        public string Caption { get; set; }
        public global::DevExpress.XtraEditors.Repository.RepositoryItem RealColumnEdit { get; set; }
        public bool In(object columnSumSale) { return default; }
        public bool In(object columnProduct, object columnProductCode, object columnProductSize, object columnPackageType, object columnPackageAmount) { return default; }
        public global::DevExpress.XtraGrid.ColumnFilterMode FilterMode { get; set; }
        public global::DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum ShowButtonMode { get; set; }
        public global::DevExpress.XtraGrid.ColumnGroupInterval GroupInterval { get; set; }
        public global::DevExpress.XtraGrid.ColumnSortMode SortMode { get; set; }
    }
}
