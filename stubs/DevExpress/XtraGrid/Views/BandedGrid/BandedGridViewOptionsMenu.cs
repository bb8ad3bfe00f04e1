// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridViewOptionsMenu
    {
        public bool EnableGroupPanelMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
        public bool EnableColumnMenu { get; set; }
    }
}
