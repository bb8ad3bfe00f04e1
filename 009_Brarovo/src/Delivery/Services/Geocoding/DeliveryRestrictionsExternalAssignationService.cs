/*
 * Wraps a data-layer external assignation service behind the delivery-restrictions interface. It
 * checks the isServerAvailable delegate before every remote call and turns BrarovoServiceException
 * into a fallback instead of letting it escape. IsEnabled passes geocodingTimeout as the wait
 * limit and answers false when the server is down or the call fails, logging either case.
 * AssignDeliveryToTerminal converts the request with DeliveryRestrictionsConverter, waits without
 * a timeout argument and converts the reply back. It answers with the ERR failure response when
 * the server is down or the service throws.
 */
using System;

using Brarovo.Common.Properties;
using Brarovo.Data;
using ILog = Brarovo.Common.DeliveryRestrictions.ILog;

namespace Brarovo.Delivery.Services.Geocoding {
	public class DeliveryRestrictionsExternalAssignationService : Common.DeliveryRestrictions.IDeliveryExternalAssignationService {
		private readonly IDeliveryExternalAssignationService service;
		private readonly TimeSpan geocodingTimeout;
		private readonly ILog log;
		private readonly Common.DeliveryRestrictions.IResources resources;
		private readonly Func<bool> isServerAvailable;

		/// <summary>
		/// Only geocodingTimeout is taken without a check; every reference argument throws
		/// ArgumentNullException when null, so the methods below use the fields without guards.
		/// </summary>
		public DeliveryRestrictionsExternalAssignationService(IDeliveryExternalAssignationService service, TimeSpan geocodingTimeout, ILog log, Common.DeliveryRestrictions.IResources resources, Func<bool> isServerAvailable) {
			this.service = service ?? throw new ArgumentNullException(nameof(service));
			this.geocodingTimeout = geocodingTimeout;
			this.log = log ?? throw new ArgumentNullException(nameof(log));
			this.resources = resources ?? throw new ArgumentNullException(nameof(resources));
			this.isServerAvailable = isServerAvailable ?? throw new ArgumentNullException(nameof(isServerAvailable));
		}

		public bool IsEnabled() {
			if (!this.isServerAvailable()) {
				this.log.Debug("Skip checking whether delivery assignation service is enable: server is not available.");
				return false;
			}

			try {
				// Blocks until the result arrives, with geocodingTimeout passed as the wait limit.
				return this.service.IsEnabled().CallSync(this.geocodingTimeout);
			} catch (BrarovoServiceException ex) {
				this.log.Error("Couldn't get whether delivery assignation service is available.", ex);
				return false;
			}
		}

		public Common.DeliveryRestrictions.Models.DeliveryExternalAssignation.AssignationResponse AssignDeliveryToTerminal(Common.DeliveryRestrictions.Models.DeliveryExternalAssignation.AssignationRequest request) {
			// Unlike IsEnabled, an unavailable server is not logged here; the caller only sees the
			// error response.
			if (!this.isServerAvailable())
				return this.ERR();

			try {
				// Допустимо иметь длит. запросы для ассоциации клиента на этом сервере
				var response = this.service.AssignDeliveryToTerminal(DeliveryRestrictionsConverter.ConvertFrom(request))
					.CallSync();
				// Only BrarovoServiceException is caught; other exceptions from the call or the
				// conversion reach the caller.
				return DeliveryRestrictionsConverter.ConvertTo(response);
			} catch (BrarovoServiceException) {
				return this.ERR();
			}
		}

		/// <summary>
		/// Builds a new failure response on each call from false, the
		/// DeliveryExternalAssignationServiceError text taken from resources, zero and four nulls.
		/// </summary>
		private Common.DeliveryRestrictions.Models.DeliveryExternalAssignation.AssignationResponse ERR() => new Common.DeliveryRestrictions.Models.DeliveryExternalAssignation.AssignationResponse(false, this.resources.DeliveryExternalAssignationServiceError, 0, null, null, null, null);
	}
}
