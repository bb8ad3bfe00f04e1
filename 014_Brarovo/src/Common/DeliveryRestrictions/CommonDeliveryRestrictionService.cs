// Stand-in for the checker of the shared delivery-restrictions library (not in this repository).
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.DeliveryRestrictions.Models;
using Brarovo.Common.DeliveryRestrictions.Models.DeliveryExternalAssignation;
using Brarovo.Common.DeliveryRestrictions.Models.Exceptions;
using Brarovo.Framework.Common.Currency;

namespace Brarovo.Common.DeliveryRestrictions
{
    /// <summary>
    /// Decides whether an order may be delivered and by which terminal: the address gives the delivery
    /// zones (street bindings or map polygons), the restriction items of those zones give the terminals,
    /// and each item is checked for the week day, the hours and the minimum sum, in the order of priority.
    /// When the external assignation service is switched on and enabled, it decides instead.
    /// </summary>
    public class CommonDeliveryRestrictionService
    {
        private readonly ILog log;
        private readonly IDeliveryExternalAssignationService externalAssignationService;
        private readonly IDeliveryOrderGeocodeService geocodeService;
        private readonly IResources resources;

        public CommonDeliveryRestrictionService(ILog log, IDeliveryExternalAssignationService externalAssignationService,
            IDeliveryOrderGeocodeService geocodeService, IResources resources)
        {
            this.log = log ?? throw new ArgumentNullException(nameof(log));
            this.externalAssignationService = externalAssignationService ?? throw new ArgumentNullException(nameof(externalAssignationService));
            this.geocodeService = geocodeService ?? throw new ArgumentNullException(nameof(geocodeService));
            this.resources = resources ?? throw new ArgumentNullException(nameof(resources));
        }

        /// <summary>
        /// The address for the geocoder: the format (placeholders {0} city, {1} street, {2} house,
        /// {3} building, {4} index) when given, else the filled parts joined by ", ".
        /// </summary>
        public string GetAddressForGeocoding(string cityName, string streetName, string house, string building, string index, string geocodeFormat)
        {
            if (!string.IsNullOrWhiteSpace(geocodeFormat))
            {
                return string.Format(geocodeFormat, cityName, streetName, house, building, index);
            }
            return string.Join(", ", new[] { cityName, streetName, house, building, index }.Where(part => !string.IsNullOrWhiteSpace(part)));
        }

        public bool IsExternalAssignationEnabled()
        {
            return externalAssignationService.IsEnabled();
        }

        public CheckConditionResult CheckIfDeliveryAllowed(DeliveryCheckRestrictionsRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            var restrictions = request.DeliveryRestrictions;

            if (!request.IsCourierDelivery)
            {
                return Allow(request.SelfServiceDeliveryDuration, request.OrderLocation, null, request.DeliveryTerminalId, null);
            }
            if (restrictions == null)
            {
                return request.IsReplicationConfigured
                    ? Reject(resources.MakeReplicationForGettingDeliveryRestrictions, null)
                    : Allow(0, request.OrderLocation, null, request.DeliveryTerminalId, null);
            }
            if (request.DisableCheckRestrictions)
            {
                return Allow(restrictions.DefaultDeliveryDurationInMinutes, request.OrderLocation, null, request.DeliveryTerminalId, null);
            }

            if (UseExternalAssignation(restrictions))
            {
                var response = externalAssignationService.AssignDeliveryToTerminal(
                    ToAssignationRequest(request, request.DeliveryTerminalId.HasValue, request.DeliveryTerminalId));
                var location = response.Latitude.HasValue && response.Longitude.HasValue
                    ? new OrderLocation(response.Latitude.Value, response.Longitude.Value)
                    : request.OrderLocation;
                return response.IsAllowed
                    ? new CheckConditionResult(true, null, null, response.DeliveryDurationInMinutes, location, null,
                        response.DeliveryTerminalId, null, response.AddressId)
                    : new CheckConditionResult(false, response.RejectCause, null, 0, location, null, null, null, response.AddressId);
            }

            var zones = FindZones(request, restrictions, out var zoneLocation, out var attention, out var rejectCause);
            if (rejectCause != null)
            {
                return Reject(rejectCause, attention);
            }
            if (zones == null && attention != null)
            {
                // The zone could not be found (no connection or geocoding error tolerated): the order is
                // let through with the warning.
                return Allow(restrictions.DefaultDeliveryDurationInMinutes, zoneLocation, null, request.DeliveryTerminalId, attention);
            }

            var zoneItems = ItemsOfZones(restrictions, zones);
            if (zoneItems.Count == 0)
            {
                return Reject(resources.CannotFindDeliveryTerminalByDeliveryZone, attention);
            }
            var items = zoneItems.Where(item => (item.DepartmentId ?? Guid.Empty) == request.DepartmentId
                    && (!request.DeliveryTerminalId.HasValue || !item.DeliveryTerminalId.HasValue || item.DeliveryTerminalId == request.DeliveryTerminalId))
                .ToList();
            if (items.Count == 0)
            {
                return Reject(resources.CannotFindSuitableDeliveryTerminal, attention);
            }

            string firstFailure = null;
            foreach (var item in items)
            {
                var failure = CheckItem(item, request, restrictions);
                if (failure == null)
                {
                    return Allow(Duration(item, restrictions), zoneLocation, item, item.DeliveryTerminalId ?? request.DeliveryTerminalId, attention);
                }
                firstFailure = firstFailure ?? failure;
            }
            log.Debug("Delivery is not allowed: " + firstFailure);
            return Reject(firstFailure, attention);
        }

