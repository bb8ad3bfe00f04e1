// Stand-in for the Xceed WPF toolkit: the client imports Xceed.Wpf.Toolkit but uses none of its types, so the stand-in only declares the namespace.
namespace Xceed.Wpf.Toolkit
{
    internal static class NamespaceMarker
    {
    }
}
