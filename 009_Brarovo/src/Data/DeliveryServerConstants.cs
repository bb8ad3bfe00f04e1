using System;

namespace Brarovo.Data
{
    /// <summary>
    /// Delivery values the server starts from; DefaultDeliveryRestrictions are the restrictions of a
    /// fresh database (no zones, no restriction items, zones not used).
    /// </summary>
    public sealed class DeliveryServerConstants
    {
        public static readonly DeliveryServerConstants INSTANCE = new DeliveryServerConstants();

        private DeliveryServerConstants()
        {
        }

        public Lazy<DeliveryRestrictions> DefaultDeliveryRestrictions { get; } =
            new Lazy<DeliveryRestrictions>(() => new DeliveryRestrictions(Guid.Empty));
    }
}
