// Stand-in for a model of the shared delivery-restrictions library (not in this repository).
using System;

namespace Brarovo.Common.DeliveryRestrictions.Models
{
    /// <summary>
    /// Outcome of checking one order: allowed or not, the reject cause (Error) or a warning (Attention),
    /// and the restriction item and terminal that take the order.
    /// </summary>
    public sealed class CheckConditionResult
    {
        public CheckConditionResult(bool allow, string error, string attention, long deliveryDurationInMinutes, OrderLocation location,
            DeliveryRestrictionItem allowedItem, Guid? deliveryTerminalId, string deliveryRestrictionsRequestHash, string addressExternalId)
        {
            Allow = allow;
            Error = error;
            Attention = attention;
            DeliveryDurationInMinutes = deliveryDurationInMinutes;
            Location = location;
            AllowedItem = allowedItem;
            DeliveryTerminalId = deliveryTerminalId;
            DeliveryRestrictionsRequestHash = deliveryRestrictionsRequestHash;
            AddressExternalId = addressExternalId;
        }

        public bool Allow { get; }

        public string Error { get; }

        public string Attention { get; }

        public long DeliveryDurationInMinutes { get; }

        public OrderLocation Location { get; }

        public DeliveryRestrictionItem AllowedItem { get; }

        public Guid? DeliveryTerminalId { get; }

        public string DeliveryRestrictionsRequestHash { get; }

        public string AddressExternalId { get; }
    }
}
