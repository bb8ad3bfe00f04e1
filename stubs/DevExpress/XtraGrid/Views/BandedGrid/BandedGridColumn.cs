// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : DevExpress.XtraGrid.Columns.GridColumn
    {
        public object Caption { get; set; }
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnOptionsFilter OptionsFilter { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnOptionsFilter();
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnSummary Summary { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnSummary();
        public bool AutoFillDown { get; set; }
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnOptionsColumn OptionsColumn { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnOptionsColumn();
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnOwnerBand OwnerBand { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnOwnerBand();
    }
}
