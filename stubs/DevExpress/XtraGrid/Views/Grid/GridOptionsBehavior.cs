// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public bool FocusLeaveOnTab { get; set; }
        public global::DevExpress.Utils.DefaultBoolean AllowDeleteRows { get; set; }
        public global::DevExpress.Utils.DefaultBoolean AllowAddRows { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool ReadOnly { get; set; }
        public bool KeepFocusedRowOnUpdate { get; set; }
        public bool Editable { get; set; } = true;
        public bool AutoPopulateColumns { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public global::DevExpress.Utils.EditorShowMode EditorShowMode { get; set; }
        public bool AutoUpdateTotalSummary { get; set; } = true;
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public global::DevExpress.Data.CacheRowValuesMode CacheValuesOnRowUpdating { get; set; }
        public bool AutoSelectAllInEditor { get; set; }
        public bool KeepGroupExpandedOnSorting { get; set; }
    }
}
