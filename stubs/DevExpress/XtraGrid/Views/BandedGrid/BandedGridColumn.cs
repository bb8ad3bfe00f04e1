// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : DevExpress.XtraGrid.Columns.GridColumn
    {
        private global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnOptionsFilter optionsFilterValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnOptionsFilter OptionsFilter { get => optionsFilterValue ?? (optionsFilterValue = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnOptionsFilter()); set => optionsFilterValue = value; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnSummary summaryValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnSummary Summary { get => summaryValue ?? (summaryValue = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnSummary()); set => summaryValue = value; }
        public bool AutoFillDown { get; set; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnOptionsColumn optionsColumnValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnOptionsColumn OptionsColumn { get => optionsColumnValue ?? (optionsColumnValue = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnOptionsColumn()); set => optionsColumnValue = value; }
        /// <summary>The band that holds the column, or null.</summary>
        public global::DevExpress.XtraGrid.Views.BandedGrid.GridBand OwnerBand { get; set; }
        public string FieldNameSortGroup { get; set; }
    }
}
