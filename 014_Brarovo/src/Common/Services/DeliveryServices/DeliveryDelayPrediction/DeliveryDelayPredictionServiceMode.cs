namespace Brarovo.Common.Services.DeliveryServices.DeliveryDelayPrediction
{
    /// <summary>
    /// How the server predicts delivery delays.
    /// </summary>
    public enum DeliveryDelayPredictionServiceMode
    {
        Disabled
    }
}
