// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class SimpleButton : System.Windows.Forms.Button
    {
        public global::DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public bool ShowToolTips { get; set; }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public string ToolTip { get; set; }
        public global::DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; set; } = new global::DevExpress.LookAndFeel.UserLookAndFeel();
        public global::System.Drawing.Point GetMenuLocation() { return default; }
        public global::DevExpress.XtraLayout.LayoutControl StyleController { get; set; }
        public global::DevExpress.XtraEditors.ImageLocation ImageLocation { get; set; }
        public global::DevExpress.Utils.ToolTipIconType ToolTipIconType { get; set; }
        protected virtual global::DevExpress.XtraEditors.ViewInfo.BaseStyleControlViewInfo CreateViewInfo() { return default; }
        public global::DevExpress.XtraEditors.Controls.BorderStyles ButtonStyle { get; set; }
    }
}