        public DeliveryRestrictionsResponse GetAllowedRestrictions(AssignDeliveryToTerminalRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            var restrictions = request.DeliveryRestrictions;
            if (restrictions == null)
            {
                return new DeliveryRestrictionsResponse(false, resources.MakeReplicationForGettingDeliveryRestrictions, null, request.OrderLocation, null);
            }

            if (UseExternalAssignation(restrictions))
            {
                var response = externalAssignationService.AssignDeliveryToTerminal(ToAssignationRequest(request, false, null));
                var location = response.Latitude.HasValue && response.Longitude.HasValue
                    ? new OrderLocation(response.Latitude.Value, response.Longitude.Value)
                    : request.OrderLocation;
                return response.IsAllowed
                    ? new DeliveryRestrictionsResponse(true, null, response.AddressId, location,
                        new List<AllowedItemWithDuration> { new AllowedItemWithDuration(response.DeliveryTerminalId, response.DeliveryDurationInMinutes) })
                    : new DeliveryRestrictionsResponse(false, response.RejectCause, response.AddressId, location, null);
            }

            List<string> zones = null;
            var zoneLocation = request.OrderLocation;
            if (request.IsCourierDelivery)
            {
                zones = FindZones(request, restrictions, out zoneLocation, out var attention, out var rejectCause);
                if (rejectCause != null)
                {
                    return new DeliveryRestrictionsResponse(false, rejectCause, null, zoneLocation, null);
                }
            }

            var allowed = new List<AllowedItemWithDuration>();
            string firstFailure = null;
            foreach (var item in ItemsOfZones(restrictions, zones))
            {
                var failure = CheckItem(item, request, restrictions);
                if (failure != null)
                {
                    firstFailure = firstFailure ?? failure;
                    continue;
                }
                if (allowed.All(a => a.DeliveryTerminalId != item.DeliveryTerminalId))
                {
                    var duration = request.IsCourierDelivery ? Duration(item, restrictions) : request.SelfServiceDeliveryDuration;
                    allowed.Add(new AllowedItemWithDuration(item.DeliveryTerminalId, duration));
                }
            }
            if (allowed.Count == 0)
            {
                return new DeliveryRestrictionsResponse(false, firstFailure ?? resources.CannotFindDeliveryTerminalByDeliveryZone, null, zoneLocation, null);
            }
            return new DeliveryRestrictionsResponse(true, null, null, zoneLocation, allowed);
        }

        /// <summary>
        /// Whether the house number is in the range: SPECIFIC_NUMBERS compares the number with the listed
        /// ones (case and surrounding spaces ignored); the other types read the leading digits of the
        /// number, which must lie from the starting number up to the maximum (no maximum for an unlimited
        /// range) and be even or odd where the type says so.
        /// </summary>
        public bool HousesRangeIncludes(HousesRangeType type, IEnumerable<string> specificNumbers, bool isUnlimitedRange,
            int startingNumber, int maxNumber, string houseNumber)
        {
            if (string.IsNullOrWhiteSpace(houseNumber))
            {
                return false;
            }
            if (type == HousesRangeType.SPECIFIC_NUMBERS)
            {
                return (specificNumbers ?? Enumerable.Empty<string>())
                    .Any(number => string.Equals(number?.Trim(), houseNumber.Trim(), StringComparison.OrdinalIgnoreCase));
            }

            var digits = new string(houseNumber.Trim().TakeWhile(char.IsDigit).ToArray());
            if (digits.Length == 0 || !int.TryParse(digits, out var number))
            {
                return false;
            }
            if (number < startingNumber || (!isUnlimitedRange && number > maxNumber))
            {
                return false;
            }
            switch (type)
            {
                case HousesRangeType.EVEN:
                    return number % 2 == 0;
                case HousesRangeType.ODD:
                    return number % 2 == 1;
                default:
                    return true;
            }
        }

