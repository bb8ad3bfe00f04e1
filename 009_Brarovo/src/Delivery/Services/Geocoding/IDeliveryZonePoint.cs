namespace Brarovo.Delivery.Services.Geocoding
{
    /// <summary>
    /// One polygon vertex. Vertices are in the order of Coordinates.
    /// </summary>
    public interface IDeliveryZonePoint
    {
        /// <summary>
        /// Координата по X
        /// </summary>
        decimal X { get; }

        /// <summary>
        /// Координата по Y
        /// </summary>
        decimal Y { get; }
    }
}
