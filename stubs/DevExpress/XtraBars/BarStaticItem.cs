// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarStaticItem : DevExpress.XtraBars.BarItem
    {
        private global::DevExpress.XtraBars.BarStaticItemImageOptions imageOptionsValue;
        public global::DevExpress.XtraBars.BarStaticItemImageOptions ImageOptions { get => imageOptionsValue ?? (imageOptionsValue = new global::DevExpress.XtraBars.BarStaticItemImageOptions()); set => imageOptionsValue = value; }
        public int Width { get; set; }
        public global::System.Drawing.StringAlignment TextAlignment { get; set; }
        public void Refresh() { }
        public int ImageIndex { get; set; }
        public global::DevExpress.XtraBars.BarItemPaintStyle PaintStyle { get; set; }
        public global::DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
        public global::DevExpress.XtraBars.BarStaticItemSize AutoSize { get; set; }

        protected override System.Windows.Forms.ToolStripItem CreateBarEntry() => new System.Windows.Forms.ToolStripLabel();
    }
}
