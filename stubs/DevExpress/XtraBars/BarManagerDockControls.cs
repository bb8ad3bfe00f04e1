// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    /// <summary>The manager's dock controls, in the order the designer adds them: top, bottom, left, right.</summary>
    public class BarManagerDockControls : System.Collections.Generic.List<DevExpress.XtraBars.BarDockControl>
    {
    }
}
