// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarShortcut
    {
        public BarShortcut() { }
        public BarShortcut(global::System.Windows.Forms.Keys keys) { }
    }
}
