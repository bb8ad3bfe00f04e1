// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class PopupMenuShowingEventArgs : System.EventArgs
    {
        public PopupMenuShowingEventArgs(global::DevExpress.XtraGrid.Menu.GridViewMenu menu, global::System.Drawing.Point point)
        {
            Menu = menu;
            Point = point;
            Allow = true;
        }

        public global::System.Drawing.Point Point { get; set; }
        public bool Allow { get; set; }
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo HitInfo { get; set; }
        public global::DevExpress.XtraGrid.Menu.GridViewMenu Menu { get; set; }
        public global::DevExpress.XtraGrid.Views.Grid.GridMenuType MenuType { get; set; }
    }
}
