// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBandCollection : System.Collections.Generic.List<DevExpress.XtraGrid.Views.BandedGrid.GridBand>
    {
    }
}
