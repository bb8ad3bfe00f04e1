// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBandCollection : System.Collections.Generic.List<DevExpress.XtraGrid.Views.BandedGrid.GridBand>
    {
        public global::DevExpress.XtraGrid.Views.BandedGrid.GridBand AddBand(string caption) { var band = Add(); band.Caption = caption; return band; }
        public global::DevExpress.XtraGrid.Views.BandedGrid.GridBand Add() { var band = new global::DevExpress.XtraGrid.Views.BandedGrid.GridBand(); Add(band); return band; }
        public global::DevExpress.XtraGrid.Views.BandedGrid.GridBand Insert(int index) { var band = new global::DevExpress.XtraGrid.Views.BandedGrid.GridBand(); Insert(System.Math.Min(System.Math.Max(index, 0), Count), band); return band; }
        public void MoveTo(int newIndex, global::DevExpress.XtraGrid.Views.BandedGrid.GridBand band)
        {
            Remove(band);
            Insert(System.Math.Min(System.Math.Max(newIndex, 0), Count), band);
        }
    }
}
