// Stand-in for the DevExpress WinForms library (not served by NuGet): this namespace is named by the client's using directives only.
namespace DevExpress.Utils.Extensions
{
    internal static class NamespaceAnchor
    {
    }
}
