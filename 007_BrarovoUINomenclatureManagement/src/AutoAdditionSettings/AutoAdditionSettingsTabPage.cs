/*
 * Builds the tab page for auto-addition settings: CreateControl wires the shared repository into a
 * controller, wraps the settings singleton in a model, and hands both to a grid control, which
 * LoadData then checks and fills.
 */
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.NomenclatureManagement.AutoAdditionSettings {
    public class AutoAdditionSettingsTabPage : BaseTabPage {
        /// <summary>
        /// Returned by GetTabPageId as this page's identifier.
        /// </summary>
        private const string PAGE_ID = "AutoAdditionSettingsTabPage";

        public AutoAdditionSettingsTabPage() : base(Resources.AutoAdditionSettings, 511) {
            // пусто
        }

        public override UserControl CreateControl() {
            AutoAdditionSettingsRepository repository = AutoAdditionSettingsRepository.Instance;
            AutoAdditionSettingsController autoAdditionSettingsController = new AutoAdditionSettingsController(repository);
            AutoAdditionSettingsModel autoAdditionSettingsModel = new AutoAdditionSettingsModel(Data.AutoAdditionSettings.Instance);
            AutoAdditionSettingsGridControl autoAdditionSettingsControl = new AutoAdditionSettingsGridControl(autoAdditionSettingsController, autoAdditionSettingsModel);
            return autoAdditionSettingsControl;
        }

        public override string GetTabPageId() {
            return PAGE_ID;
        }

        public override bool LoadData(UserControl control) {
            // Holds true when at least one settings record exists.
            bool isEmpty = EntityManager.INSTANCE.GetAll<Data.AutoAdditionSettings>().Any();
            // With no records and replication configured, the page refuses to load: the user sees
            // an error and false is returned without touching the grid.
            if (!isEmpty && CompanySetup.IsReplicationConfigured) {
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, Resources.AutoAdditionSettingsNotAvailableBeforeReplication);
                return false;
            }
            ((AutoAdditionSettingsGridControl) control).LoadData();
            return true;
        }
    }
}
