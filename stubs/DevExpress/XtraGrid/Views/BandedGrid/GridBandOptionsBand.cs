// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBandOptionsBand
    {
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; }
        public bool ShowInCustomizationForm { get; set; }
        public bool AllowPress { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowHotTrack { get; set; }
    }
}
