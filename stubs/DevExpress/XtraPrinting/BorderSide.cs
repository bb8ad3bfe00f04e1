// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    [System.Flags]
    public enum BorderSide
    {
        Right,
        Left,
        Top,
        Bottom,
        None,
    }
}
