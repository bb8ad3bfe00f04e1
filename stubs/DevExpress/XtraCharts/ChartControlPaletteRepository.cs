// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class ChartControlPaletteRepository
    {
        public void Add(string @string, global::DevExpress.XtraCharts.Palette palette) { }
    }
}
