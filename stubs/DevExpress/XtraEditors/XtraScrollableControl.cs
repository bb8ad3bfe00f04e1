// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class XtraScrollableControl : System.Windows.Forms.ScrollableControl
    {
        public bool FireScrollEventOnMouseWheel { get; set; }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
    }
}
