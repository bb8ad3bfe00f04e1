// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarStaticItem : DevExpress.XtraBars.BarItem
    {
        public event global::DevExpress.XtraBars.ItemClickEventHandler ItemClick;
        public global::DevExpress.XtraBars.BarStaticItemImageOptions ImageOptions { get; set; } = new global::DevExpress.XtraBars.BarStaticItemImageOptions();
        public int Width { get; set; }
        public global::System.Drawing.StringAlignment TextAlignment { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public void Refresh() { }
        public string Caption { get; set; }
        public int ImageIndex { get; set; }
        public string Hint { get; set; }
        public global::DevExpress.XtraBars.BarItemVisibility Visibility { get; set; }
        public global::DevExpress.XtraBars.BarItemPaintStyle PaintStyle { get; set; }
        public global::DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
        public global::DevExpress.XtraBars.BarStaticItemSize AutoSize { get; set; }
    }
}
