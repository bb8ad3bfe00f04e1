// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarItemLink
    {
        public BarItemLink(global::DevExpress.XtraBars.BarItem item)
        {
            Item = item;
            (item as global::DevExpress.XtraBars.BarButtonItem)?.Links.Add(this);
        }

        public global::DevExpress.XtraBars.BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
    }
}
