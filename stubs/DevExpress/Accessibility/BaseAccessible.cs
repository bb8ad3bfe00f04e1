// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Accessibility
{
    public class BaseAccessible
    {
        public virtual global::System.Windows.Forms.Control GetOwnerControl() { return default; }
        protected virtual global::DevExpress.Accessibility.BaseAccessibleCollection CreateCollectionInstance() { return default; }
        /// <summary>The child accessibles, built by CreateCollectionInstance.</summary>
        protected global::DevExpress.Accessibility.BaseAccessibleCollection Children { get; private set; }
        protected void CreateCollection() { Children = CreateCollectionInstance(); }
        protected virtual global::System.Windows.Forms.AccessibleRole GetRole() { return default; }
    }
}
