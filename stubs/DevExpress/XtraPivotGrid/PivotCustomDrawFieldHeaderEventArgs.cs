// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotCustomDrawFieldHeaderEventArgs : System.EventArgs
    {
        public bool Handled { get; set; }
        public object GraphicsCache { get; set; }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::System.Drawing.Rectangle Bounds { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldHeaderEventArgsInfo Info { get; set; } = new global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldHeaderEventArgsInfo();
        public global::System.Drawing.Graphics Graphics { get; set; }
        public object Field { get; set; }
    }
}
