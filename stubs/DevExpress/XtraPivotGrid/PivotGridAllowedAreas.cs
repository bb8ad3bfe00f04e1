// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    [System.Flags]
    public enum PivotGridAllowedAreas
    {
        All,
        DataArea,
        RowArea,
        FilterArea,
        ColumnArea,
    }
}
