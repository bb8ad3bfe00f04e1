// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridMenuEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraGrid.Views.Grid.GridMenuType MenuType { get; set; }
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo HitInfo { get; set; }
        public bool Allow { get; set; }
        public global::DevExpress.XtraGrid.Menu.GridViewMenu Menu { get; set; }
    }
}
