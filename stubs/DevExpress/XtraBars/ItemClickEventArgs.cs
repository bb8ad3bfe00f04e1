// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : System.EventArgs
    {
        public ItemClickEventArgs(DevExpress.XtraBars.BarItem item, object link)
        {
            Item = item;
            Link = link;
        }

        public DevExpress.XtraBars.BarItem Item { get; set; }

        public object Link { get; set; }
    }
}
