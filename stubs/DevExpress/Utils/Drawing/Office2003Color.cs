// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Drawing
{
    public enum Office2003Color
    {
        Background1,
        Background2,
        Background3,
        Border1
    }
}
