// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraLayout
{
    public class LayoutControlGroupOptionsTableLayoutGroupColumnDefinitions : System.Collections.Generic.List<global::DevExpress.XtraLayout.ColumnDefinition>
    {
        public new void AddRange(global::DevExpress.XtraLayout.ColumnDefinition[] columnDefinition) { base.AddRange(columnDefinition); }
    }
}
