// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridViewOptionsSelection : global::DevExpress.XtraGrid.Views.Grid.GridOptionsSelection
    {
    }
}
