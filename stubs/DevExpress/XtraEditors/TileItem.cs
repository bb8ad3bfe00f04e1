// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class TileItem
    {
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.XtraEditors.TileGroup Group { get; set; }
        public global::System.Drawing.Image Image { get; set; }
        public string Text { get; set; }
        public global::DevExpress.Utils.AppearanceObject AppearanceItem { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public object Tag { get; set; }
        public global::DevExpress.XtraEditors.TileItemElements Elements { get; set; } = new global::DevExpress.XtraEditors.TileItemElements();
    }
}
