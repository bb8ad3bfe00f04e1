/*
 * Registers the delivery appearance settings tab. CreateControl wires a new controller over the
 * shared repository instance, plus a new model, into a grid control. LoadData asks that control to
 * load and always reports success.
 */
using System.Windows.Forms;
using Brarovo.GuiCommon.Properties;
using Brarovo.Framework.UI.Common;

namespace Brarovo.Configuration.DeliverySettings.DeliveryAppearanceSettings {
	public class DeliveryAppearanceSettingsTabPage : BaseTabPage {
		private const string PageId = "DeliveryAppearanceSettingsTabPage";

		public DeliveryAppearanceSettingsTabPage() : base(Resources.DeliveryAppearanceSettings, 524) {
			
		}

		public override UserControl CreateControl() {
			var controller = new DeliveryAppearanceSettingsController(DeliveryAppearanceSettingsRepository.Instance);
			var model = new DeliveryAppearanceSettingsModel();
			return new DeliveryAppearanceSettingsGridControl(controller, model);
		}

		public override string GetTabPageId() {
			return PageId;
		}

		/// <summary>
		/// The control must be the grid control made by CreateControl, or the cast fails.
		/// </summary>
		public override bool LoadData(UserControl control) {
			((DeliveryAppearanceSettingsGridControl)control).LoadData();
			return true;
		}
	}
}
