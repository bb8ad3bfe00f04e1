// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraLayout
{
    public class LayoutControlGroupOptionsTableLayoutGroupRowDefinitions
    {
        public void AddRange(global::DevExpress.XtraLayout.RowDefinition[] rowDefinition) { }
        public void Clear() { }
    }
}
