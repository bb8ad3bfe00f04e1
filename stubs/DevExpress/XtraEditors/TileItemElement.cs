// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class TileItemElement
    {
        public string Text { get; set; }
        public AppearanceObjectSet Appearance { get; } = new AppearanceObjectSet();
        public TileItemContentAlignment TextAlignment { get; set; }
    }
}
