// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarManagerItems : System.Collections.Generic.List<DevExpress.XtraBars.BarItem>
    {
    }
}
