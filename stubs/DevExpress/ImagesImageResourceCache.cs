// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress
{
    public class ImagesImageResourceCache
    {
        private global::DevExpress.ImagesImageResourceCacheDefault defaultValue;
        public global::DevExpress.ImagesImageResourceCacheDefault Default { get => defaultValue ?? (defaultValue = new global::DevExpress.ImagesImageResourceCacheDefault()); set => defaultValue = value; }
    }
}
