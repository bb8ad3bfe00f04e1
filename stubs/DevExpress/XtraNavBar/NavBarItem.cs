// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraNavBar
{
    public class NavBarItem
    {
        public bool Enabled { get; set; }
        private global::DevExpress.XtraNavBar.NavBarItemCaption captionValue;
        public global::DevExpress.XtraNavBar.NavBarItemCaption Caption { get => captionValue ?? (captionValue = new global::DevExpress.XtraNavBar.NavBarItemCaption()); set => captionValue = value; }
        public object Tag { get; set; }
        public bool Visible { get; set; }
    }
}
