// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridViewOptionsBehavior : global::DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool AutoPopulateColumns { get; set; }
        public global::DevExpress.Data.CacheRowValuesMode CacheValuesOnRowUpdating { get; set; }
        public global::DevExpress.Utils.EditorShowMode EditorShowMode { get; set; }
        public bool FocusLeaveOnTab { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool ReadOnly { get; set; }
    }
}
