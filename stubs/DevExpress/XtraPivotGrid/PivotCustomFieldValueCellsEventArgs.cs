// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    /// <summary>The column and row header cells about to be shown; handlers may remove some.</summary>
    public class PivotCustomFieldValueCellsEventArgs : System.EventArgs
    {
        private readonly System.Collections.Generic.List<global::DevExpress.XtraPivotGrid.FieldValueCell> columnCells;
        private readonly System.Collections.Generic.List<global::DevExpress.XtraPivotGrid.FieldValueCell> rowCells;

        public PivotCustomFieldValueCellsEventArgs()
            : this(null, null) { }

        private readonly System.Func<int, int, object> cellValues;

        public PivotCustomFieldValueCellsEventArgs(System.Collections.Generic.IEnumerable<global::DevExpress.XtraPivotGrid.FieldValueCell> columnCells, System.Collections.Generic.IEnumerable<global::DevExpress.XtraPivotGrid.FieldValueCell> rowCells, System.Func<int, int, object> cellValues = null)
        {
            this.cellValues = cellValues;
            this.columnCells = new System.Collections.Generic.List<global::DevExpress.XtraPivotGrid.FieldValueCell>(columnCells ?? new global::DevExpress.XtraPivotGrid.FieldValueCell[0]);
            this.rowCells = new System.Collections.Generic.List<global::DevExpress.XtraPivotGrid.FieldValueCell>(rowCells ?? new global::DevExpress.XtraPivotGrid.FieldValueCell[0]);
        }

        private System.Collections.Generic.List<global::DevExpress.XtraPivotGrid.FieldValueCell> Cells(bool isColumn) => isColumn ? columnCells : rowCells;

        /// <summary>The cell at <paramref name="index"/> in the column (true) or row (false) area, or null when out of range.</summary>
        public global::DevExpress.XtraPivotGrid.FieldValueCell GetCell(bool isColumn, int index)
        {
            var cells = Cells(isColumn);
            return index >= 0 && index < cells.Count ? cells[index] : null;
        }

        /// <summary>The data cell value at the given column and row indexes, as supplied by the grid; null when none.</summary>
        public object GetCellValue(int columnIndex, int rowIndex) => cellValues?.Invoke(columnIndex, rowIndex);

        public int GetCellCount(bool isColumn) => Cells(isColumn).Count;

        /// <summary>Removes the cell from whichever area holds it; true if it was there.</summary>
        public bool Remove(global::DevExpress.XtraPivotGrid.FieldValueCell cell) => columnCells.Remove(cell) | rowCells.Remove(cell);
    }
}
