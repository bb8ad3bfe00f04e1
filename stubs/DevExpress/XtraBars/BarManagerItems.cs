// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    /// <summary>The items of a manager; an item added here belongs to the manager.</summary>
    public class BarManagerItems : System.Collections.Generic.List<DevExpress.XtraBars.BarItem>
    {
        private readonly DevExpress.XtraBars.BarManager manager;

        public BarManagerItems() { }

        internal BarManagerItems(DevExpress.XtraBars.BarManager manager)
        {
            this.manager = manager;
        }

        public new void Add(DevExpress.XtraBars.BarItem item)
        {
            base.Add(item);
            if (manager != null) item.Manager = manager;
        }

        public new void AddRange(System.Collections.Generic.IEnumerable<DevExpress.XtraBars.BarItem> items)
        {
            foreach (var item in items) Add(item);
        }
    }
}
