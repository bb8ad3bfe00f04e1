// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public enum PivotFilterType
    {
        Excluded,
        Included
    }
}
