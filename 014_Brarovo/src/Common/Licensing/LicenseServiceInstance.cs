using Brarovo.Licensing.Client;

namespace Brarovo.Common.Licensing
{
    /// <summary>
    /// The client's licence service: the main form sets it at start-up; the screens ask it which
    /// licence modules are present.
    /// </summary>
    public static class LicenseServiceInstance
    {
        public static ILicenseServiceClient Instance { get; set; }
    }
}
