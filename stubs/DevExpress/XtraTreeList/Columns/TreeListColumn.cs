// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public global::DevExpress.XtraTreeList.Columns.FixedStyle Fixed { get; set; }
        public int VisibleWidth { get; set; }
        public global::DevExpress.XtraTreeList.Columns.TreeListColumnOptionsFilter OptionsFilter { get; set; } = new global::DevExpress.XtraTreeList.Columns.TreeListColumnOptionsFilter();
        public int VisibleIndex { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public global::DevExpress.Data.SummaryItemType SummaryFooter { get; set; }
        public global::System.Windows.Forms.SortOrder SortOrder { get; set; }
        public global::DevExpress.XtraTreeList.Columns.TreeListColumnFormat Format { get; set; } = new global::DevExpress.XtraTreeList.Columns.TreeListColumnFormat();
        public global::DevExpress.Utils.AppearanceObject AppearanceCell { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject AppearanceHeader { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public global::DevExpress.XtraTreeList.Columns.TreeListColumnOptionsColumn OptionsColumn { get; set; } = new global::DevExpress.XtraTreeList.Columns.TreeListColumnOptionsColumn();
        public string Name { get; set; }
        public string FieldName { get; set; }
        public int SortIndex { get; set; }
        public int MinWidth { get; set; }
        public object AbsoluteIndex { get; set; }
        public bool In(global::DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSelected, global::DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnShouldMerge) { return default; }
        public string SummaryFooterStrFormat { get; set; }
        public bool NotIn(global::DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnShouldMerge, global::DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSelected, global::DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPaymentDate, global::DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnOrderOfPayment) { return default; }
        public global::DevExpress.XtraGrid.ColumnSortMode SortMode { get; set; }
        public global::DevExpress.XtraTreeList.Data.UnboundColumnType UnboundType { get; set; }
    }
}
