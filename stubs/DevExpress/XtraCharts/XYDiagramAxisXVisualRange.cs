// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagramAxisXVisualRange
    {
        public bool Auto { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public void SetMinMaxValues(object minValue, object maxValue) { MinValue = minValue; MaxValue = maxValue; Auto = false; }
    }
}
