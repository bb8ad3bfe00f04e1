// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraLayout
{
    public class LayoutControlGroupOptionsTableLayoutGroupRowDefinitions : System.Collections.Generic.List<global::DevExpress.XtraLayout.RowDefinition>
    {
        public new void AddRange(global::DevExpress.XtraLayout.RowDefinition[] rowDefinition) { base.AddRange(rowDefinition); }
    }
}
