// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils
{
    public class SearchControlProviderBase
    {
        protected virtual global::DevExpress.Utils.SearchInfoBase GetCriteriaInfoCore(global::DevExpress.XtraEditors.SearchControlQueryParamsEventArgs args) { return default; }
        protected virtual void DisposeCore() { }
    }
}
