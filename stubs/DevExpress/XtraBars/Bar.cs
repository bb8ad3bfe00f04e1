// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class Bar
    {
        public bool Visible { get; set; }
        private global::DevExpress.XtraBars.BarOptionsBar optionsBarValue;
        public global::DevExpress.XtraBars.BarOptionsBar OptionsBar { get => optionsBarValue ?? (optionsBarValue = new global::DevExpress.XtraBars.BarOptionsBar()); set => optionsBarValue = value; }
        private global::DevExpress.XtraBars.LinksInfo linksPersistInfoValue;
        public global::DevExpress.XtraBars.LinksInfo LinksPersistInfo { get => linksPersistInfoValue ?? (linksPersistInfoValue = new global::DevExpress.XtraBars.LinksInfo()); set => linksPersistInfoValue = value; }
        public int DockRow { get; set; }
        public int DockCol { get; set; }
        public string BarName { get; set; }
        public global::DevExpress.XtraBars.BarDockStyle DockStyle { get; set; }
        public global::DevExpress.XtraBars.BarCanDockStyle CanDockStyle { get; set; }
    }
}
