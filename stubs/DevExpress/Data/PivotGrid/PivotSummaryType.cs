// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Data.PivotGrid
{
    public enum PivotSummaryType
    {
        Sum,
        Average,
        Count,
        Custom,
    }
}
