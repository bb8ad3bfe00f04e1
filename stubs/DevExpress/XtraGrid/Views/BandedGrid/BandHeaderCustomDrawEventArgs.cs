// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandHeaderCustomDrawEventArgs : System.EventArgs
    {
        public bool Handled { get; set; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.BandHeaderCustomDrawEventArgsPainter painterValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandHeaderCustomDrawEventArgsPainter Painter { get => painterValue ?? (painterValue = new global::DevExpress.XtraGrid.Views.BandedGrid.BandHeaderCustomDrawEventArgsPainter()); set => painterValue = value; }
        public object Bounds { get; set; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.BandHeaderCustomDrawEventArgsInfo infoValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandHeaderCustomDrawEventArgsInfo Info { get => infoValue ?? (infoValue = new global::DevExpress.XtraGrid.Views.BandedGrid.BandHeaderCustomDrawEventArgsInfo()); set => infoValue = value; }
        public global::DevExpress.XtraGrid.Views.BandedGrid.GridBand Band { get; set; }
    }
}
