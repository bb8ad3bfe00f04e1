// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils
{
    public class DXMouseEventArgs : global::System.Windows.Forms.MouseEventArgs
    {
        public DXMouseEventArgs(global::System.Windows.Forms.MouseButtons buttons, int clicks, int x, int y, int delta)
            : base(buttons, clicks, x, y, delta) { }
        public static DXMouseEventArgs GetMouseArgs(global::System.Windows.Forms.MouseEventArgs e)
        {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
        public bool Handled { get; set; }
    }
}
