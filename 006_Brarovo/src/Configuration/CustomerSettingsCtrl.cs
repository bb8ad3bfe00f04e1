/*
 * Keeps two check boxes and a CustomerSettingsModel in step. The constructor fills the boxes from
 * the corporation defaults, the property setter fills them from a given model, and the getter
 * copies their states back into the held model. Changing either box raises EditValueChanged.
 */
using System;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;

namespace Brarovo.Configuration {
    public partial class CustomerSettingsCtrl : UserControl {
        CustomerSettingsModel settingModel = new CustomerSettingsModel();

        public CustomerSettingsCtrl() {
            InitializeComponent();

            // In design mode it stops here, so CompanySetup.Corporation is never read.
            if (VsHelper.IsDesigntime)
                return;

            LoadData(CompanySetup.Corporation);
        }

        [System.ComponentModel.Browsable(false)]
        public CustomerSettingsModel CustomerSettingsModel {
            get { return UpdateSettings(); }
            set {
                // A null model is ignored, and the current model and box states stay as they are.
                if (value == null)
                    return;

                settingModel = value;
                checkEditRequestPersonalDataConsent.Checked = settingModel.RequestPersonalDataConsent;
                checkEditRecivesNotifications.Checked = settingModel.ReceivesNotifications;
            }
        }

        private void RaiseEditValueChangedEvent() {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ControlValueChanged(object sender, EventArgs e) {
            RaiseEditValueChangedEvent();
        }

        /// <summary>
        /// Writes the box states into the held model and returns that same instance, so every
        /// caller shares one object.
        /// </summary>
        public CustomerSettingsModel UpdateSettings() {
            settingModel.ReceivesNotifications = checkEditRecivesNotifications.Checked;
            settingModel.RequestPersonalDataConsent = checkEditRequestPersonalDataConsent.Checked;

            return settingModel;
        }

        /// <summary>
        /// This only sets the boxes, and settingModel stays at its defaults until UpdateSettings
        /// copies the states into it.
        /// </summary>
        void LoadData(Corporation corporation) {
            checkEditRequestPersonalDataConsent.Checked = corporation.IsPersonalDataProcessingConsentRequired;
            checkEditRecivesNotifications.Checked = corporation.NewCustomersReceiveNotificationsByDefault;
        }

        public event EventHandler EditValueChanged;
    }
}
