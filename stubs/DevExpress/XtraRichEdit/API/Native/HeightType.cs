// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit.API.Native
{
    public enum HeightType
    {
        Auto,
        AtLeast,
        Exact,
    }
}
