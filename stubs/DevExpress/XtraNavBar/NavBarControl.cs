// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraNavBar
{
    public class NavBarControl : System.Windows.Forms.UserControl
    {
        public event DevExpress.XtraNavBar.NavBarLinkEventHandler LinkClicked;
        public event DevExpress.XtraNavBar.NavBarGroupEventHandler GroupCollapsed;
        public event DevExpress.XtraNavBar.NavBarGroupEventHandler GroupExpanded;
        public global::DevExpress.XtraNavBar.ViewInfo.XPExplorerBarViewInfoRegistrator View { get; set; }
        private global::DevExpress.XtraNavBar.NavBarControlOptionsNavPane optionsNavPaneValue;
        public global::DevExpress.XtraNavBar.NavBarControlOptionsNavPane OptionsNavPane { get => optionsNavPaneValue ?? (optionsNavPaneValue = new global::DevExpress.XtraNavBar.NavBarControlOptionsNavPane()); set => optionsNavPaneValue = value; }
        public int NavigationPaneMaxVisibleGroups { get; set; }
        public int LinkInterval { get; set; }
        public global::System.Windows.Forms.Cursor HotTrackedGroupCursor { get; set; }
        public object ContentButtonHint { get; set; }
        public object ActiveGroup { get; set; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        private global::DevExpress.Utils.AppearanceObject paintAppearanceValue;
        public global::DevExpress.Utils.AppearanceObject PaintAppearance { get => paintAppearanceValue ?? (paintAppearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => paintAppearanceValue = value; }
        public global::DevExpress.XtraNavBar.NavBarHitInfo CalcHitInfo(global::System.Drawing.Point location) { return default; }
        public void EndUpdate() { }
        public void BeginUpdate() { }
        public System.Collections.Generic.List<global::DevExpress.XtraNavBar.NavBarItem> Items { get; set; } = new System.Collections.Generic.List<global::DevExpress.XtraNavBar.NavBarItem>();
        public System.Collections.Generic.List<global::DevExpress.XtraNavBar.NavBarGroup> Groups { get; set; } = new System.Collections.Generic.List<global::DevExpress.XtraNavBar.NavBarGroup>();
    }
}
