// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewPrintAppearances
    {
        public object Preview { get; set; }
        public object OddRow { get; set; }
        public object Lines { get; set; }
        public object HeaderPanel { get; set; }
        public object GroupFooter { get; set; }
        public object FooterPanel { get; set; }
        public object EvenRow { get; set; }
    }
}
