// Stand-in for a model of the shared delivery-restrictions library (not in this repository).
namespace Brarovo.Common.DeliveryRestrictions.Models
{
    public sealed class OrderLocation
    {
        public OrderLocation(decimal latitude, decimal longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public decimal Latitude { get; }

        public decimal Longitude { get; }
    }
}
