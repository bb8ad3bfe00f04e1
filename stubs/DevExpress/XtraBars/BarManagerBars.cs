// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarManagerBars : System.Collections.Generic.List<DevExpress.XtraBars.Bar>
    {
    }
}
