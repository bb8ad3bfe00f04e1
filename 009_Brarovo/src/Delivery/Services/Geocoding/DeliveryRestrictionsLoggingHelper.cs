/*
 * Extension methods that render delivery-restriction requests, check results, restriction settings
 * and their nested zones, addresses and order items as one-line "Name: value" text joined by ", "
 * for logging. The full variants begin with the matching short string and append the remaining
 * fields. Nested collections are mapped through the matching ToLogString overload and joined with
 * AsText. A null member guarded with ?. prints as an empty value, because string interpolation
 * writes null as empty; members without ?. must be non-null when called.
 */
using System;
using System.Linq;
using Brarovo.Common.DeliveryRestrictions;
using Brarovo.Framework.Common;

// ReSharper disable once CheckNamespace
namespace Brarovo.Delivery.Services.Geocoding {
	public static class DeliveryRestrictionsLoggingHelper {
		/// <summary>
		/// Covers terminal, timing, sums, order type and coordinates; an absent OrderLocation
		/// leaves its value empty after the label.
		/// </summary>
		public static string ToShortLogString(this DeliveryCheckRestrictionsRequest request) {
			return
				$@"{nameof(request.DeliveryTerminalId)}: {request.DeliveryTerminalId}, " +
				$@"{nameof(request.DisableCheckRestrictions)}: {request.DisableCheckRestrictions}, " +
				$@"{nameof(request.OverrideTerminalDeliveryDurationInMinutes)}: {request.OverrideTerminalDeliveryDurationInMinutes}, " +
				$@"{nameof(request.IsCourierDelivery)}: {request.IsCourierDelivery}, " +
				$@"{nameof(request.DeliveryDate)}: {request.DeliveryDate}, " +
				$@"{nameof(request.DeliverySum)}: {request.DeliverySum}, " +
				$@"{nameof(request.OrderTypeId)}: {request.OrderTypeId}, " +
				$@"{nameof(request.DiscountSum)}: {request.DiscountSum}, " +
				$@"{nameof(request.SelfServiceDeliveryDuration)}: {request.SelfServiceDeliveryDuration}, " +
				$@"{nameof(request.OrderLocation)}: {request.OrderLocation?.ToLogString()}";
		}

		/// <summary>
		/// Reuses the short string as its prefix, so those fields are written once. OrderItems is
		/// dereferenced without ?., so the request must carry a non-null array, while
		/// DeliveryAddress and DeliveryRestrictions may be null.
		/// </summary>
		public static string ToFullLogString(this DeliveryCheckRestrictionsRequest request) {
			return
				$@"{request.ToShortLogString()}, " +
				$@"{nameof(request.IsCallCenter)}: {request.IsCallCenter}, " +
				$@"{nameof(request.DepartmentId)}: {request.DepartmentId}, " +
				$@"{nameof(request.IsReplicationConfigured)}: {request.IsReplicationConfigured}, " +
				$@"{nameof(request.DeliveryAddress)}: {request.DeliveryAddress?.ToLogString()}, " +
				$@"{nameof(request.OrderItems)}: {request.OrderItems.Select(item => item.ToLogString()).AsText()}, " +
				$@"{nameof(request.DeliveryRestrictions)}: {request.DeliveryRestrictions?.ToLogString()}";
		}

		/// <summary>
		/// Starts with the short string, so AllowedItem shows twice: first as its zone text, then
		/// in full through the IDeliveryRestrictionItem overload.
		/// </summary>
		public static string ToFullLogString(this Data.CheckConditionResult result) {
			return
				$@"{result.ToShortLogString()}, " +
				$@"{nameof(result.DeliveryTerminalId)}: {result.DeliveryTerminalId}, " +
				$@"{nameof(result.DefaultTerminalDeliveryDurationInMinutes)}: {result.DefaultTerminalDeliveryDurationInMinutes}, " +
				$@"{nameof(result.AllowedItem)}: {result.AllowedItem?.ToLogString()}";
		}

