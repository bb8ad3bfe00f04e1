// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class Bar
    {
        public bool Visible { get; set; }
        public global::DevExpress.XtraBars.BarOptionsBar OptionsBar { get; set; } = new global::DevExpress.XtraBars.BarOptionsBar();
        public global::DevExpress.XtraBars.LinksInfo LinksPersistInfo { get; set; } = new global::DevExpress.XtraBars.LinksInfo();
        public int DockRow { get; set; }
        public int DockCol { get; set; }
        public string BarName { get; set; }
        public global::DevExpress.XtraBars.BarDockStyle DockStyle { get; set; }
        public global::DevExpress.XtraBars.BarCanDockStyle CanDockStyle { get; set; }
    }
}
