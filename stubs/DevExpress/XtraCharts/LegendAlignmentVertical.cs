// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public enum LegendAlignmentVertical
    {
        TopOutside, Top, Center, Bottom, BottomOutside
    }
}
