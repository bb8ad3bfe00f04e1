// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle
    {
        Right,
        Left,
        Bottom,
    }
}
