// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class PaletteEntry
    {
        public PaletteEntry(global::System.Drawing.Color gray, global::System.Drawing.Color gray2) { }
    }
}
