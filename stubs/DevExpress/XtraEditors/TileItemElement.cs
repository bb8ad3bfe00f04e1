// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class TileItemElement
    {
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.XtraEditors.TileItemContentAlignment TextAlignment { get; set; }
    }
}
