// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils
{
    public class DXMouseEventArgs : System.EventArgs
    {
        public static object GetMouseArgs(global::System.Windows.Forms.MouseEventArgs e) { return default; }
        public global::System.Drawing.Point Location { get; set; }
    }
}
