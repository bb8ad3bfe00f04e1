// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class SplitContainerControl : System.Windows.Forms.SplitContainer
    {
        public void UpdateSettings(string name) { }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.XtraEditors.SplitPanelVisibility PanelVisibility { get; set; }
        public int SplitterPosition { get; set; }
        public bool Horizontal { get; set; }
        public global::DevExpress.XtraEditors.SplitCollapsePanel CollapsePanel { get; set; }
    }
}
