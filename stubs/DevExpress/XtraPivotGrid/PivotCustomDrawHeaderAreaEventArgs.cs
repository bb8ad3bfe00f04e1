// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotCustomDrawHeaderAreaEventArgs : System.EventArgs
    {
        public global::System.Drawing.RectangleF Bounds { get; set; }
        public global::System.Drawing.Graphics Graphics { get; set; }
    }
}
