// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils
{
    public class HyperlinkClickEventArgs : System.EventArgs
    {
        public string Link { get; set; }
    }
}
