// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    /// <summary>The whole range of an axis: its limits and side margins (values are kept, nothing is drawn).</summary>
    public class WholeAxisRange
    {
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public double SideMarginsValue { get; set; }
    }
}
