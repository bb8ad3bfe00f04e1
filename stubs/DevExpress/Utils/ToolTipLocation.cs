// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils
{
    public enum ToolTipLocation
    {
        RightTop,
        TopLeft,
        BottomCenter,
    }
}
