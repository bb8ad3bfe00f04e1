// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : DevExpress.XtraGrid.Columns.GridColumn
    {
        public global::DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public bool Visible { get; set; }
        public object Caption { get; set; }
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnOptionsFilter OptionsFilter { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnOptionsFilter();
        public global::DevExpress.Utils.FormatInfo DisplayFormat { get; set; } = new global::DevExpress.Utils.FormatInfo();
        public global::DevExpress.Utils.AppearanceObject AppearanceCell { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnSummary Summary { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnSummary();
        public string Name { get; set; }
        public string FieldName { get; set; }
        public bool AutoFillDown { get; set; }
        public global::DevExpress.Utils.AppearanceObject AppearanceHeader { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public int GroupIndex { get; set; }
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnOptionsColumn OptionsColumn { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnOptionsColumn();
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnOwnerBand OwnerBand { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumnOwnerBand();
        public global::DevExpress.XtraGrid.ColumnSortMode SortMode { get; set; }
    }
}
