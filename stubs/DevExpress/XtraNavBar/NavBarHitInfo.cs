// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraNavBar
{
    public class NavBarHitInfo
    {
        public NavBarGroup Group { get; set; }
        public bool InGroupButton { get; set; }
        public bool InGroupCaption { get; set; }
        public NavBarHitTest HitTest { get; set; }
        public NavBarItemLink Link { get; set; }
        public bool InLink { get; set; }
    }
}
