// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Data.PivotGrid
{
    public enum PivotSummaryDisplayType
    {
        Default,
        PercentOfColumnGrandTotal,
        PercentOfColumn,
    }
}
