// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotCustomDrawFieldHeaderEventArgs : System.EventArgs
    {
        public bool Handled { get; set; }
        public global::DevExpress.Utils.Drawing.GraphicsCache GraphicsCache { get; set; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        public global::System.Drawing.Rectangle Bounds { get; set; }
        private global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldHeaderEventArgsInfo infoValue;
        public global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldHeaderEventArgsInfo Info { get => infoValue ?? (infoValue = new global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldHeaderEventArgsInfo()); set => infoValue = value; }
        public global::System.Drawing.Graphics Graphics { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField Field { get; set; }
    }
}
