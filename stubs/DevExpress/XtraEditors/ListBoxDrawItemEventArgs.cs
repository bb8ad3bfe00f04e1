// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class ListBoxDrawItemEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraEditors.ListBoxDrawItemEventArgsCache Cache { get; set; } = new global::DevExpress.XtraEditors.ListBoxDrawItemEventArgsCache();
        public int Index { get; set; }
        public bool Handled { get; set; }
        public global::System.Drawing.Rectangle Bounds { get; set; }
        public global::System.Drawing.Graphics Graphics { get; set; }
        public global::System.Windows.Forms.DrawItemState State { get; set; }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public object Item { get; set; }
    }
}
