// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public class BandedGridHitInfo
    {
        public bool InRow { get; set; }
        public bool InColumnPanel { get; set; }
        public bool InDataRow { get; set; }
        public bool InBandPanel { get; set; }
        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public int RowHandle { get; set; }
        public bool InRowCell { get; set; }
        public global::DevExpress.XtraGrid.Views.BandedGrid.GridBand Band { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.GridBand();
        public object HitTest { get; set; }
    }
}
