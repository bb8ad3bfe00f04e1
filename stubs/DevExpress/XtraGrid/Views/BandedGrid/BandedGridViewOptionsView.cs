// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridViewOptionsView
    {
        public bool ShowColumnHeaders { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public global::DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }
}
