// Stand-in for the DevExpress WinForms library (not served by NuGet): the common part of a series' point labels.
namespace DevExpress.XtraCharts
{
    public class SeriesLabelBase : System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public string TextPattern { get; set; }
        public global::DevExpress.Utils.DefaultBoolean LineVisibility { get; set; }
        public global::DevExpress.XtraCharts.ResolveOverlappingMode ResolveOverlappingMode { get; set; }
    }
}
