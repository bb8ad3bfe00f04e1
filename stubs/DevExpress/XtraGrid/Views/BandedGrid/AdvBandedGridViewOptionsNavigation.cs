// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class AdvBandedGridViewOptionsNavigation
    {
        public bool UseAdvVertNavigation { get; set; }
        public bool UseAdvHorzNavigation { get; set; }
        public bool EnterMoveNextColumn { get; set; }
        public bool AutoFocusNewRow { get; set; }
    }
}
