// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils
{
    public interface ISearchControlClient
    {
        global::DevExpress.Utils.SearchControlProviderBase CreateSearchProvider();
        void ApplyFindFilter(global::DevExpress.Utils.SearchInfoBase searchInfo);
        void SetSearchControl(global::DevExpress.Utils.ISearchControl searchControl);
        bool IsAttachedToSearchControl { get; }
    }
}
