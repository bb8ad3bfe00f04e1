// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class ListBoxDrawItemEventArgs : System.EventArgs
    {
        public object Cache { get; set; }
        public int Index { get; set; }
        public bool Handled { get; set; }
        public global::System.Drawing.Rectangle Bounds { get; set; }
        public global::System.Drawing.Graphics Graphics { get; set; }
        public global::System.Windows.Forms.DrawItemState State { get; set; }
        public object Appearance { get; set; }
        public object Item { get; set; }
    }
}
