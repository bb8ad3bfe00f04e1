// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Skins
{
    public class Skin
    {
        public global::DevExpress.Skins.SkinColors Colors { get; set; } = new global::DevExpress.Skins.SkinColors();
    }
}
