// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarCheckItem : DevExpress.XtraBars.BarBaseButtonItem
    {
        public bool BindableChecked { get; set; }
        public bool Enabled { get; set; }
        public event global::DevExpress.XtraBars.ItemClickEventHandler CheckedChanged;
        public int GroupIndex { get; set; }
        public bool Checked { get; set; }
        public global::DevExpress.XtraBars.BarCheckStyles CheckStyle { get; set; }
        public global::DevExpress.XtraBars.BarItemLinkAlignment Alignment { get; set; }
    }
}
