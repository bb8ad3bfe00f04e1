// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridViewOptionsBehavior : global::DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior
    {
    }
}
