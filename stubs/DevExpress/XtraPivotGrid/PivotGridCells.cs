// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    /// <summary>The data cells of a pivot grid: the focused one and the rows under a cell.</summary>
    public class PivotGridCells
    {
        private readonly global::DevExpress.XtraPivotGrid.PivotGridControl owner;
        public PivotGridCells(global::DevExpress.XtraPivotGrid.PivotGridControl owner) { this.owner = owner; }
        public System.Drawing.Point FocusedCell { get => owner.FocusedCell; set => owner.FocusedCell = value; }
        /// <summary>The cell at (column, row); the stand-in shows each data source row on its own, so the cell holds that row.</summary>
        public global::DevExpress.XtraPivotGrid.PivotCellEventArgs GetCellInfo(int columnIndex, int rowIndex)
        {
            var all = owner.CreateDrillDownDataSource();
            var rows = new System.Collections.Generic.List<global::DevExpress.XtraPivotGrid.PivotDrillDownDataRow>();
            if (rowIndex >= 0 && rowIndex < all.RowCount) rows.Add(all[rowIndex]);
            return new global::DevExpress.XtraPivotGrid.PivotCellEventArgs { DrillDownDataSource = new global::DevExpress.XtraPivotGrid.PivotDrillDownDataSource(rows), DataField = owner.ShownDataField(columnIndex), RowField = owner.InnermostRowField() };
        }
    }
}
