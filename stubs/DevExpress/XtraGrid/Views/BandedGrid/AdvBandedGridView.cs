// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class AdvBandedGridView : DevExpress.XtraGrid.Views.BandedGrid.BandedGridView, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public event global::DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        private global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsSelection optionsSelectionValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsSelection OptionsSelection { get => optionsSelectionValue ?? (optionsSelectionValue = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsSelection()); set => optionsSelectionValue = value; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsView optionsViewValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsView OptionsView { get => optionsViewValue ?? (optionsViewValue = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsView()); set => optionsViewValue = value; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsNavigation optionsNavigationValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsNavigation OptionsNavigation { get => optionsNavigationValue ?? (optionsNavigationValue = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsNavigation()); set => optionsNavigationValue = value; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsMenu optionsMenuValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsMenu OptionsMenu { get => optionsMenuValue ?? (optionsMenuValue = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsMenu()); set => optionsMenuValue = value; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsLayout optionsLayoutValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsLayout OptionsLayout { get => optionsLayoutValue ?? (optionsLayoutValue = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsLayout()); set => optionsLayoutValue = value; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsFilter optionsFilterValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsFilter OptionsFilter { get => optionsFilterValue ?? (optionsFilterValue = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsFilter()); set => optionsFilterValue = value; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsDetail optionsDetailValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsDetail OptionsDetail { get => optionsDetailValue ?? (optionsDetailValue = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsDetail()); set => optionsDetailValue = value; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsBehavior optionsBehaviorValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsBehavior OptionsBehavior { get => optionsBehaviorValue ?? (optionsBehaviorValue = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsBehavior()); set => optionsBehaviorValue = value; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewGroupSummary groupSummaryValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewGroupSummary GroupSummary { get => groupSummaryValue ?? (groupSummaryValue = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewGroupSummary()); set => groupSummaryValue = value; }
        public global::System.Drawing.Rectangle CustomizationFormBounds { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public void ClearGrouping() { }
        public void ExpandGroupRow(int parent_handle) { }
        private global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsCustomization optionsCustomizationValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsCustomization OptionsCustomization { get => optionsCustomizationValue ?? (optionsCustomizationValue = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsCustomization()); set => optionsCustomizationValue = value; }
        public void ExpandAllGroups() { }
        public void BestFitColumns() { }
        internal override bool MultiSelectOption => OptionsSelection.MultiSelect;
    }
}