		/// <summary>
		/// AllowedItem is reduced here to its Zone with each newline replaced by a space, keeping
		/// the entry on one log line; a zone of two lines A and B becomes "A B". The Error,
		/// Attention and Location labels are literals rather than nameof.
		/// </summary>
		public static string ToShortLogString(this Data.CheckConditionResult result) {
			return
				$@"{nameof(result.Allow)}: {result.Allow}, " +
				$@"Error: {result.Error}, " +
				$@"Attention: {result.Attention}, " +
				$@"AllowedItem: {result.AllowedItem?.Zone?.Replace('\n', ' ')}, " +
				$@"{nameof(result.DeliveryDurationInMinutes)}: {result.DeliveryDurationInMinutes}, " +
				$@"Location: {result.Location?.ToLogString()}, " +
				$@"DeliveryRestrictionsRequestHash: {result.DeliveryRestrictionsRequestHash}, " +
				$@"AddressExternalId: {result.AddressExternalId}";
		}

		/// <summary>
		/// ZonesMode is read through its _Value member with no null guard, while the two id
		/// collections and DeliveryZones are guarded. Each zone is expanded through the
		/// IDeliveryZone overload, so the string grows with every zone, address and coordinate.
		/// </summary>
		public static string ToLogString(this IDeliveryRestrictions restrictions) {
			return
				$@"{nameof(restrictions.DefaultDeliveryDurationInMinutes)}: {restrictions.DefaultDeliveryDurationInMinutes}, " +
				$@"{nameof(restrictions.UseSameDeliveryDuration)}: {restrictions.UseSameDeliveryDuration}, " +
				$@"{nameof(restrictions.RejectOnGeocodingError)}: {restrictions.RejectOnGeocodingError}, " +
				$@"{nameof(restrictions.UseSameMinSum)}: {restrictions.UseSameMinSum}, " +
				$@"{nameof(restrictions.DefaultMinSum)}: {restrictions.DefaultMinSum}, " +
				$@"{nameof(restrictions.DefaultFrom)}: {restrictions.DefaultFrom}, " +
				$@"{nameof(restrictions.UseSameWorkTimeInterval)}: {restrictions.UseSameWorkTimeInterval}, " +
				$@"{nameof(restrictions.DefaultTo)}: {restrictions.DefaultTo}, " +
				$@"{nameof(restrictions.UseSameRestrictionsOnAllWeek)}: {restrictions.UseSameRestrictionsOnAllWeek}, " +
				$@"{nameof(restrictions.AddDeliveryServiceCost)}: {restrictions.AddDeliveryServiceCost}, " +
				$@"{nameof(restrictions.UseSameDeliveryServiceProduct)}: {restrictions.UseSameDeliveryServiceProduct}, " +
				$@"{nameof(restrictions.DefaultDeliveryServiceProductId)}: {restrictions.DefaultDeliveryServiceProductId}, " +
				$@"{nameof(restrictions.UseExternalAssignationService)}: {restrictions.UseExternalAssignationService}, " +
				$@"{nameof(restrictions.DeliveryCostProductIds)}: {restrictions.DeliveryCostProductIds?.AsText()}, " +
				$@"{nameof(restrictions.OrderTypesToAddDeliveryServiceCost)}: {restrictions.OrderTypesToAddDeliveryServiceCost?.AsText()}, " +
				$@"{nameof(restrictions.TrustLastCheck)}: {restrictions.TrustLastCheck}, " +
				$@"{nameof(restrictions.RequireExactAddressForGeocoding)}: {restrictions.RequireExactAddressForGeocoding}, " +
				$@"ZonesMode: {restrictions.ZonesMode._Value}, " +
				$@"{nameof(restrictions.DeliveryGeocodeServiceType)}: {restrictions.DeliveryGeocodeServiceType}, " +
				$@"DeliveryZones: {restrictions.DeliveryZones?.Select(zone => zone.ToLogString()).AsText()}";
		}

		/// <summary>
		/// Zone is written as it stands, newlines included, unlike the flattened zone text in the
		/// short result string; WeekMap, From and To use their own ToString.
		/// </summary>
		public static string ToLogString(this IDeliveryRestrictionItem item) {
			return
				$@"{nameof(item.MinSum)}: {item.MinSum}, " +
				$@"{nameof(item.DeliveryTerminalId)}: {item.DeliveryTerminalId}, " +
				$@"{nameof(item.DepartmentId)}: {item.DepartmentId}, " +
				$@"Zone: {item.Zone}, " +
				$@"{nameof(item.WeekMap)}: {item.WeekMap}, " +
				$@"{nameof(item.From)}: {item.From}, " +
				$@"{nameof(item.To)}: {item.To}, " +
				$@"{nameof(item.Priority)}: {item.Priority}, " +
				$@"{nameof(item.DeliveryDurationInMinutes)}: {item.DeliveryDurationInMinutes}, " +
				$@"{nameof(item.DeliveryServiceProductId)}: {item.DeliveryServiceProductId}";
		}

