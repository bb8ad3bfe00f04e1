// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
        public void BestFitColumns() { }
        public global::DevExpress.XtraGrid.GridGroupSummaryItemCollection GroupSummary { get; set; } = new global::DevExpress.XtraGrid.GridGroupSummaryItemCollection();
        public void Focus() { }
        private global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsSelection optionsSelectionValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsSelection OptionsSelection { get => optionsSelectionValue ?? (optionsSelectionValue = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewOptionsSelection()); set => optionsSelectionValue = value; }
        public new void EndDataUpdate() { base.EndDataUpdate(); }
        public new void BeginDataUpdate() { base.BeginDataUpdate(); }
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
        public int CalcColumnBestWidth(global::DevExpress.XtraGrid.Columns.GridColumn column) { return column.Width; }
        public bool IsValidDataRow(int rowHandle) { return rowHandle >= 0 && rowHandle < DataRowCount; }
        public new global::DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo CalcHitInfo(global::System.Drawing.Point point) { return new global::DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo(); }
        public int FixedLineWidth { get; set; }
        public bool SupportSorting { get; set; }
        public event global::System.EventHandler StartGrouping;
        public event global::DevExpress.XtraGrid.Views.BandedGrid.BandHeaderCustomDrawEventHandler CustomDrawBandHeader;
            protected override global::DevExpress.XtraGrid.Columns.GridColumnCollection CreateColumnCollection() { return new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewColumnCollection(this); }
        /// <summary>The view's columns, banded.</summary>
        public new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewColumnCollection Columns => (global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewColumnCollection)base.Columns;
    }
}
