using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Kind of alcohol of an alcohol class group: beer, or strong drinks.</summary>
    [DataClass("AlcoholType")]
    public enum AlcoholType
    {
        BEER,
        STRONG
    }
}
