// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class CustomAxisLabel
    {
        public CustomAxisLabel() { }
        public CustomAxisLabel(string name, int number) { Name = name; AxisValue = number; }
        public string Name { get; set; }
        public object AxisValue { get; set; }
    }
}
