using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Columns of the hotel guest information that the Epitome driver shows on the front.</summary>
    [DataClass("EpitomeGuestInfoHeaders")]
    public enum EpitomeGuestInfoHeaders
    {
        Property,
        Room,
        Name,
        Account,
        Balance,
        Arrival,
        Departure,
        Company,
        PaymentType,
        Category,
        CardType,
        CardPeriod
    }
}
