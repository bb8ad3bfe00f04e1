// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Skins
{
    public class CommonSkins
    {
        public static global::DevExpress.Skins.Skin GetSkin(global::DevExpress.LookAndFeel.UserLookAndFeel activeLookAndFeel) { return new global::DevExpress.Skins.Skin(); }
    }
}
