// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraLayout
{
    public class LayoutControlGroupOptionsTableLayoutGroupColumnDefinitions
    {
        public void AddRange(global::DevExpress.XtraLayout.ColumnDefinition[] columnDefinition) { }
    }
}
