// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTab.ViewInfo
{
    /// <summary>Which part of a tab control a point falls on.</summary>
    public enum XtraTabHitTest
    {
        None,
        PageHeader,
        PageClient
    }
}
