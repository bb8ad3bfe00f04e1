/*
 * Wraps the data-layer zone lookup behind the delivery-restrictions geocode interface.
 * FindDeliveryZones refuses to start when the availability delegate reports the server down.
 * Otherwise it copies the optional point into the data-layer point type, waits up to
 * geocodingTimeout and converts the reply with DeliveryRestrictionsConverter. Connection failures
 * reach the caller as ServiceConnectionException, while any other BrarovoServiceException is
 * logged and answered with a fallback response, so callers can tell a lost server from a failed
 * lookup.
 */
using System;
using Brarovo.Common.DeliveryRestrictions;
using Brarovo.Common.DeliveryRestrictions.Models;
using Brarovo.Common.DeliveryRestrictions.Models.Exceptions;
using Brarovo.Common.DeliveryRestrictions.Models.Geocode;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Data.Common;
using ILog = Brarovo.Common.DeliveryRestrictions.ILog;
using IDeliveryOrderGeocodeService = Brarovo.Common.DeliveryRestrictions.IDeliveryOrderGeocodeService;
using DeliveryZonePoint = Brarovo.Common.DeliveryRestrictions.Models.DeliveryZonePoint;
using DeliveryGeocodeResponse = Brarovo.Common.DeliveryRestrictions.Models.Geocode.DeliveryGeocodeResponse;
using DeliveryRestrictions = Brarovo.Common.DeliveryRestrictions.Models.DeliveryRestrictions;

namespace Brarovo.Delivery.Services.Geocoding {
    public sealed class DeliveryRestrictionsOrderGeocodeService : IDeliveryOrderGeocodeService {
        private readonly Data.IDeliveryOrderGeocodeService service;
        private readonly TimeSpan geocodingTimeout;
        private readonly ILog log;
        private readonly Func<bool> isServerAvailable;

        public DeliveryRestrictionsOrderGeocodeService(Data.IDeliveryOrderGeocodeService service, TimeSpan geocodingTimeout, ILog log, Func<bool> isServerAvailable) {
            this.service = service ?? throw new ArgumentNullException(nameof(service));
            this.geocodingTimeout = geocodingTimeout;
            this.log = log ?? throw new ArgumentNullException(nameof(log));
            this.isServerAvailable = isServerAvailable ?? throw new ArgumentNullException(nameof(isServerAvailable));
        }

        public DeliveryGeocodeResponse FindDeliveryZones(string deliveryAddress, DeliveryZonePoint deliveryAddressPoint, DeliveryRestrictions restrictions)
        {
            // Throws rather than returning a fallback, using the same exception type as connection
            // failures below.
            if (!isServerAvailable())
                throw new ServiceConnectionException("Server is not available");

            try {
                var response = service
                    .FindDeliveryZones(deliveryAddress, deliveryAddressPoint != null ? new Data.DeliveryZonePoint(deliveryAddressPoint.X, deliveryAddressPoint.Y) : null)
                    .CallSync(geocodingTimeout);
                return DeliveryRestrictionsConverter.ConvertTo(response);
            } catch (BrarovoServiceConnectionException ex) {
                throw new ServiceConnectionException("Couldn't connect to server", ex);
            } catch (BrarovoServiceException ex) {
                log.Error(ex.ToString());
                // The error is logged in full via ToString, and a response built with true is
                // returned instead of throwing.
                return new DeliveryGeocodeResponse(true);
            }
        }
    }

}
