// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    [System.Flags]
    public enum GridRowCellState
    {
        Default = 0,
        Focused = 1,
        Selected = 2,
        FocusedCell = 4
    }
}
