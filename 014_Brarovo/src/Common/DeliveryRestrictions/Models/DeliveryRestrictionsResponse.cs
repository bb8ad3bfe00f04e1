// Stand-in for a model of the shared delivery-restrictions library (not in this repository).
using System.Collections.Generic;

namespace Brarovo.Common.DeliveryRestrictions.Models
{
    public sealed class DeliveryRestrictionsResponse
    {
        public DeliveryRestrictionsResponse(bool isAllowed, string rejectCause, string addressExternalId, OrderLocation location,
            IList<AllowedItemWithDuration> allowedItems)
        {
            IsAllowed = isAllowed;
            RejectCause = rejectCause;
            AddressExternalId = addressExternalId;
            Location = location;
            AllowedItems = allowedItems;
        }

        public bool IsAllowed { get; }

        public string RejectCause { get; }

        public string AddressExternalId { get; }

        public OrderLocation Location { get; }

        public IList<AllowedItemWithDuration> AllowedItems { get; }
    }
}
