// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class CustomDrawCrosshairEventArgs : System.EventArgs
    {
        public System.Collections.Generic.List<global::DevExpress.XtraCharts.CrosshairElementGroup> CrosshairElementGroups { get; set; } = new System.Collections.Generic.List<global::DevExpress.XtraCharts.CrosshairElementGroup>();
    }
}
