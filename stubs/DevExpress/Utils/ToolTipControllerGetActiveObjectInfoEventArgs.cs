// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils
{
    public class ToolTipControllerGetActiveObjectInfoEventArgs : System.EventArgs
    {
        public global::DevExpress.Utils.ToolTipControlInfo Info { get; set; }
        public global::System.Drawing.Point ControlMousePosition { get; set; }
        public global::System.Windows.Forms.Control SelectedControl { get; set; }
    }
}
