// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutMode
    {
        Regular,
        Table,
    }
}
