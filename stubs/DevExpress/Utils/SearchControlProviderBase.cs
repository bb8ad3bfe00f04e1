// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils
{
    public class SearchControlProviderBase
    {
        /// <summary>The text the search control holds.</summary>
        public string SearchText { get; set; }

        public global::DevExpress.Utils.SearchInfoBase GetCriteriaInfo() => GetCriteriaInfoCore(new global::DevExpress.XtraEditors.SearchControlQueryParamsEventArgs { SearchText = SearchText });

        protected virtual global::DevExpress.Utils.SearchInfoBase GetCriteriaInfoCore(global::DevExpress.XtraEditors.SearchControlQueryParamsEventArgs args) { return new global::DevExpress.Utils.SearchInfoBase { SearchText = args.SearchText }; }
        protected virtual void DisposeCore() { }
    }
}
