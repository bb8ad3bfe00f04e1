// Stand-in for a model of the shared delivery-restrictions library (not in this repository).
namespace Brarovo.Common.DeliveryRestrictions.Models
{
    /// <summary>
    /// How the zone of an address is found: not at all, by street and house bindings, or by map polygons.
    /// </summary>
    public enum DeliveryRestrictionsMode
    {
        DO_NOT_USE,
        MANUALLY_DEFINED,
        MAP_POLYGONS
    }
}
