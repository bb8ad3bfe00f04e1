// Stand-in for the Stimulsoft report library (not served by NuGet): the client imports the
// Stimulsoft.Base.IO namespace but uses none of its types; this keeps the namespace present.
namespace Stimulsoft.Base.IO
{
    internal static class StiIONamespace
    {
    }
}
