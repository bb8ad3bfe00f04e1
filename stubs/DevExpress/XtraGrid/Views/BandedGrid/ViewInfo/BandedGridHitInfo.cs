// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public class BandedGridHitInfo : global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo
    {
        public bool InRow { get; set; }
        public bool InColumnPanel { get; set; }
        public bool InDataRow { get; set; }
        public bool InBandPanel { get; set; }
        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public int RowHandle { get; set; }
        public bool InRowCell { get; set; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.GridBand bandValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.GridBand Band { get => bandValue ?? (bandValue = new global::DevExpress.XtraGrid.Views.BandedGrid.GridBand()); set => bandValue = value; }
        public new global::DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitTest HitTest { get; set; }
    }
}
