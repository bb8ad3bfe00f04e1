// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid.ViewInfo
{
    public enum PivotGridViewInfoState
    {
        Normal,
        ResizingColumn
    }
}
