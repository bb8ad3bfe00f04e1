// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewOptionsDetail
    {
        public bool SmartDetailExpand { get; set; }
        public bool ShowDetailTabs { get; set; }
        public bool EnableMasterViewMode { get; set; }
        public bool AllowZoomDetail { get; set; }
    }
}
