// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class ItemCheckingEventArgs : System.EventArgs
    {
        public global::System.Windows.Forms.CheckState NewValue { get; set; }
        public global::System.Windows.Forms.CheckState OldValue { get; set; }
        public int Index { get; set; }
    }
}
