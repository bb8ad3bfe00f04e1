// Stand-in for a model of the shared delivery-restrictions library (not in this repository).
namespace Brarovo.Common.DeliveryRestrictions.Models
{
    public sealed class DeliveryZonePoint
    {
        public DeliveryZonePoint(decimal x, decimal y)
        {
            X = x;
            Y = y;
        }

        public decimal X { get; }

        public decimal Y { get; }
    }
}
