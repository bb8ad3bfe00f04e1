// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandHeaderCustomDrawEventArgs : System.EventArgs
    {
        public bool Handled { get; set; }
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandHeaderCustomDrawEventArgsPainter Painter { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.BandHeaderCustomDrawEventArgsPainter();
        public object Bounds { get; set; }
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandHeaderCustomDrawEventArgsInfo Info { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.BandHeaderCustomDrawEventArgsInfo();
        public object Band { get; set; }
    }
}
