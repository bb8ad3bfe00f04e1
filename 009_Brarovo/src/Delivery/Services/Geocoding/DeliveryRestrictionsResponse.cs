/*
 * Holds a restrictions decision: whether delivery is allowed, why not, the resolved address id and
 * location, and the terminals that qualify, each with its delivery duration.
 */
using System.Collections.Generic;

namespace Brarovo.Delivery.Services.Geocoding {
	public class DeliveryRestrictionsResponse {
		public bool IsAllowed { get; set; }
		public string RejectCause { get; set; }
		public string AddressExternalId { get; set; }
		public Common.Services.DeliveryServices.Restrictions.OrderLocation Location { get; set; }
		public IList<AllowedItemWithDuration> AllowedItems { get; set; }

		/// <summary>
		/// Leaves AllowedItems null rather than empty, so code reading a rejection must not
		/// enumerate it.
		/// </summary>
		public static DeliveryRestrictionsResponse Reject(string rejectCause, string addressId = null, Common.Services.DeliveryServices.Restrictions.OrderLocation location = null) {
			return new DeliveryRestrictionsResponse {
				IsAllowed = false,
				RejectCause = rejectCause,
				AddressExternalId = addressId,
				Location = location
			};
		}
	}

	/// <summary>
	/// Read-only after construction; the terminal id may be null.
	/// </summary>
	public sealed class AllowedItemWithDuration {
		public System.Guid? DeliveryTerminalId { get; private set; }

		public long DeliveryDurationInMinutes { get; private set; }

		public AllowedItemWithDuration(System.Guid? deliveryTerminalId, long deliveryDuration) {
			DeliveryTerminalId = deliveryTerminalId;
			DeliveryDurationInMinutes = deliveryDuration;
		}
	}
}
