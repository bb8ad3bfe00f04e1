// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class SeriesPoint
    {
        public object Tag { get; set; }
        public SeriesPoint(string groups, decimal percent) : this((object)groups, (double)percent) { }
        public SeriesPoint(global::System.DateTime date, double[] @double) : this((object)date, @double) { }
        public string ToolTipHint { get; set; }
        public SeriesPoint() { }
        public SeriesPoint(decimal valueX, decimal valueY) : this((object)valueX, (double)valueY) { }
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values; }
        public object Argument { get; set; }
        public double[] Values { get; set; }
        public double[] UserValues => Values;
        public global::System.DateTime DateTimeArgument => Argument is global::System.DateTime date ? date : default(global::System.DateTime);
    }
}
