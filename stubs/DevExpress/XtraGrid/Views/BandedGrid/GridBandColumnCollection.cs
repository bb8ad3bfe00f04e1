// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBandColumnCollection : global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnCollection
    {
        public new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn this[int index] { get => (global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn)base[index]; set => base[index] = value; }
    }
}
