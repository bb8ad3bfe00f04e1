// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarItemLinkCollection : System.Collections.Generic.List<DevExpress.XtraBars.BarItemLink>
    {
        public global::DevExpress.XtraBars.BarItemLink Add(global::DevExpress.XtraBars.BarItem item)
        {
            var link = new global::DevExpress.XtraBars.BarItemLink(item);
            Add(link);
            return link;
        }

        public void Insert(int index, global::DevExpress.XtraBars.BarItem item) => Insert(index, new global::DevExpress.XtraBars.BarItemLink(item));
    }
}
