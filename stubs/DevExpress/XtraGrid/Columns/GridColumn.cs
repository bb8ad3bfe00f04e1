// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public global::DevExpress.XtraGrid.Columns.FixedStyle Fixed { get; set; }
        public object ColumnHandle { get; set; }
        public global::DevExpress.XtraGrid.Views.Base.ColumnView View { get; set; }
        public int GroupIndex { get; set; } = -1;
        private global::DevExpress.Data.ColumnSortOrder sortOrder;
        /// <summary>The column's sort order; the view sorts its rows again when it changes.</summary>
        public global::DevExpress.Data.ColumnSortOrder SortOrder { get => sortOrder; set { if (sortOrder == value) return; sortOrder = value; View?.SortChanged(); } }
        public global::DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public int Width { get; set; }
        private global::DevExpress.XtraGrid.GridColumnSummaryItem summaryItemValue;
        public global::DevExpress.XtraGrid.GridColumnSummaryItem SummaryItem { get => summaryItemValue ?? (summaryItemValue = new global::DevExpress.XtraGrid.GridColumnSummaryItem()); set => summaryItemValue = value; }
        public object Tag { get; set; }
        /// <summary>The column's place in its view's columns.</summary>
        public int AbsoluteIndex => View == null ? -1 : View.Columns.IndexOf(this);
        public void ClearFilter() { }
        private global::DevExpress.XtraGrid.Columns.ColumnFilterInfo filterInfoValue;
        public global::DevExpress.XtraGrid.Columns.ColumnFilterInfo FilterInfo { get => filterInfoValue ?? (filterInfoValue = new global::DevExpress.XtraGrid.Columns.ColumnFilterInfo()); set => filterInfoValue = value; }
        public int SortIndex { get; set; }
        public int MaxWidth { get; set; }
        private global::DevExpress.XtraGrid.Columns.GridColumnGroupFormat groupFormatValue;
        public global::DevExpress.XtraGrid.Columns.GridColumnGroupFormat GroupFormat { get => groupFormatValue ?? (groupFormatValue = new global::DevExpress.XtraGrid.Columns.GridColumnGroupFormat()); set => groupFormatValue = value; }
        public string ToolTip { get; set; }
        private global::DevExpress.XtraGrid.GridColumnSummaryItemCollection summaryValue;
        public global::DevExpress.XtraGrid.GridColumnSummaryItemCollection Summary { get => summaryValue ?? (summaryValue = new global::DevExpress.XtraGrid.GridColumnSummaryItemCollection()); set => summaryValue = value; }
        private int visibleIndexValue;
        /// <summary>A column given a place is shown; -1 hides it.</summary>
        public int VisibleIndex { get => visibleIndexValue; set { visibleIndexValue = value; Visible = value >= 0; } }
        private global::DevExpress.Utils.AppearanceObject appearanceHeaderValue;
        public global::DevExpress.Utils.AppearanceObject AppearanceHeader { get => appearanceHeaderValue ?? (appearanceHeaderValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceHeaderValue = value; }
        private global::DevExpress.Utils.AppearanceObject appearanceCellValue;
        public global::DevExpress.Utils.AppearanceObject AppearanceCell { get => appearanceCellValue ?? (appearanceCellValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceCellValue = value; }
        public int MinWidth { get; set; }
        public global::DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        private bool visibleValue;
        public bool Visible { get => visibleValue; set { if (visibleValue == value) return; visibleValue = value; View?.RaiseColumnChanged(); } }
        private global::DevExpress.Utils.FormatInfo displayFormatValue;
        public global::DevExpress.Utils.FormatInfo DisplayFormat { get => displayFormatValue ?? (displayFormatValue = new global::DevExpress.Utils.FormatInfo()); set => displayFormatValue = value; }
        private global::DevExpress.XtraGrid.Columns.GridColumnOptionsFilter optionsFilterValue;
        public global::DevExpress.XtraGrid.Columns.GridColumnOptionsFilter OptionsFilter { get => optionsFilterValue ?? (optionsFilterValue = new global::DevExpress.XtraGrid.Columns.GridColumnOptionsFilter()); set => optionsFilterValue = value; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        private global::DevExpress.XtraGrid.Columns.GridColumnOptionsColumn optionsColumnValue;
        public global::DevExpress.XtraGrid.Columns.GridColumnOptionsColumn OptionsColumn { get => optionsColumnValue ?? (optionsColumnValue = new global::DevExpress.XtraGrid.Columns.GridColumnOptionsColumn()); set => optionsColumnValue = value; }
        public string Caption { get; set; }
        public global::DevExpress.XtraEditors.Repository.RepositoryItem RealColumnEdit { get; set; }
        public global::DevExpress.XtraGrid.ColumnFilterMode FilterMode { get; set; }
        public global::DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum ShowButtonMode { get; set; }
        public global::DevExpress.XtraGrid.ColumnGroupInterval GroupInterval { get; set; }
        public global::DevExpress.XtraGrid.ColumnSortMode SortMode { get; set; }
        public void Group() { }
        public void BestFit() { }
        public global::DevExpress.XtraGrid.Views.BandedGrid.GridBand OwnerBand { get; set; }
        public string CustomizationCaption { get; set; }
        public string ColumnEditName { get; set; }
        public System.Drawing.StringAlignment ImageAlignment { get; set; }
        public int ImageIndex { get; set; }
    }
}
