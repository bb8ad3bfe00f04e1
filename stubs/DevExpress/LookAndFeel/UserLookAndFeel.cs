// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.LookAndFeel
{
    public enum UserLookAndFeel
    {
        Default,
        ActiveLookAndFeel,
        SkinName,
        SkinMaskColor2,
        SkinMaskColor,
        UseDefaultLookAndFeel,
        Style,
    }
}
