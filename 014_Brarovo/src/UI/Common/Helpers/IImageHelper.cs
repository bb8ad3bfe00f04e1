using Brarovo.Data;

namespace Brarovo.UI.Common.Helpers
{
    /// <summary>
    /// Reads the facts of a raster image that a receipt template needs (size, media type, whether it prints as black and white).
    /// </summary>
    public interface IImageHelper
    {
        RasterImageInfo GetImageInfo(byte[] imageBytes, int maxColorChannelDelta, int blackBrightnessThreshold, int whiteBrightnessThreshold);
    }
}
