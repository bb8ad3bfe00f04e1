// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
        public void BestFitColumns() { }
        public System.Collections.Generic.List<global::DevExpress.XtraGrid.GridGroupSummaryItem> GroupSummary { get; set; } = new System.Collections.Generic.List<global::DevExpress.XtraGrid.GridGroupSummaryItem>();
        public void Focus() { }
        private global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsSelection optionsSelectionValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsSelection OptionsSelection { get => optionsSelectionValue ?? (optionsSelectionValue = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsSelection()); set => optionsSelectionValue = value; }
        public void EndDataUpdate() { }
        public void BeginDataUpdate() { }
        private global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsView optionsViewValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsView OptionsView { get => optionsViewValue ?? (optionsViewValue = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsView()); set => optionsViewValue = value; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsMenu optionsMenuValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsMenu OptionsMenu { get => optionsMenuValue ?? (optionsMenuValue = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsMenu()); set => optionsMenuValue = value; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsFilter optionsFilterValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsFilter OptionsFilter { get => optionsFilterValue ?? (optionsFilterValue = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsFilter()); set => optionsFilterValue = value; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsCustomization optionsCustomizationValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsCustomization OptionsCustomization { get => optionsCustomizationValue ?? (optionsCustomizationValue = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsCustomization()); set => optionsCustomizationValue = value; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsBehavior optionsBehaviorValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsBehavior OptionsBehavior { get => optionsBehaviorValue ?? (optionsBehaviorValue = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsBehavior()); set => optionsBehaviorValue = value; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.GridBandCollection bandsValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.GridBandCollection Bands { get => bandsValue ?? (bandsValue = new global::DevExpress.XtraGrid.Views.BandedGrid.GridBandCollection()); set => bandsValue = value; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
    }
}
