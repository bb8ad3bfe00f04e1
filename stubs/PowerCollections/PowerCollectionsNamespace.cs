// Stand-in for Wintellect.PowerCollections (not served by NuGet): 003's sales analysis imports
// the namespace but uses none of its collections; this keeps the namespace present.
namespace Wintellect.PowerCollections
{
    internal static class PowerCollectionsNamespace
    {
    }
}
