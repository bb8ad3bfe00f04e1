// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid.Drawing
{
    public class BandedGridPainter
    {
        public BandedGridPainter() { }
        public BandedGridPainter(global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridView view) { View = view; }
        public global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridView View { get; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.Drawing.BandedGridElementsPainter elementsPainterValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.Drawing.BandedGridElementsPainter ElementsPainter => elementsPainterValue ?? (elementsPainterValue = new global::DevExpress.XtraGrid.Views.BandedGrid.Drawing.BandedGridElementsPainter());
    }
}
