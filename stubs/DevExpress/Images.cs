// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress
{
    public class Images
    {
        public static global::DevExpress.ImagesImageResourceCache ImageResourceCache { get; set; } = new global::DevExpress.ImagesImageResourceCache();
    }
}
