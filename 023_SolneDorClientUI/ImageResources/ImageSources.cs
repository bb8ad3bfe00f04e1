namespace SolneDor.ImageResources
{
    /// <summary>
    /// The client's icons. They are drawn by the XAML styles, so there is nothing to create ahead.
    /// </summary>
    public static class ImageSources
    {
        public static void CreateAll()
        {
        }
    }
}
