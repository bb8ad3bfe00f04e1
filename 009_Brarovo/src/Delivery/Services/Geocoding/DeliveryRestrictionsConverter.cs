/*
 * Maps data in both directions between this application's Brarovo.Data and Geocoding types and the
 * models of Brarovo.Common.DeliveryRestrictions. ConvertTo overloads build the shared library's
 * requests, restriction settings, zones, addresses and external responses. ConvertFrom overloads
 * turn its results and assignation requests back into local types. Nested members are converted by
 * calling the matching overload, so a null in a required nested member surfaces as
 * ArgumentNullException from that overload, while optional members use ?. and stay null.
 * Enumeration-like values are compared with their named instances, and unknown ones throw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using RestrictionModels = Brarovo.Common.DeliveryRestrictions.Models;
using AssignationModels = Brarovo.Common.DeliveryRestrictions.Models.DeliveryExternalAssignation;
using GeocodeModels = Brarovo.Common.DeliveryRestrictions.Models.Geocode;

namespace Brarovo.Delivery.Services.Geocoding
{
	/// <summary>
	/// Конвертировщик данных при работе с Brarovo.Common.DeliveryRestrictions
	/// </summary>
	public static class DeliveryRestrictionsConverter
	{
		/// <summary>
		/// Maps each of the four known house range types by equality with the Data instances; a
		/// value matching none of them throws InvalidEnumArgumentException carrying its Id, and
		/// null throws ArgumentNullException.
		/// </summary>
		public static RestrictionModels.HousesRangeType ConvertTo(this Data.HousesRangeType type)
		{
			if (type == null) throw new ArgumentNullException(nameof(type));

			if (type == Data.HousesRangeType.ALL) return RestrictionModels.HousesRangeType.ALL;
			if (type == Data.HousesRangeType.EVEN) return RestrictionModels.HousesRangeType.EVEN;
			if (type == Data.HousesRangeType.ODD) return RestrictionModels.HousesRangeType.ODD;
			if (type == Data.HousesRangeType.SPECIFIC_NUMBERS) return RestrictionModels.HousesRangeType.SPECIFIC_NUMBERS;

			throw new InvalidEnumArgumentException(nameof(type), type.Id, typeof(Data.HousesRangeType));
		}

		/// <summary>
		/// Supports the four listed geocoder types; any other value throws
		/// InvalidEnumArgumentException whose message includes the value, so a new geocoder on the
		/// Data side needs its own branch here.
		/// </summary>
		public static RestrictionModels.DeliveryGeocodeServiceType ConvertTo(this Data.DeliveryGeocodeServiceType type)
		{
			if (type == null) throw new ArgumentNullException(nameof(type));

			if (type == Data.DeliveryGeocodeServiceType.YANDEX) return RestrictionModels.DeliveryGeocodeServiceType.YANDEX;
			if (type == Data.DeliveryGeocodeServiceType.GOOGLE) return RestrictionModels.DeliveryGeocodeServiceType.GOOGLE;
			if (type == Data.DeliveryGeocodeServiceType.OPENSTREETMAP) return RestrictionModels.DeliveryGeocodeServiceType.OPENSTREETMAP;
			if (type == Data.DeliveryGeocodeServiceType.TWOGIS) return RestrictionModels.DeliveryGeocodeServiceType.TWOGIS;

			throw new InvalidEnumArgumentException($"unknown {nameof(Data.DeliveryGeocodeServiceType)} value ={type}");
		}

		/// <summary>
		/// Covers the three zone modes: not used, manually defined and map polygons; anything else
		/// throws.
		/// </summary>
		public static RestrictionModels.DeliveryRestrictionsMode ConvertTo(this Data.DeliveryRestrictionsMode mode)
		{
			if (mode == null) throw new ArgumentNullException(nameof(mode));

			if (mode == Data.DeliveryRestrictionsMode.DO_NOT_USE) return RestrictionModels.DeliveryRestrictionsMode.DO_NOT_USE;
			if (mode == Data.DeliveryRestrictionsMode.MANUALLY_DEFINED) return RestrictionModels.DeliveryRestrictionsMode.MANUALLY_DEFINED;
			if (mode == Data.DeliveryRestrictionsMode.MAP_POLYGONS) return RestrictionModels.DeliveryRestrictionsMode.MAP_POLYGONS;

			throw new InvalidEnumArgumentException($"unknown {nameof(Data.DeliveryGeocodeServiceType)} value ={mode}");
		}

		/// <summary>
		/// Конвертер
		/// </summary>
		/// <param name="request">Request</param>
		/// <returns>Request</returns>
		public static RestrictionModels.AssignDeliveryToTerminalRequest ConvertTo(this Geocoding.AssignDeliveryToTerminalRequest request)
		{
			if (request == null) throw new ArgumentNullException(nameof(request));
			// Arguments are positional and must follow the shared model's constructor order.
			// Address, restrictions and location may be null and pass through as null, while
			// OrderItems always goes through its overload, so a null collection throws there.
			return new RestrictionModels.AssignDeliveryToTerminalRequest(
				request.IsCourierDelivery,
				request.DeliveryAddress?.ConvertTo(),
				request.DeliveryDate,
				request.OrderItems.ConvertTo(),
				request.DeliverySum,
				request.DiscountSum,
				request.DeliveryRestrictions?.ConvertTo(),
				request.SelfServiceDeliveryDuration,
				request.OrderLocation?.ConvertTo(),
				request.IsReplicationConfigured);
		}

		public static RestrictionModels.DeliveryCheckRestrictionsRequest ConvertTo(this Geocoding.DeliveryCheckRestrictionsRequest request)
		{
			if (request == null) throw new ArgumentNullException(nameof(request));
			// Builds the same leading arguments as the assignment request and appends department,
			// terminal and the flag that disables restriction checks.
			return new RestrictionModels.DeliveryCheckRestrictionsRequest(
				request.IsCourierDelivery,
				request.DeliveryAddress?.ConvertTo(),
				request.DeliveryDate,
				request.OrderItems.ConvertTo(),
				request.DeliverySum,
				request.DiscountSum,
				request.DeliveryRestrictions?.ConvertTo(),
				request.SelfServiceDeliveryDuration,
				request.OrderLocation?.ConvertTo(),
				request.IsReplicationConfigured,
				request.DepartmentId,
				request.DeliveryTerminalId,
				request.DisableCheckRestrictions);
		}

		public static RestrictionModels.OrderLocation ConvertTo(this Brarovo.Common.Services.DeliveryServices.Restrictions.OrderLocation orderLocation)
		{
			if (orderLocation == null) throw new ArgumentNullException(nameof(orderLocation));
			// Copies latitude and longitude unchanged; the OrderLocation ConvertFrom below is the
			// reverse mapping.
			return new RestrictionModels.OrderLocation(orderLocation.Latitude, orderLocation.Longitude);
		}

		public static RestrictionModels.DeliveryRestrictions ConvertTo(this Geocoding.IDeliveryRestrictions deliveryRestrictions)
		{
			if (deliveryRestrictions == null) throw new ArgumentNullException(nameof(deliveryRestrictions));
			// Default time bounds are sent as their DayTime.Minutes values and stay null when
			// unset. Restrictions, DeliveryZones, DeliveryCostProductIds, the geocoder type and
			// the zones mode are converted or copied without a null guard, so each must be
			// non-null or the call throws.
			return new RestrictionModels.DeliveryRestrictions(
				deliveryRestrictions.Restrictions.ConvertTo(),
				deliveryRestrictions.UseSameMinSum,
				deliveryRestrictions.UseSameWorkTimeInterval,
				deliveryRestrictions.DefaultMinSum,
				deliveryRestrictions.DefaultFrom?.Minutes,
				deliveryRestrictions.DefaultTo?.Minutes,
				deliveryRestrictions.UseSameRestrictionsOnAllWeek,
				deliveryRestrictions.RejectOnGeocodingError,
				deliveryRestrictions.UseSameDeliveryDuration,
				deliveryRestrictions.DefaultDeliveryDurationInMinutes,
				deliveryRestrictions.AddDeliveryServiceCost,
				deliveryRestrictions.UseSameDeliveryServiceProduct,
				deliveryRestrictions.DefaultDeliveryServiceProductId,
				deliveryRestrictions.DeliveryCostProductIds.ToArray(),
				deliveryRestrictions.UseExternalAssignationService,
				deliveryRestrictions.TrustLastCheck,
				deliveryRestrictions.DeliveryZones.ConvertTo(),
				deliveryRestrictions.DeliveryGeocodeServiceType.ConvertTo(),
				deliveryRestrictions.RequireExactAddressForGeocoding,
				deliveryRestrictions.ZonesMode.ConvertTo());
		}

		public static RestrictionModels.RestrictionsAddress ConvertTo(this RestrictionsAddress address)
		{
			if (address == null) throw new ArgumentNullException(nameof(address));
			// Passes the address fields through in constructor order, including the Geocode value.
			return new RestrictionModels.RestrictionsAddress(
				address.City,
				address.StreetId,
				address.StreetName,
				address.House,
				address.Building,
				address.Index,
				address.Geocode);
		}


		public static RestrictionModels.DeliveryZone[] ConvertTo(this IEnumerable<IDeliveryZone> zones)
		{
			if (zones == null) throw new ArgumentNullException(nameof(zones));
			// Each zone converts its polygon coordinates and its address bindings with the
			// overloads below; ToArray evaluates everything at once, so a failure in any zone
			// stops the whole conversion.
			return zones.Select(zone => new RestrictionModels.DeliveryZone(zone.Name, zone.Coordinates.ConvertTo(), zone.Addresses.ConvertTo())).ToArray();
		}

		public static RestrictionModels.DeliveryZonePoint[] ConvertTo(this IEnumerable<IDeliveryZonePoint> points)
		{
			if (points == null) throw new ArgumentNullException(nameof(points));
			// Each point keeps its X and Y values as they are.
			return points.Select(point => new RestrictionModels.DeliveryZonePoint(point.X, point.Y)).ToArray();
		}

		public static RestrictionModels.DeliveryZoneAddressBinding[] ConvertTo(this IEnumerable<IDeliveryZoneAddressBinding> addressBindings)
		{
			if (addressBindings == null) throw new ArgumentNullException(nameof(addressBindings));
			// Each binding carries one houses range, converted by the IHousesRange overload; a
			// null Houses throws there.
			return addressBindings.Select(address => new RestrictionModels.DeliveryZoneAddressBinding(address.StreetId, address.Index, address.Houses.ConvertTo())).ToArray();
		}

		public static RestrictionModels.HousesRange ConvertTo(this IHousesRange housesRange)
		{
			if (housesRange == null) throw new ArgumentNullException(nameof(housesRange));
			// The constructor takes the start number, the maximum, the unlimited flag and then the
			// specific numbers, which differs from the parameter order of HousesRangeIncludes in
			// the service wrapper; SpecificNumbers must be non-null for ToArray.
			return new RestrictionModels.HousesRange(
				housesRange.Type.ConvertTo(),
				housesRange.StartingNumber,
				housesRange.MaxNumber,
				housesRange.IsUnlimitedRange,
				housesRange.SpecificNumbers.ToArray());
		}

		public static RestrictionModels.DeliveryRestrictionItem[] ConvertTo(this IEnumerable<IDeliveryRestrictionItem> restrictionItems)
		{
			if (restrictionItems == null) throw new ArgumentNullException(nameof(restrictionItems));
			// From and To are sent as their Minutes values, and null bounds stay null; the
			// single-item ConvertFrom below rebuilds DayTime values from these numbers.
			return restrictionItems.Select(item => new RestrictionModels.DeliveryRestrictionItem(
				item.MinSum,
				item.DeliveryTerminalId,
				item.DepartmentId,
				item.Zone,
				item.WeekMap,
				item.From?.Minutes,
				item.To?.Minutes,
				item.Priority,
				item.DeliveryDurationInMinutes,
				item.DeliveryServiceProductId)).ToArray();
		}

		public static RestrictionModels.RestrictionsOrderItem[] ConvertTo(this ICollection<RestrictionsOrderItem> orderItems)
		{
			if (orderItems == null) throw new ArgumentNullException(nameof(orderItems));
			// Modifiers are mapped inside each item, so every item needs a non-null Modifiers
			// collection; identifiers, products and amounts are copied unchanged.
			return orderItems.Select(item => new RestrictionModels.RestrictionsOrderItem(
				item.Id,
				item.Product,
				item.Amount,
				item.Modifiers.Select(mod => new RestrictionModels.RestrictionsOrderItemModifier(
					mod.Id,
					mod.Product,
					mod.Amount)).ToArray())).ToArray();
		}

		public static AssignationModels.AssignationResponse ConvertTo(this Data.AssignationResponse response)
		{
			if (response == null) throw new ArgumentNullException(nameof(response));
			// Copies the external assignation result field by field, including terminal, address
			// identifier and coordinates.
			return new AssignationModels.AssignationResponse(
				response.IsAllowed,
				response.RejectCause,
				response.DeliveryDurationInMinutes,
				response.DeliveryTerminalId,
				response.AddressId,
				response.Latitude,
				response.Longitude);
		}

		public static GeocodeModels.DeliveryGeocodeResponse ConvertTo(this Data.DeliveryGeocodeResponse response)
		{
			if (response == null) throw new ArgumentNullException(nameof(response));
			// Zones is copied into an array, and latitude and longitude pass through.
			return new GeocodeModels.DeliveryGeocodeResponse(response.Latitude, response.Longitude, response.Zones.ToArray());
		}

		/// <summary>
		/// Конвертер
		/// </summary>
		/// <param name="orderLocation">OrderLocation</param>
		/// <returns>Services.DeliveryServices.Restrictions.OrderLocation</returns>
		public static Brarovo.Common.Services.DeliveryServices.Restrictions.OrderLocation ConvertFrom(this RestrictionModels.OrderLocation orderLocation)
		{
			if (orderLocation == null) throw new ArgumentNullException(nameof(orderLocation));
			// Reverse of the OrderLocation ConvertTo above; coordinates are copied unchanged.
			return new Brarovo.Common.Services.DeliveryServices.Restrictions.OrderLocation(orderLocation.Latitude, orderLocation.Longitude);
		}

		public static IDeliveryRestrictionItem ConvertFrom(this RestrictionModels.DeliveryRestrictionItem item)
		{
			if (item == null) throw new ArgumentNullException(nameof(item));

			// Each minute bound becomes a DayTime, so From 570 gives new DayTime(570) and
			// round-trips as 570; a null bound stays null, and the other fields are copied as they
			// are.
			return new Data.DeliveryRestrictionItem
			{
				MinSum = item.MinSum,
				DeliveryTerminalId = item.DeliveryTerminalId,
				DepartmentId = item.DepartmentId,
				Zone = item.Zone,
				WeekMap = item.WeekMap,
				From = item.From != null ? new Data.DayTime(item.From.Value) : null,
				To = item.To != null ? new Data.DayTime(item.To.Value) : null,
				Priority = item.Priority,
				DeliveryDurationInMinutes = item.DeliveryDurationInMinutes,
				DeliveryServiceProductId = item.DeliveryServiceProductId
			};
		}

		public static DeliveryRestrictionsResponse ConvertFrom(this RestrictionModels.DeliveryRestrictionsResponse result)
		{
			if (result == null) throw new ArgumentNullException(nameof(result));
			// Location and AllowedItems are optional and stay null when the shared result omits
			// them; allowed items go through the IList overload below.
			return new DeliveryRestrictionsResponse()
			{
				IsAllowed = result.IsAllowed,
				RejectCause = result.RejectCause,
				AddressExternalId = result.AddressExternalId,
				Location = result.Location?.ConvertFrom(),
				AllowedItems = result.AllowedItems?.ConvertFrom()
			};
		}

		public static CheckConditionResult ConvertFrom(this RestrictionModels.CheckConditionResult result)
		{
			if (result == null) throw new ArgumentNullException(nameof(result));
			// Positional arguments follow CheckConditionResult's constructor, and
			// AddressExternalId is passed by name, so any other optional parameters keep their
			// defaults.
			return new CheckConditionResult(
				result.Allow,
				result.Error,
				result.Attention,
				result.DeliveryDurationInMinutes,
				result.Location?.ConvertFrom(),
				result.AllowedItem?.ConvertFrom(),
				result.DeliveryTerminalId,
				result.DeliveryRestrictionsRequestHash,
				addressExternalId: result.AddressExternalId);
		}

		public static AllowedItemWithDuration[] ConvertFrom(this IList<RestrictionModels.AllowedItemWithDuration> items)
		{
			if (items == null) throw new ArgumentNullException(nameof(items));
			// Keeps only the terminal identifier and the delivery duration of each allowed item.
			return items.Select(item => new AllowedItemWithDuration(item.DeliveryTerminalId, item.DeliveryDurationInMinutes)).ToArray();
		}

		/// <summary>
		/// Конвертер
		/// </summary>
		/// <param name="request">AssignationRequest</param>
		/// <returns>Brarovo.Data.AssignationRequest</returns>
		public static Data.AssignationRequest ConvertFrom(this AssignationModels.AssignationRequest request)
		{
			if (request == null) throw new ArgumentNullException(nameof(request));

			// The escaped slashes and colon in the format stay literal whatever the current
			// culture, giving year/month/day, 24-hour time and an offset such as +03:00. A missing
			// date becomes an empty string and missing sums become 0.
			var assignationRequest = new Data.AssignationRequest(
				request.IsCourierDelivery,
				request.DeliveryDate?.ToString(@"yyyy\/MM\/dd HH\:mm zzz") ?? string.Empty,
				request.DeliverySum ?? 0m,
				request.DiscountSum ?? 0m,
				request.ForVerifying)
			{
				DeliveryAddress = request.DeliveryAddress?.ConvertFrom(),
				SelectedDeliveryTerminalId = request.SelectedDeliveryTerminalId
			};
			// Order items are added after construction through the collection's Set, using the
			// array overload below; a null OrderItems throws there.
			assignationRequest.OrderItems.Set(request.OrderItems.ConvertFrom());
			return assignationRequest;
		}

		public static System.Collections.Generic.ICollection<Data.AssignationOrderItem> ConvertFrom(this AssignationModels.AssignationOrderItem[] items)
		{
			if (items == null) throw new ArgumentNullException(nameof(items));
			// Each item is built first and its modifiers are then filled through Set; the
			// resulting array is returned typed as an ICollection.
			return items.Select(item =>
			{
				var assignationOrderItem = new Data.AssignationOrderItem(item.Id, item.Product, item.Amount);
				assignationOrderItem.Modifiers.Set(item.Modifiers.Select(modifier => new Data.AssignationOrderItemModifier(
					modifier.Id,
					modifier.Product,
					modifier.Amount)));
				return assignationOrderItem;
			}).ToArray();
		}

		public static Data.AssignationAddress ConvertFrom(this AssignationModels.AssignationAddress assignationAddress)
		{
			if (assignationAddress == null) throw new ArgumentNullException(nameof(assignationAddress));
			// Copies the raw text, city, street, house and building into a new local address.
			return new Data.AssignationAddress
			{
				Raw = assignationAddress.Raw,
				City = assignationAddress.City,
				Street = assignationAddress.Street,
				House = assignationAddress.House,
				Building = assignationAddress.Building
			};
		}
	}
}
