// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class Palette
    {
        public Palette() { }
        public Palette(string @string, global::DevExpress.XtraCharts.PaletteScaleMode repeat, global::DevExpress.XtraCharts.PaletteEntry[] paletteEntry) { }
    }
}
