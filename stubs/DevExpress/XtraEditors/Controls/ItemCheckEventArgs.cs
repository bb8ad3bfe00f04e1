// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class ItemCheckEventArgs : System.EventArgs
    {
        public global::System.Windows.Forms.CheckState State { get; set; }
        public int Index { get; set; }
    }
}
