// Stand-in for a model of the shared delivery-restrictions library (not in this repository).
using System;

namespace Brarovo.Common.DeliveryRestrictions.Models.DeliveryExternalAssignation
{
    public sealed class AssignationResponse
    {
        public AssignationResponse(bool isAllowed, string rejectCause, long deliveryDurationInMinutes, Guid? deliveryTerminalId,
            string addressId, decimal? latitude, decimal? longitude)
        {
            IsAllowed = isAllowed;
            RejectCause = rejectCause;
            DeliveryDurationInMinutes = deliveryDurationInMinutes;
            DeliveryTerminalId = deliveryTerminalId;
            AddressId = addressId;
            Latitude = latitude;
            Longitude = longitude;
        }

        public bool IsAllowed { get; }

        public string RejectCause { get; }

        public long DeliveryDurationInMinutes { get; }

        public Guid? DeliveryTerminalId { get; }

        public string AddressId { get; }

        public decimal? Latitude { get; }

        public decimal? Longitude { get; }
    }
}
