// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars.Docking
{
    /// <summary>Holds the auto-hidden dock panels of one side; a panel.</summary>
    public class AutoHideContainer : System.Windows.Forms.Panel
    {
    }
}
