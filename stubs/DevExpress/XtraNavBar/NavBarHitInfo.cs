// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraNavBar
{
    public class NavBarHitInfo
    {
        public global::DevExpress.XtraNavBar.NavBarGroup Group { get; set; }
        public bool InGroupButton { get; set; }
        public bool InGroupCaption { get; set; }
        public object HitTest { get; set; }
        public global::DevExpress.XtraNavBar.NavBarItemLink Link { get; set; }
        public bool InLink { get; set; }
    }
}
