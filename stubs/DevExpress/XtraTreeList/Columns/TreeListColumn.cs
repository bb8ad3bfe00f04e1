// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public global::DevExpress.XtraGrid.Columns.FixedStyle Fixed { get; set; }
        public int VisibleWidth { get; set; }
        public object OptionsFilter { get; set; }
        public int VisibleIndex { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public global::DevExpress.XtraTreeList.SummaryItemType SummaryFooter { get; set; }
        public global::System.Windows.Forms.SortOrder SortOrder { get; set; }
        public object Format { get; set; }
        public object AppearanceCell { get; set; }
        public object AppearanceHeader { get; set; }
        public global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ColumnEdit { get; set; }
        public object OptionsColumn { get; set; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public int SortIndex { get; set; }
        public int MinWidth { get; set; }
        public object AbsoluteIndex { get; set; }
        public bool In(global::DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSelected, global::DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnShouldMerge) { return default; }
    }
}
