// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Data
{
    public enum CustomSummaryProcess
    {
        Start,
        Calculate,
        Finalize,
    }
}
