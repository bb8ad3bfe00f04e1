// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>The views of a grid, each once (the designer adds the main view that setting it added already).</summary>
    public class BaseViewCollection : System.Collections.Generic.List<global::DevExpress.XtraGrid.Views.Base.BaseView>
    {
        public new void Add(global::DevExpress.XtraGrid.Views.Base.BaseView view) { if (!Contains(view)) base.Add(view); }
        public new void AddRange(System.Collections.Generic.IEnumerable<global::DevExpress.XtraGrid.Views.Base.BaseView> views) { foreach (var view in views) Add(view); }
    }
}
