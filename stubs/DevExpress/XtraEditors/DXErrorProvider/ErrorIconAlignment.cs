// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorIconAlignment
    {
        BottomLeft,
        BottomRight,
        MiddleLeft,
        MiddleRight,
        TopLeft,
        TopRight
    }
}
