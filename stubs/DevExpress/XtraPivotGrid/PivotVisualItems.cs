// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    /// <summary>The shown cells: their count and the focused one.</summary>
    public class PivotVisualItems
    {
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public System.Drawing.Point FocusedCell { get; set; }
        public void StartSelection(bool clear) { }
    }
}
