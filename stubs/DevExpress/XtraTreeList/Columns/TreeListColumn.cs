// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public global::DevExpress.XtraTreeList.Columns.FixedStyle Fixed { get; set; }
        public int VisibleWidth { get; set; }
        private global::DevExpress.XtraTreeList.Columns.TreeListColumnOptionsFilter optionsFilterValue;
        public global::DevExpress.XtraTreeList.Columns.TreeListColumnOptionsFilter OptionsFilter { get => optionsFilterValue ?? (optionsFilterValue = new global::DevExpress.XtraTreeList.Columns.TreeListColumnOptionsFilter()); set => optionsFilterValue = value; }
        public int VisibleIndex { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public global::DevExpress.XtraTreeList.SummaryItemType SummaryFooter { get; set; }
        public global::System.Windows.Forms.SortOrder SortOrder { get; set; }
        private global::DevExpress.XtraTreeList.Columns.TreeListColumnFormat formatValue;
        public global::DevExpress.XtraTreeList.Columns.TreeListColumnFormat Format { get => formatValue ?? (formatValue = new global::DevExpress.XtraTreeList.Columns.TreeListColumnFormat()); set => formatValue = value; }
        private global::DevExpress.Utils.AppearanceObject appearanceCellValue;
        public global::DevExpress.Utils.AppearanceObject AppearanceCell { get => appearanceCellValue ?? (appearanceCellValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceCellValue = value; }
        private global::DevExpress.Utils.AppearanceObject appearanceHeaderValue;
        public global::DevExpress.Utils.AppearanceObject AppearanceHeader { get => appearanceHeaderValue ?? (appearanceHeaderValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceHeaderValue = value; }
        public global::DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        private global::DevExpress.XtraTreeList.Columns.TreeListColumnOptionsColumn optionsColumnValue;
        public global::DevExpress.XtraTreeList.Columns.TreeListColumnOptionsColumn OptionsColumn { get => optionsColumnValue ?? (optionsColumnValue = new global::DevExpress.XtraTreeList.Columns.TreeListColumnOptionsColumn()); set => optionsColumnValue = value; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public int SortIndex { get; set; }
        public int MinWidth { get; set; }
        public object AbsoluteIndex { get; set; }
        public string SummaryFooterStrFormat { get; set; }
        public bool NotIn(global::DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnShouldMerge, global::DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSelected, global::DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPaymentDate, global::DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnOrderOfPayment) { return default; }
        public global::DevExpress.XtraGrid.ColumnSortMode SortMode { get; set; }
        public global::DevExpress.XtraTreeList.Data.UnboundColumnType UnboundType { get; set; }
        public string ColumnEditName { get; set; }
        public string CustomizationCaption { get; set; }
        public System.Drawing.StringAlignment ImageAlignment { get; set; }
        public int ImageIndex { get; set; }
    }
}
