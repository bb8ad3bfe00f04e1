// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarLargeButtonItem : DevExpress.XtraBars.BarButtonItem
    {
        public global::DevExpress.XtraBars.BarLargeButtonItemItemAppearance ItemAppearance { get; set; } = new global::DevExpress.XtraBars.BarLargeButtonItemItemAppearance();
        public global::DevExpress.XtraBars.BarItemLinkAlignment Alignment { get; set; }
    }
}
