// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarManagerItems
    {
        public void Add(global::DevExpress.XtraBars.BarButtonItem barItem) { }
        public void Remove(global::DevExpress.XtraBars.BarItem olapBarItem) { }
        public void AddRange(global::DevExpress.XtraBars.BarItem[] barItem) { }
    }
}
