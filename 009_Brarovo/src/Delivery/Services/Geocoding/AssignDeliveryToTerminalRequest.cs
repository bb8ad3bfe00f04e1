/*
 * Terminal assignment request that adds optional delivery-duration overrides, keyed by Guid, to
 * the shared restrictions request.
 */
using System;
using System.Collections.Generic;

namespace Brarovo.Delivery.Services.Geocoding
{
	public class AssignDeliveryToTerminalRequest : DeliveryRestrictionsRequest
	{
		public IDictionary<Guid, Int64?> OverrideTerminalDeliveryDurationsInMinutes { get; set; }
	}
}
