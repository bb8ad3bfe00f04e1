// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowClickEventArgs : System.EventArgs
    {
        public int RowHandle { get; set; }
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo HitInfo { get; set; }
    }
}
