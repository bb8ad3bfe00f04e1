// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraScheduler
{
    public class SchedulerControl : System.Windows.Forms.UserControl
    {
    }
}
