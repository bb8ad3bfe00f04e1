// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraCharts
{
    public enum SeriesPointKey
    {
        Value_1,
        Argument,
    }
}
