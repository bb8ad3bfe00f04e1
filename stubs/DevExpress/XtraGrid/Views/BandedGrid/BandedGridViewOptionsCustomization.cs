// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridViewOptionsCustomization : global::DevExpress.XtraGrid.Views.Grid.GridViewOptionsCustomization
    {
        public bool AllowGroup { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowColumnResizing { get; set; }
        public bool AllowColumnMoving { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool AllowBandMoving { get; set; } = true;
        public bool AllowChangeColumnParent { get; set; }
        public bool AllowQuickHideColumns { get; set; } = true;
    }
}
