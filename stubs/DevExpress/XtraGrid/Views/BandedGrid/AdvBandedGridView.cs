// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class AdvBandedGridView : DevExpress.XtraGrid.Views.BandedGrid.BandedGridView, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public event global::DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event global::DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler ShowGridMenu;
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsSelection OptionsSelection { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsSelection();
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsView OptionsView { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsView();
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsNavigation OptionsNavigation { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsNavigation();
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsMenu OptionsMenu { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsMenu();
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsLayout OptionsLayout { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsLayout();
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsFilter OptionsFilter { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsFilter();
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsDetail OptionsDetail { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsDetail();
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsBehavior OptionsBehavior { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsBehavior();
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewGroupSummary GroupSummary { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewGroupSummary();
        public global::System.Drawing.Rectangle CustomizationFormBounds { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public void ClearGrouping() { }
        public void ExpandGroupRow(int parent_handle) { }
        public int GetParentRowHandle(int focused) { return default; }
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsCustomization OptionsCustomization { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsCustomization();
        public void ExpandAllGroups() { }
        public void HideEditor() { }
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(global::System.Drawing.Point location) { return default; }
        public void PostEditor() { }
        public global::DevExpress.XtraEditors.BaseEdit ActiveEditor { get; set; } = new global::DevExpress.XtraEditors.BaseEdit();
        public void BestFitColumns() { }
    }
}
