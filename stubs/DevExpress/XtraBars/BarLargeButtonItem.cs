// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarLargeButtonItem : DevExpress.XtraBars.BarButtonItem
    {
        private global::DevExpress.XtraBars.BarLargeButtonItemItemAppearance itemAppearanceValue;
        public global::DevExpress.XtraBars.BarLargeButtonItemItemAppearance ItemAppearance { get => itemAppearanceValue ?? (itemAppearanceValue = new global::DevExpress.XtraBars.BarLargeButtonItemItemAppearance()); set => itemAppearanceValue = value; }
        public global::DevExpress.XtraBars.BarItemLinkAlignment Alignment { get; set; }
    }
}
