// Stand-in for a model of the shared delivery-restrictions library (not in this repository).
using System;

namespace Brarovo.Common.DeliveryRestrictions.Models
{
    public sealed class AllowedItemWithDuration
    {
        public AllowedItemWithDuration(Guid? deliveryTerminalId, long deliveryDurationInMinutes)
        {
            DeliveryTerminalId = deliveryTerminalId;
            DeliveryDurationInMinutes = deliveryDurationInMinutes;
        }

        public Guid? DeliveryTerminalId { get; }

        public long DeliveryDurationInMinutes { get; }
    }
}
