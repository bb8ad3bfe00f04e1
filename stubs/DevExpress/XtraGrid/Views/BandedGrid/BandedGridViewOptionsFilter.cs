// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridViewOptionsFilter
    {
        public bool AllowMRUFilterList { get; set; }
        public bool AllowFilterEditor { get; set; }
        public bool AllowColumnMRUFilterList { get; set; }
    }
}
