/*
 * Dialog for editing one SMS template. Its buttons delegate to the controller, and the model is
 * attached to the designer's binding source, so edits in the memo go straight into Template. When
 * replication is configured, the template is read-only and OK is disabled.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common;

namespace Brarovo.UI.Common.Controls.DeliverySmsSendingSettings.SmsTemplateEdit
{
    internal sealed partial class SmsTemplateEditForm : XtraForm
    {
        /// <summary>
        /// Supplied by the caller and required; the constructor throws on null.
        /// </summary>
        private readonly SmsTemplateEditController controller;

        public SmsTemplateEditForm(SmsTemplateEditController controller, SmsEditTemplateModel model)
        {
            if (controller == null)
            {
                throw new ArgumentNullException("controller");
            }

            this.controller = controller;

            InitializeComponent();

            // Must come after InitializeComponent, which creates the binding source.
            smsEditTemplateModelBindingSource.DataSource = model;

            // The flag is read once here; a later change in the setup does not update an open
            // dialog.
            var isReplicationConfigured = CompanySetup.IsReplicationConfigured;
            memoEditTemplate.Properties.ReadOnly = isReplicationConfigured;
            btnOk.Enabled = !isReplicationConfigured;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            controller.UpdatePreview();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The dialog stays open when validation or the preview fails, so the user can correct
            // the template.
            if (!controller.ValidateViewModel())
            {
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void SmsTemplateEditForm_Shown(object sender, EventArgs e)
        {
            // Clears the memo's selection on first display, so the template text does not start
            // out selected.
            memoEditTemplate.SelectionLength = 0;
        }
    }
}