        private bool UseExternalAssignation(Models.DeliveryRestrictions restrictions)
        {
            return restrictions.UseExternalAssignationService && externalAssignationService.IsEnabled();
        }

        /// <summary>
        /// The names of the zones that hold the address; null when zones are not used or could not be
        /// found (then attention tells why). A reject cause is set when the order must be refused.
        /// </summary>
        private List<string> FindZones(DeliveryRestrictionsRequest request, Models.DeliveryRestrictions restrictions,
            out OrderLocation location, out string attention, out string rejectCause)
        {
            location = request.OrderLocation;
            attention = null;
            rejectCause = null;
            var address = request.DeliveryAddress;

            if (restrictions.ZonesMode == DeliveryRestrictionsMode.DO_NOT_USE)
            {
                return null;
            }
            if (restrictions.ZonesMode == DeliveryRestrictionsMode.MANUALLY_DEFINED)
            {
                if (address == null || string.IsNullOrWhiteSpace(address.House))
                {
                    rejectCause = resources.AddressIsIncorrect;
                    return null;
                }
                var zones = restrictions.DeliveryZones
                    .Where(zone => zone.Addresses.Any(binding => binding.StreetId == address.StreetId
                        && (binding.Houses == null || HousesRangeIncludes(binding.Houses.Type, binding.Houses.SpecificNumbers,
                            binding.Houses.IsUnlimitedRange, binding.Houses.StartingNumber, binding.Houses.MaxNumber, address.House))))
                    .Select(zone => zone.Name)
                    .ToList();
                if (zones.Count == 0)
                {
                    rejectCause = resources.AddressIsNotCoveredByZone;
                }
                return zones;
            }

            if (address == null && location == null)
            {
                rejectCause = resources.AddressIsIncorrect;
                return null;
            }
            if (restrictions.RequireExactAddressForGeocoding && location == null && string.IsNullOrWhiteSpace(address.House))
            {
                rejectCause = resources.AddressIsIncorrect;
                return null;
            }
            var addressText = address == null
                ? null
                : !string.IsNullOrWhiteSpace(address.Geocode)
                    ? address.Geocode
                    : GetAddressForGeocoding(address.City, address.StreetName, address.House, address.Building, address.Index, null);
            var point = location != null ? new DeliveryZonePoint(location.Latitude, location.Longitude) : null;
            Models.Geocode.DeliveryGeocodeResponse geocoded;
            try
            {
                geocoded = geocodeService.FindDeliveryZones(addressText, point, restrictions);
            }
            catch (ServiceConnectionException ex)
            {
                log.Warn("Couldn't find delivery zones: " + ex.Message);
                attention = resources.CommunicationWithServerLostAttention;
                return null;
            }
            if (geocoded == null || geocoded.GeocodingError)
            {
                if (restrictions.RejectOnGeocodingError)
                {
                    rejectCause = resources.GeocodingError;
                }
                else
                {
                    attention = resources.GeocodingError;
                }
                return null;
            }
            if (geocoded.Latitude.HasValue && geocoded.Longitude.HasValue)
            {
                location = new OrderLocation(geocoded.Latitude.Value, geocoded.Longitude.Value);
            }
            var found = geocoded.Zones.ToList();
            if (found.Count == 0)
            {
                rejectCause = resources.AddressIsNotCoveredByZone;
            }
            return found;
        }

        private static List<DeliveryRestrictionItem> ItemsOfZones(Models.DeliveryRestrictions restrictions, List<string> zones)
        {
            return restrictions.Restrictions
                .Where(item => zones == null || zones.Contains(item.Zone))
                .OrderBy(item => item.Priority)
                .ToList();
        }

