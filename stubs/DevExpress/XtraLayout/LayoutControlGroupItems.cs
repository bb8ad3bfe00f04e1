// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraLayout
{
    public class LayoutControlGroupItems : System.Collections.Generic.List<DevExpress.XtraLayout.BaseLayoutItem>
    {
        public new void AddRange(global::DevExpress.XtraLayout.BaseLayoutItem[] baseLayoutItem) { base.AddRange(baseLayoutItem); }
    }
}
