// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewOptionsCustomization
    {
        public bool AllowColumnResizing { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; }
        public bool AllowGroup { get; set; }
        public bool AllowColumnMoving { get; set; }
        public bool AllowFilter { get; set; }
    }
}
