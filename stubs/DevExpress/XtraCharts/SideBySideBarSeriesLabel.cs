// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class SideBySideBarSeriesLabel : System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public string TextPattern { get; set; }
        public global::DevExpress.Utils.DefaultBoolean LineVisibility { get; set; }
        public global::DevExpress.XtraCharts.BarSeriesLabelPosition Position { get; set; }
        public global::DevExpress.XtraCharts.ResolveOverlappingMode ResolveOverlappingMode { get; set; }
    }
}
