// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Registrator
{
    /// <summary>Creates a kind of view by its name.</summary>
    public abstract class BaseInfoRegistrator
    {
        public abstract string ViewName { get; }
        public abstract global::DevExpress.XtraGrid.Views.Base.BaseView CreateView(global::DevExpress.XtraGrid.GridControl grid);
    }
}
