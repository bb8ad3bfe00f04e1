// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTab.ViewInfo
{
    public class XtraTabHitInfo
    {
        public global::DevExpress.XtraTab.XtraTabPage Page { get; set; }
        public global::DevExpress.XtraTab.ViewInfo.XtraTabHitTest HitTest { get; set; }
    }
}
