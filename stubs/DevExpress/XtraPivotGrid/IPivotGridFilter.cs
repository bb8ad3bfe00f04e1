// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    /// <summary>Picks header cells to drop while the pivot grid's field value cells are customised.</summary>
    public interface IPivotGridFilter
    {
        /// <summary>Called once, before any cell is checked.</summary>
        void Prepare(global::DevExpress.XtraPivotGrid.PivotCustomFieldValueCellsEventArgs e);

        /// <summary>The cells to remove because of <paramref name="cell"/>; null or empty when none.</summary>
        System.Collections.Generic.List<global::DevExpress.XtraPivotGrid.FieldValueCell> GetUnnecessaryCell(global::DevExpress.XtraPivotGrid.FieldValueCell cell);
    }
}
