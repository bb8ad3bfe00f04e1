// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : DevExpress.XtraGrid.Columns.GridColumn
    {
        private global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnOptionsFilter optionsFilterValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnOptionsFilter OptionsFilter { get => optionsFilterValue ?? (optionsFilterValue = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnOptionsFilter()); set => optionsFilterValue = value; }
        public bool AutoFillDown { get; set; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnOptionsColumn optionsColumnValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnOptionsColumn OptionsColumn { get => optionsColumnValue ?? (optionsColumnValue = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnOptionsColumn()); set => optionsColumnValue = value; }
        public string FieldNameSortGroup { get; set; }
        /// <summary>The position of the column in its band, or -1 without a band.</summary>
        public int ColIndex
        {
            get => OwnerBand == null ? -1 : OwnerBand.Columns.IndexOf(this);
            set { if (OwnerBand != null) OwnerBand.Columns.MoveTo(value, this); }
        }
    }
}
