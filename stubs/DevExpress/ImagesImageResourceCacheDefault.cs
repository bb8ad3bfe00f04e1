// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress
{
    public class ImagesImageResourceCacheDefault
    {
        public object GetImage(string @string) { return default; }
    }
}
