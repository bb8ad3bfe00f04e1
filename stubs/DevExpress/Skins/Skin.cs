// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Skins
{
    public class Skin
    {
        private global::DevExpress.Skins.SkinColors colorsValue;
        public global::DevExpress.Skins.SkinColors Colors { get => colorsValue ?? (colorsValue = new global::DevExpress.Skins.SkinColors()); set => colorsValue = value; }
        /// <summary>Skins draw nothing here: a colour stays as it is.</summary>
        public System.Drawing.Color TranslateColor(System.Drawing.Color color) { return color; }
    }
}
