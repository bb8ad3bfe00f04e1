// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTab.ViewInfo
{
    public delegate void CustomHeaderButtonEventHandler(object sender, global::DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e);
}
