// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils
{
    public class DXMouseEventArgs : System.EventArgs
    {
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(global::System.Windows.Forms.MouseEventArgs e) { return new DXMouseEventArgs { Location = e.Location }; }
        public global::System.Drawing.Point Location { get; set; }
    }
}
