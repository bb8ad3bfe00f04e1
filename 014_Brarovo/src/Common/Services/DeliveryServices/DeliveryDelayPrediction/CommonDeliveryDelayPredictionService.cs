using System;

namespace Brarovo.Common.Services.DeliveryServices.DeliveryDelayPrediction
{
    /// <summary>
    /// Reads the delivery delay prediction setting of the server.
    /// </summary>
    public static class CommonDeliveryDelayPredictionService
    {
        /// <summary>
        /// The mode the server's text names (any case); Disabled for an empty or unknown text.
        /// </summary>
        public static DeliveryDelayPredictionServiceMode ParseOrDefault(string text)
        {
            DeliveryDelayPredictionServiceMode mode;
            return Enum.TryParse(text, true, out mode) && Enum.IsDefined(typeof(DeliveryDelayPredictionServiceMode), mode)
                ? mode
                : DeliveryDelayPredictionServiceMode.Disabled;
        }
    }
}
