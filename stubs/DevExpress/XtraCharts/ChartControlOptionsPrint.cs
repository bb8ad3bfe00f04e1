// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class ChartControlOptionsPrint
    {
        public global::DevExpress.XtraCharts.Printing.PrintSizeMode SizeMode { get; set; }
    }
}
