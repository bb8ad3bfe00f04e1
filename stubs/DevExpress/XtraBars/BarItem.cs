// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarItem : System.ComponentModel.Component
    {
        public string Name { get; set; }
        public int Id { get; set; }
        public string Hint { get; set; }
        public string Caption { get; set; }
        public event DevExpress.XtraBars.ItemClickEventHandler ItemClick;

        /// <summary>Clicks the item as the user would: raises ItemClick here and on the manager.</summary>
        public virtual void PerformClick()
        {
            var e = new DevExpress.XtraBars.ItemClickEventArgs(this, null);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }
        public DevExpress.XtraBars.BarItemVisibility Visibility { get; set; }
        public global::DevExpress.XtraBars.BarManager Manager { get; set; }
        public object Tag { get; set; }
    }
}
