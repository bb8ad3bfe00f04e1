// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid.Drawing
{
    public class BandedGridElementsPainter
    {
        public object SortedShape { get; set; }
    }
}
