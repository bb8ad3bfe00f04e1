// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Dragging
{
    public class BandedColumnPositionInfo : global::DevExpress.XtraGrid.Views.Base.DragObjectOverEventArgsDropInfo
    {
        public global::DevExpress.XtraGrid.Views.BandedGrid.GridBand Band { get; set; }
    }
}
