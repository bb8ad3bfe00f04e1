// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarDockControl : System.Windows.Forms.Control
    {
        public global::DevExpress.XtraBars.BarManager Manager { get; set; }
    }
}
