// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public class CrosshairElementGroup
    {
        public System.Collections.Generic.List<global::DevExpress.XtraCharts.CrosshairElement> CrosshairElements { get; } = new System.Collections.Generic.List<global::DevExpress.XtraCharts.CrosshairElement>();
        public global::DevExpress.XtraCharts.CrosshairTextElement HeaderElement { get; } = new global::DevExpress.XtraCharts.CrosshairTextElement();
    }
}
