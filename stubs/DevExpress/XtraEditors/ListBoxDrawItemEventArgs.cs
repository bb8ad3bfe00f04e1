// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class ListBoxDrawItemEventArgs : System.EventArgs
    {
        private global::DevExpress.XtraEditors.ListBoxDrawItemEventArgsCache cacheValue;
        public global::DevExpress.XtraEditors.ListBoxDrawItemEventArgsCache Cache { get => cacheValue ?? (cacheValue = new global::DevExpress.XtraEditors.ListBoxDrawItemEventArgsCache()); set => cacheValue = value; }
        public int Index { get; set; }
        public bool Handled { get; set; }
        public global::System.Drawing.Rectangle Bounds { get; set; }
        public global::System.Drawing.Graphics Graphics { get; set; }
        public global::System.Windows.Forms.DrawItemState State { get; set; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        public object Item { get; set; }
    }
}
