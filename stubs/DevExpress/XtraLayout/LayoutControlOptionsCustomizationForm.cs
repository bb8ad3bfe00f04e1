// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraLayout
{
    public class LayoutControlOptionsCustomizationForm
    {
        public bool ShowLayoutTreeView { get; set; }
        public global::System.Drawing.Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }
}
