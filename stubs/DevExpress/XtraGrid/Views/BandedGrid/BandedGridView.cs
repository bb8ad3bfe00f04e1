// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
        public void BestFitColumns() { }
        public System.Collections.Generic.List<global::DevExpress.XtraGrid.GridGroupSummaryItem> GroupSummary { get; set; }
        public void Focus() { }
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsSelection OptionsSelection { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsSelection();
        public void EndDataUpdate() { }
        public void BeginDataUpdate() { }
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsView OptionsView { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsView();
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsMenu OptionsMenu { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsMenu();
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsFilter OptionsFilter { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsFilter();
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsCustomization OptionsCustomization { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsCustomization();
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsBehavior OptionsBehavior { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsBehavior();
        public global::DevExpress.XtraGrid.Views.BandedGrid.GridBandCollection Bands { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.GridBandCollection();
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
    }
}
