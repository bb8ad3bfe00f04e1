/*
 * Modal dialog for editing one delivery terminal. The controls are bound to the given record, and
 * each change that the binding source reports re-checks whether Save may be pressed. Save closes
 * the dialog with OK only when the controller's result succeeds, and otherwise leaves it open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Plugin.Delivery.TimeZones;

namespace Brarovo.Plugin.Delivery.DeliveryTerminals {
    internal partial class DeliveryTerminalEditForm : XtraForm {
        private readonly DeliveryTerminalEditController controller;
        private readonly DeliveryTerminalEditRecord record;

        public DeliveryTerminalEditForm( DeliveryTerminalEditController controller, DeliveryTerminalEditRecord record ) {
            if (controller == null)
                throw new ArgumentNullException("controller");
            if (record == null)
                throw new ArgumentNullException("record");

            InitializeComponent();

            this.record = record;
            this.controller = controller;

            bindingSource.DataSource = record;
            bindingSource.ListChanged += bindingSource_ListChanged;

            // Called here because the handler is attached after DataSource is set, so nothing else
            // computes the button's initial state.
            UpdateButtonSaveEnabled();
        }

        private void bindingSource_ListChanged(object sender, ListChangedEventArgs e) {
            UpdateButtonSaveEnabled();
        }

        private void UpdateButtonSaveEnabled() {
            // Save stays disabled until the record reports a change, and it stays disabled for
            // users without the administration permission.
            buttonSave.Enabled = record.IsChanged && Permission.CAN_ACCESS_ADMINISTRATION.IsAllowedForCurrentUser;
        }

        private void buttonSave_Click(object sender, EventArgs e) {
            if (controller.Save(record).Succeed) {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
