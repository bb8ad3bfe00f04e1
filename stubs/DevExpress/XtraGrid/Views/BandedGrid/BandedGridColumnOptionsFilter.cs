// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumnOptionsFilter
    {
        public bool ImmediateUpdateAutoFilter { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowAutoFilter { get; set; }
    }
}