		/// <summary>
		/// Prints the address parts as they stand; Geocode comes first, the same value that
		/// DeliveryRestrictionsRequest puts at the start of its hash text.
		/// </summary>
		public static string ToLogString(this RestrictionsAddress address) {
			return
				$@"Geocode: {address.Geocode}, " +
				$@"City: {address.City}, " +
				$@"StreetName: {address.StreetName}, " +
				$@"{nameof(address.StreetId)}: {address.StreetId}, " +
				$@"House: {address.House}, " +
				$@"Building: {address.Building}, " +
				$@"Index: {address.Index}";
		}

		/// <summary>
		/// Modifiers has no null guard, so each order item needs a non-null modifier collection;
		/// each modifier is rendered by the RestrictionsOrderItemModifier overload.
		/// </summary>
		public static string ToLogString(this RestrictionsOrderItem orderItem) {
			return
				$@"{nameof(orderItem.Id)}: {orderItem.Id}, " +
				$@"Product: {orderItem.Product}, " +
				$@"{nameof(orderItem.Amount)}: {orderItem.Amount}, " +
				$@"Modifiers: {orderItem.Modifiers.Select(modifier => modifier.ToLogString()).AsText()}";
		}

		/// <summary>
		/// Used for both request and check-result locations; only the two coordinates are written.
		/// </summary>
		public static string ToLogString(this Common.Services.DeliveryServices.Restrictions.OrderLocation location) {
			return
				$@"{nameof(location.Latitude)}: {location.Latitude}, " +
				$@"{nameof(location.Longitude)}: {location.Longitude}";
		}

		/// <summary>
		/// Addresses may be null, but Coordinates must be a non-null sequence; each point is
		/// written as X and Y.
		/// </summary>
		public static string ToLogString(this IDeliveryZone zone) {
			return
				$@"Name: {zone.Name}, " +
				$@"Addresses: {zone.Addresses?.Select(address => address.ToLogString()).AsText()}, " +
				$@"Coordinates: {zone.Coordinates.Select(coordinate => coordinate.ToLogString()).AsText()}, " +
				$@"{nameof(zone.IsDeleted)}: {zone.IsDeleted}";
		}

		public static string ToLogString(this IDeliveryZonePoint point) {
			return $@"{nameof(point.X)}: {point.X}, {nameof(point.Y)}: {point.Y}";
		}

		/// <summary>
		/// Houses is written through its own ToString, not expanded field by field.
		/// </summary>
		public static string ToLogString(this IDeliveryZoneAddressBinding addressBinding) {
			return
				$@"{nameof(addressBinding.StreetId)}: {addressBinding.StreetId}, " +
				$@"Index: {addressBinding.Index}, " +
				$@"{nameof(addressBinding.Houses)}: {addressBinding.Houses}";
		}

		public static string ToLogString(this IHousesRange houseRange) {
			return
				$@"{nameof(houseRange.Type)}: {houseRange.Type}, " +
				$@"{nameof(houseRange.SpecificNumbers)}: {houseRange.SpecificNumbers}, " +
				$@"{nameof(houseRange.StartingNumber)}: {houseRange.StartingNumber}, " +
				$@"{nameof(houseRange.MaxNumber)}: {houseRange.MaxNumber}, " +
				$@"{nameof(houseRange.IsUnlimitedRange)}: {houseRange.IsUnlimitedRange}, " +
				$@"{nameof(houseRange.SpecificNumbers)}: {houseRange.SpecificNumbers}";
		}

		/// <summary>
		/// Id and Amount are the values the request hash also uses for a modifier; Product appears
		/// only in the log.
		/// </summary>
		public static string ToLogString(this RestrictionsOrderItemModifier modifier) {
			return
				$@"{nameof(modifier.Id)}: {modifier.Id}, " +
				$@"Product: {modifier.Product}, " +
				$@"{nameof(modifier.Amount)}: {modifier.Amount}";
		}
	}
}
