// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class Bar
    {
        public bool Visible { get; set; }
        public object OptionsBar { get; set; }
        public object LinksPersistInfo { get; set; }
        public int DockRow { get; set; }
        public int DockCol { get; set; }
        public string BarName { get; set; }
    }
}
