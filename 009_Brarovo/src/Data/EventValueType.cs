using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>How an event attribute's value is shown: as sent, or as money in the client's currency.</summary>
    [DataClass("EventValueType")]
    public enum EventValueType
    {
        Plain,
        Currency
    }
}
