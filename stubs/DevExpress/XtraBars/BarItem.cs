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
        public DevExpress.XtraBars.BarItemVisibility Visibility { get; set; }
    }
}
