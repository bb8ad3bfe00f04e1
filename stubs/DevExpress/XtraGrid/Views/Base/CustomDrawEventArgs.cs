// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomDrawEventArgs : System.EventArgs
    {
        public global::System.Drawing.Rectangle Bounds { get; set; } = new global::System.Drawing.Rectangle();
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::System.Drawing.Graphics Graphics { get; set; }
    }
}