        /// <summary>
        /// Null when the item takes the order, else the reason it does not. The rules are those of the
        /// client's own check (IDeliveryRestrictionsExtentions): the cooking time (the delivery duration) is
        /// taken off the delivery time before the week day and the start of the hours are checked; a bound
        /// of 0 minutes does not limit; hours whose end is before their start run over midnight; the minimum
        /// sum (none when not set) applies to the sum after discount.
        /// </summary>
        private string CheckItem(DeliveryRestrictionItem item, DeliveryRestrictionsRequest request, Models.DeliveryRestrictions restrictions)
        {
            var duration = Duration(item, restrictions);
            var deliveryTime = request.DeliveryDate.AddMinutes(-duration);

            // Bit 0 is Monday, bit 6 Sunday.
            var day = ((int)deliveryTime.DayOfWeek + 6) % 7;
            if (((1 << day) & (restrictions.UseSameRestrictionsOnAllWeek ? -1 : item.WeekMap)) <= 0)
            {
                return resources.DayOfTheWeekIsUnacceptable;
            }

            if (restrictions.UseSameWorkTimeInterval)
            {
                if (!CheckFrom(restrictions.DefaultFrom, restrictions.DefaultTo, deliveryTime)
                    || !CheckTo(restrictions.DefaultFrom, restrictions.DefaultTo, deliveryTime))
                {
                    return string.Format(resources.DeliveryTimeIsUnacceptable,
                        TimeSpan.FromMinutes(restrictions.DefaultFrom ?? 0).ToString(@"hh\:mm"),
                        TimeSpan.FromMinutes(restrictions.DefaultTo ?? 0).ToString(@"hh\:mm"));
                }
            }
            else if (!CheckFrom(item.From, item.To, deliveryTime) || !CheckTo(item.From, item.To, request.DeliveryDate))
            {
                return resources.DeliveryTimeIsUnacceptableToRestrictionItem;
            }

            var minSum = restrictions.UseSameMinSum ? restrictions.DefaultMinSum : item.MinSum;
            if (minSum.HasValue && request.DeliverySum - request.DiscountSum < minSum.Value)
            {
                return string.Format(resources.SumIsLessThenMinimum, CurrencyHelper.MoneyToString(minSum.Value));
            }

            if (restrictions.AddDeliveryServiceCost
                && (restrictions.UseSameDeliveryServiceProduct ? restrictions.DefaultDeliveryServiceProductId : item.DeliveryServiceProductId) == null)
            {
                return resources.DeliveryCostCannotBeApplied;
            }
            return null;
        }

        private static bool CheckFrom(int? from, int? to, DateTime checkedDate)
        {
            if (from == null || from.Value == 0)
            {
                return true;
            }
            var minutes = Math.Truncate(checkedDate.TimeOfDay.TotalMinutes);
            if (to == null || to.Value > from.Value)
            {
                return minutes >= from.Value;
            }
            return minutes <= to.Value || minutes >= from.Value;
        }

        private static bool CheckTo(int? from, int? to, DateTime checkedDate)
        {
            if (to == null)
            {
                return true;
            }
            var minutes = Math.Truncate(checkedDate.TimeOfDay.TotalMinutes);
            if (from == null || to.Value > from.Value)
            {
                return to.Value == 0 || minutes <= to.Value;
            }
            return to.Value == 0 || minutes >= from.Value || minutes <= to.Value;
        }

        private static long Duration(DeliveryRestrictionItem item, Models.DeliveryRestrictions restrictions)
        {
            return restrictions.UseSameDeliveryDuration ? restrictions.DefaultDeliveryDurationInMinutes : item.DeliveryDurationInMinutes;
        }

        private static CheckConditionResult Allow(long duration, OrderLocation location, DeliveryRestrictionItem item, Guid? deliveryTerminalId, string attention)
        {
            return new CheckConditionResult(true, null, attention, duration, location, item, deliveryTerminalId, null, null);
        }

        private static CheckConditionResult Reject(string error, string attention)
        {
            return new CheckConditionResult(false, error, attention, 0, null, null, null, null, null);
        }

        private static AssignationRequest ToAssignationRequest(DeliveryRestrictionsRequest request, bool forVerifying, Guid? selectedDeliveryTerminalId)
        {
            var address = request.DeliveryAddress;
            return new AssignationRequest(
                request.IsCourierDelivery,
                address == null ? null : new AssignationAddress(address.Geocode, address.City, address.StreetName, address.House, address.Building),
                request.DeliveryDate,
                request.OrderItems.Select(item => new AssignationOrderItem(item.Id, item.Product, item.Amount,
                    item.Modifiers.Select(modifier => new AssignationOrderItemModifier(modifier.Id, modifier.Product, modifier.Amount)).ToArray())).ToArray(),
                request.DeliverySum,
                request.DiscountSum,
                forVerifying,
                selectedDeliveryTerminalId);
        }
    }
}
