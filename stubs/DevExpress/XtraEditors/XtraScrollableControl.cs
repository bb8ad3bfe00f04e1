// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    /// <summary>A panel that scrolls to what it holds (scroll bars on by default).</summary>
    public class XtraScrollableControl : System.Windows.Forms.ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public bool FireScrollEventOnMouseWheel { get; set; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
    }
}
