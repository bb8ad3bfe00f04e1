// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarSubItem : DevExpress.XtraBars.BarItem
    {
        public void AddItem(global::DevExpress.XtraBars.BarButtonItem buttonItem) { }
        public object LinksPersistInfo { get; set; }
        public object Manager { get; set; }
        public object ItemLinks { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public void ClearLinks() { }
    }
}
