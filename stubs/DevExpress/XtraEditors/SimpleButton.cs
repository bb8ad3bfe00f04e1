// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class SimpleButton : System.Windows.Forms.Button
    {
        public global::DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public bool ShowToolTips { get; set; }
        public object Appearance { get; set; }
        public string ToolTip { get; set; }
        public object LookAndFeel { get; set; }
        public global::System.Drawing.Point GetMenuLocation() { return default; }
        public global::DevExpress.XtraLayout.LayoutControl StyleController { get; set; }
        public global::DevExpress.XtraEditors.ImageLocation ImageLocation { get; set; }
        public global::DevExpress.Utils.ToolTipIconType ToolTipIconType { get; set; }
    }
}
