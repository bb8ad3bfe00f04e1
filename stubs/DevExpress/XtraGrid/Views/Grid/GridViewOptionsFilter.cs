// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewOptionsFilter
    {
        public bool AllowMultiSelectInCheckedFilterPopup { get; set; }
        public bool AllowFilterIncrementalSearch { get; set; }
        public bool AllowFilterEditor { get; set; }
        public bool AllowMRUFilterList { get; set; }
        public bool AllowColumnMRUFilterList { get; set; }
        public global::DevExpress.XtraEditors.FilterEditorViewMode DefaultFilterEditorView { get; set; }
    }
}
