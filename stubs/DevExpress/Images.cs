// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress
{
    public class Images
    {
        private static global::DevExpress.ImagesImageResourceCache imageResourceCacheValue;
        public static global::DevExpress.ImagesImageResourceCache ImageResourceCache { get => imageResourceCacheValue ?? (imageResourceCacheValue = new global::DevExpress.ImagesImageResourceCache()); set => imageResourceCacheValue = value; }
    }
}
