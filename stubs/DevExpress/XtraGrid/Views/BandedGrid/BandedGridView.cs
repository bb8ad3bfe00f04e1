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
        /// What lies under a point: first the band headers, a row (RowHeight, 20 when unset) for each
        /// level of visible bands, the bands side by side by their widths (their visible columns'
        /// and children's widths, 75 a column when unset); below them what the grid view finds.
        /// </summary>
        public new global::DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo CalcHitInfo(global::System.Drawing.Point point)
        {
            var height = RowHeight > 0 ? RowHeight : 20;
            var levels = 0;
            for (var bands = VisibleBands(Bands); bands.Count > 0; bands = System.Linq.Enumerable.ToList(System.Linq.Enumerable.SelectMany(bands, b => VisibleBands(b.Children))))
                levels++;
            var info = new global::DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo { RowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle };
            if (point.Y >= 0 && point.Y < levels * height)
            {
                var level = point.Y / height;
                var row = VisibleBands(Bands);
                var left = 0;
                for (var depth = 0; depth <= level && row.Count > 0; depth++)
                {
                    GridBand found = null;
                    foreach (var band in row)
                    {
                        var width = BandWidth(band);
                        if (point.X >= left && point.X < left + width) { found = band; break; }
                        left += width;
                    }
                    if (found == null) break;
                    info.Band = found;
                    row = VisibleBands(found.Children);
                }
                info.InBandPanel = info.IsValid = info.Band != null;
                info.HitTest = info.Band != null ? global::DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitTest.Band : global::DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitTest.None;
                return info;
            }
            var below = base.CalcHitInfo(new global::System.Drawing.Point(point.X, point.Y - levels * height));
            info.RowHandle = below.RowHandle;
            info.Column = below.Column;
            info.InColumn = below.InColumn;
            info.InColumnPanel = below.InColumnPanel;
            info.InRow = below.InRow;
            info.InDataRow = below.InDataRow;
            info.InRowCell = below.InRowCell;
            info.IsValid = below.IsValid;
            return info;
        }
        private static System.Collections.Generic.List<GridBand> VisibleBands(GridBandCollection bands)
        {
            return bands == null ? new System.Collections.Generic.List<GridBand>() : System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(System.Linq.Enumerable.Cast<GridBand>(bands), b => b.Visible));
        }
        private static int BandWidth(GridBand band)
        {
            var width = 0;
            foreach (global::DevExpress.XtraGrid.Columns.GridColumn column in band.Columns)
                if (column.Visible) width += column.Width > 0 ? column.Width : 75;
            foreach (var child in VisibleBands(band.Children))
                width += BandWidth(child);
            return width;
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
