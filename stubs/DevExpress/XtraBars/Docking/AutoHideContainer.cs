// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars.Docking
{
    /// <summary>Holds the auto-hidden dock panels of one side; a panel that stands at that side, shown docked (no sliding).</summary>
    public class AutoHideContainer : System.Windows.Forms.Panel
    {
        internal bool HasShownPanel
        {
            get
            {
                foreach (System.Windows.Forms.Control child in Controls)
                    if (child is DockPanel panel && panel.Visibility != DockVisibility.Hidden) return true;
                return false;
            }
        }
    }
}
