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
        /// <summary>
        /// What lies under a point, as the grid view finds it; the header row stands for the band headers
        /// too: a point on it is on the column's band, and on the band alone when the column headers are hidden.
        /// </summary>
        public new global::DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo CalcHitInfo(global::System.Drawing.Point point)
        {
            var below = base.CalcHitInfo(point);
            var info = new global::DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo
            {
                RowHandle = below.RowHandle, Column = below.Column, InColumn = below.InColumn, InColumnPanel = below.InColumnPanel, InRow = below.InRow,
                InDataRow = below.InDataRow, InRowCell = below.InRowCell, IsValid = below.IsValid, HitPoint = below.HitPoint,
                HitTest = (global::DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitTest)(int)below.HitTest,
            };
            ((global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo)info).HitTest = below.HitTest;
            if (below.InColumnPanel && below.Column?.OwnerBand != null)
            {
                info.Band = below.Column.OwnerBand;
                info.InBandPanel = true;
                if (!OptionsView.ShowColumnHeaders)
                {
                    info.Column = null;
                    info.InColumn = info.InColumnPanel = false;
                    info.HitTest = global::DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitTest.Band;
                    ((global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo)info).HitTest = global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.None;
                }
            }
            return info;
        }

        internal override object HitInfo(global::System.Drawing.Point location) => CalcHitInfo(location);

        /// <summary>The columns of the visible bands, band after band (a band's columns, then its child bands'), each band's visible columns by their visible index.</summary>
        internal override System.Collections.Generic.List<global::DevExpress.XtraGrid.Columns.GridColumn> ShownColumns()
        {
            if (Bands.Count == 0) return base.ShownColumns();
            var shown = new System.Collections.Generic.List<global::DevExpress.XtraGrid.Columns.GridColumn>();
            void Walk(GridBandCollection bands)
            {
                foreach (var band in VisibleBands(bands))
                {
                    shown.AddRange(System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Where(System.Linq.Enumerable.Cast<global::DevExpress.XtraGrid.Columns.GridColumn>(band.Columns), c => c.Visible && base.Columns.Contains(c) && !shown.Contains(c)), c => c.VisibleIndex));
                    Walk(band.Children);
                }
            }
            Walk(Bands);
            return shown;
        }
        internal override bool EditableOption => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
        internal override bool MultiSelectOption => OptionsSelection.MultiSelect;
        internal override bool ColumnAutoWidthOption => OptionsView.ColumnAutoWidth;
        internal override bool AllowSortOption => OptionsCustomization.AllowSort;

        private static System.Collections.Generic.List<GridBand> VisibleBands(GridBandCollection bands)
        {
            return bands == null ? new System.Collections.Generic.List<GridBand>() : System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(System.Linq.Enumerable.Cast<GridBand>(bands), b => b.Visible));
        }
        public int FixedLineWidth { get; set; }
        public bool SupportSorting { get; set; }
        public event global::System.EventHandler StartGrouping;
        public event global::DevExpress.XtraGrid.Views.BandedGrid.BandHeaderCustomDrawEventHandler CustomDrawBandHeader;
            protected override global::DevExpress.XtraGrid.Columns.GridColumnCollection CreateColumnCollection() { return new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewColumnCollection(this); }
        /// <summary>The view's columns, banded.</summary>
        public new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewColumnCollection Columns => (global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridViewColumnCollection)base.Columns;
    }
}
