// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    /// <summary>The summaries the grid computed for a cell.</summary>
    public class PivotSummaryValue
    {
        public object Summary { get; set; }
    }
}
