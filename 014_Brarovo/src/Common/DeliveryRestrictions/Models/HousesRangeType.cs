// Stand-in for a model of the shared delivery-restrictions library (not in this repository).
namespace Brarovo.Common.DeliveryRestrictions.Models
{
    public enum HousesRangeType
    {
        ALL,
        EVEN,
        ODD,
        SPECIFIC_NUMBERS
    }
}
