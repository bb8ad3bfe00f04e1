// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public class BandedGridHitInfo : global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo
    {
        public bool InBandPanel { get; set; }
        /// <summary>The band whose header is under the point; null elsewhere.</summary>
        public global::DevExpress.XtraGrid.Views.BandedGrid.GridBand Band { get; set; }
        public new global::DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitTest HitTest { get; set; }
    }
}
