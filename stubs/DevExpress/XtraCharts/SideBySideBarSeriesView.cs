// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class SideBySideBarSeriesView : System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        private global::DevExpress.XtraCharts.SideBySideBarSeriesViewShadow shadowValue;
        public global::DevExpress.XtraCharts.SideBySideBarSeriesViewShadow Shadow { get => shadowValue ?? (shadowValue = new global::DevExpress.XtraCharts.SideBySideBarSeriesViewShadow()); set => shadowValue = value; }
        public bool ColorEach { get; set; }
        public global::System.Drawing.Color Color { get; set; }
        public double BarWidth { get; set; }
    }
}
