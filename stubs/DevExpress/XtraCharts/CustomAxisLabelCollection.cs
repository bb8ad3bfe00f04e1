// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class CustomAxisLabelCollection : System.Collections.Generic.List<global::DevExpress.XtraCharts.CustomAxisLabel>
    {
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }
}
