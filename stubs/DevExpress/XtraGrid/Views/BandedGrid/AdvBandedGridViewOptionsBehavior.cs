// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class AdvBandedGridViewOptionsBehavior
    {
        public bool SmartVertScrollBar { get; set; }
        public global::DevExpress.Utils.EditorShowMode EditorShowMode { get; set; }
    }
}
