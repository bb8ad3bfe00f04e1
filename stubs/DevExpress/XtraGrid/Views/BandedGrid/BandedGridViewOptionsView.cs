// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridViewOptionsView : global::DevExpress.XtraGrid.Views.Grid.GridOptionsView
    {
        public bool ShowBands { get; set; }
        public global::DevExpress.Utils.DefaultBoolean ShowPreviewRowLines { get; set; }
    }
}
