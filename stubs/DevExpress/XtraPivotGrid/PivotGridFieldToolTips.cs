// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldToolTips
    {
        public string ValueText { get; set; }
        public string HeaderText { get; set; }
    }
}
