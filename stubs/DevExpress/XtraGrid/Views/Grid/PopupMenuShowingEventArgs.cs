// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class PopupMenuShowingEventArgs : System.EventArgs
    {
        public global::System.Drawing.Point Point { get; set; }
        public bool Allow { get; set; }
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo HitInfo { get; set; }
        public global::DevExpress.XtraGrid.Menu.GridViewMenu Menu { get; set; }
        public object MenuType { get; set; }
    }
}
