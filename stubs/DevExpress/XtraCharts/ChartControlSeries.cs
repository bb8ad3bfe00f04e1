// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class ChartControlSeries : System.Collections.Generic.List<global::DevExpress.XtraCharts.Series>
    {
        /// <summary>The series of that name, or null.</summary>
        public global::DevExpress.XtraCharts.Series this[string name] => Find(s => s.Name == name);
    }
}
