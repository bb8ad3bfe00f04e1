// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnOptionsFilter
    {
        public bool ImmediateUpdateAutoFilter { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowAutoFilter { get; set; }
        public global::DevExpress.XtraGrid.Columns.FilterPopupMode FilterPopupMode { get; set; }
        public global::DevExpress.XtraGrid.Columns.AutoFilterCondition AutoFilterCondition { get; set; }
    }
}
