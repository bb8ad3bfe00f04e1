/*
 * Reads server properties through the setup service on first use and keeps them in static fields
 * for later calls. Connection failures return a fallback without caching, so the next call asks
 * the server again. The Google Maps API key is not a separate property: it is the "key" query
 * parameter of the geocode URI format.
 */
using System;
using Brarovo.Common.Services.DeliveryServices.DeliveryDelayPrediction;
using Brarovo.Data;
using DeliveryDelayPredictionServiceMode = Brarovo.Common.Services.DeliveryServices.DeliveryDelayPrediction.DeliveryDelayPredictionServiceMode;
using Brarovo.Framework.Common;

namespace Brarovo.Common {
	public static class RmsConfig {
		private static DeliveryDelayPredictionServiceMode? deliveryDelayPredictionMode;
		private static string googleGeocodeUriFormat;
		private static string googleMapsApiKey;
		private static readonly LogWrapper logWrapper = new LogWrapper(typeof (RmsConfig));
		private static log4net.ILog Log { get { return logWrapper.Log; } } 

		/// <summary>
		/// Once a mode has been parsed, the server is not queried again.
		/// </summary>
		public static DeliveryDelayPredictionServiceMode GetDeliveryDelayPredictionMode() {
			if (deliveryDelayPredictionMode != null)
				return deliveryDelayPredictionMode.Value;
			var stringDeliveryDelayPredictionMode = string.Empty;
			try {
				stringDeliveryDelayPredictionMode = ServiceClientFactory.BrarovoSetupService
					.GetServerProperty("delivery-prediction-delay-mode")
					.CallSync();
			} catch (BrarovoServiceConnectionException) {
				// Disabled is returned without being stored.
				return DeliveryDelayPredictionServiceMode.Disabled;
			}
			var mode = CommonDeliveryDelayPredictionService.ParseOrDefault(stringDeliveryDelayPredictionMode);
			deliveryDelayPredictionMode = mode;
			return mode;
		}

		public static string GetGoogleGeocodeUriFormat() {
			if (googleGeocodeUriFormat != null) {
				return googleGeocodeUriFormat;
			}
			try {
				googleGeocodeUriFormat = ServiceClientFactory.BrarovoSetupService.GetServerProperty("google-geocode-uri-format").CallSync();
			} catch (BrarovoServiceConnectionException) {
				// A null result, whether from a failure or from the server, is not stored, so the
				// call repeats next time.
				return null;
			}
			return googleGeocodeUriFormat;
		}

		public static string GetGoogleMapsApiKey() {
			if (googleMapsApiKey != null) {
				return googleMapsApiKey;
			}
			var apiKeyUriTemplate = GetGoogleGeocodeUriFormat();
			if (apiKeyUriTemplate == null) {
				return null;
			}
			Uri apiKeyUri;
			try {
				apiKeyUri = new Uri(apiKeyUriTemplate);
			} catch (UriFormatException) {
				Log.Warn("Could not parse google geocode uri " + apiKeyUriTemplate);
				return null;
			}
			// Query can only be read on an absolute URI.
			if (!apiKeyUri.IsAbsoluteUri) {
				Log.Warn("Could not parse google geocode uri " + apiKeyUriTemplate + " as absolute uri.");
				return null;
			}
			// If there is no "key" parameter, Get returns null, which is not cached.
			googleMapsApiKey = System.Web.HttpUtility.ParseQueryString(apiKeyUri.Query).Get("key");
			return googleMapsApiKey;
		}
	}
}
