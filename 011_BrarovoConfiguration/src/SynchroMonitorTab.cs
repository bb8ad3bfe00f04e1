/*
 * Registers the synchro monitor as a tab page with the id "synchroMonitor". Each created control
 * gets its synchro entity listener before it is returned, loading is delegated to the control, and
 * Closed prepares a monitor control and always returns true.
 */
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.Configuration
{
    public class SynchroMonitorTab : BaseTabPage
    {
        private static readonly string id = "synchroMonitor";

        public SynchroMonitorTab(string baseTabName) : base(baseTabName, 703)
        {
        }

        public override UserControl CreateControl()
        {
            var control = new SynchroMonitor();
            control.AddSynchroEntityListener();
            return control;
        }

        public override string GetTabPageName()
        {
            return tabBaseName;
        }

        public override bool LoadData(UserControl control)
        {
            // The cast throws if the control was not made by CreateControl.
            return ((SynchroMonitor)control).LoadData();
        }

        public override string GetTabPageId()
        {
            return id;
        }

        public override bool Closed(UserControl control)
        {
            if (control is SynchroMonitor monitor) 
                monitor.PrepareToClose();

            return true;
        }
    }
}
