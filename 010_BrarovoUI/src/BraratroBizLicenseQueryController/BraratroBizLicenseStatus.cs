using System.Runtime.Serialization;

namespace Brarovo.UI.BraratroBizLicenseQueryController
{
    /// <summary>
    /// The status a licence query answers with (BraratroBizLicenseQueryResult.Status).
    /// </summary>
    [DataContract(Name = "BraratroBizLicenseStatus", Namespace = "Brarovo.Card.Presentation.DTO")]
    public enum BraratroBizLicenseStatus
    {
        [EnumMember]
        Unknown,

        [EnumMember]
        Valid,

        [EnumMember]
        Invalid,

        [EnumMember]
        Expired
    }
}
