using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// What the licence server said about the licence key (LicensingState.LicenseStatus).
    /// </summary>
    [DataClass("LicenseStatus")]
    public enum LicenseStatus
    {
        Unknown,
        Valid,
        Expired,
        WrongLicense,
        CrmIdFormatError
    }
}
