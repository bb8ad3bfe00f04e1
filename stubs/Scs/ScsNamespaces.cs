// Stand-in for Hik.Communication.Scs (not served by NuGet): WatchDogService imports
// Hik.Communication.ScsServices.Service and Hik.Communication.Scs.Communication.EndPoints but uses
// none of their types; this keeps the two namespaces present.
namespace Hik.Communication.ScsServices.Service
{
    internal static class ScsServicesNamespace
    {
    }
}

namespace Hik.Communication.Scs.Communication.EndPoints
{
    internal static class ScsEndPointsNamespace
    {
    }
}
