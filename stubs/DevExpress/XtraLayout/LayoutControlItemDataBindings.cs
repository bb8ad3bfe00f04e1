// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraLayout
{
    public class LayoutControlItemDataBindings
    {
        public void Add(global::System.Windows.Forms.Binding binding) { }
    }
}
