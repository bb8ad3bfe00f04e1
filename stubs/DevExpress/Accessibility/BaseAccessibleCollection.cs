// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Accessibility
{
    public class BaseAccessibleCollection
    {
        public BaseAccessibleCollection() { }
        public BaseAccessibleCollection(global::DevExpress.Accessibility.BaseAccessible owner) { }
        public virtual void Insert(int index, global::DevExpress.Accessibility.BaseAccessible accessible) { }
        public virtual int Add(global::DevExpress.Accessibility.BaseAccessible accessible) { return default; }
    }
}
