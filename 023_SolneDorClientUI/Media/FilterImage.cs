namespace SolneDor.Media
{
    /// <summary>
    /// A decoded picture for image comparison: width, height and 8-bit grey pixels.
    /// </summary>
    public class FilterImage
    {
        public FilterImage(int width, int height, byte[] pixels)
        {
            Width = width;
            Height = height;
            Pixels = pixels;
        }

        public int Width { get; private set; }
        public int Height { get; private set; }
        public byte[] Pixels { get; private set; }
    }
}
