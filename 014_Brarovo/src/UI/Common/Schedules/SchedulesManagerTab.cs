/*
 * Wraps the schedules manager as a tab page. It creates a SchedulesManager control, loads its data
 * when asked, and lets the view refuse to close.
 */
using System.Windows.Forms;

using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon.Properties;


namespace Brarovo.UI.Common.Schedules {
    public class SchedulesManagerTab : BaseTabPage {

        private const string Id = "schedulesManager";

        public SchedulesManagerTab() : base(Resources.NavigationPanelMenuItemSchedulesManager, 811) {}

        public override UserControl CreateControl() {
            return new SchedulesManager();
        }

        public override string GetTabPageName() {
            return tabBaseName;
        }

        public override string GetTabPageId() {
            return Id;
        }

        public override bool LoadData(UserControl control) {
            // Returns false without loading when the control is not a SchedulesManager.
            SchedulesManager schedulesManager = control as SchedulesManager;
            if (schedulesManager != null) {
                schedulesManager.LoadData(false);
                return true;
            }

            return false;
        }

        public override bool Closed(UserControl control) {
            // Unlike LoadData, this casts directly and throws on any other control type.
            SchedulesManager view = (SchedulesManager) control;
            bool checkOutcome = view.CheckOnClosingOrUpdating();
            if (checkOutcome) {
                // The flag is set only when the view agrees to close.
                view.IsBeingClosedOrUpdated = true;
            }
            return checkOutcome;
        }

    }

}
