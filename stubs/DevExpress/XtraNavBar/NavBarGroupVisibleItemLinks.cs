// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraNavBar
{
    public class NavBarGroupVisibleItemLinks
    {
        public int Count { get; set; }
    }
}
