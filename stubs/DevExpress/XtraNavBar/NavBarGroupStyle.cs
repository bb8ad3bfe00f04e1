// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle
    {
        Default,
        LargeIconsText,
        SmallIconsText,
        SmallIconsList,
        ControlContainer,
    }
}
