// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class XYDiagramDefaultPane
    {
        public global::DevExpress.Utils.DefaultBoolean EnableAxisYZooming { get; set; }
        public global::DevExpress.Utils.DefaultBoolean EnableAxisYScrolling { get; set; }
        public global::DevExpress.Utils.DefaultBoolean EnableAxisXZooming { get; set; }
        public global::DevExpress.Utils.DefaultBoolean EnableAxisXScrolling { get; set; }
        public bool Visible { get; set; }
        public bool BorderVisible { get; set; }
    }
}
