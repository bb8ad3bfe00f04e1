/*
 * Tab page for the delivery SMS settings editor. CreateControl connects the shared repository to a
 * new controller and hands that controller, with a new model, to a grid control. LoadData then
 * asks that control to load its data.
 */
using System;
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common.Controls.DeliverySmsSendingSettings
{
    public class DeliverySmsSendingSettingsTabPage : BaseTabPage
    {
        public DeliverySmsSendingSettingsTabPage()
            : base(Resources.DeliverySmsSendingSettings, 510)
        {
        }

        public override UserControl CreateControl()
        {
            var repository = DeliverySmsSendingSettingsRepository.Instance;
            var controller = new DeliverySmsSendingSettingsController(repository);
            var model = new DeliverySmsSendingSettingsModel();
            var control = new DeliverySmsSendingSettingsGridControl(controller, model);
            return control;
        }

        /// <summary>
        /// Identifier returned by GetTabPageId for this page.
        /// </summary>
        private const string PAGE_ID = "DeliverySmsSendingSettingsTabPage";

        public override String GetTabPageId()
        {
            return PAGE_ID;
        }

        /// <summary>
        /// The cast requires a control made by CreateControl; any other type throws
        /// InvalidCastException. The method always reports success.
        /// </summary>
        public override bool LoadData(UserControl control)
        {
            ((DeliverySmsSendingSettingsGridControl)control).LoadData();
            return true;
        }
    }
}
