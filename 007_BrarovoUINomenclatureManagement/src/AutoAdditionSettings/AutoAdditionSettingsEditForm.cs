/*
 * Edits one auto-addition setting in a modal dialog. The constructor binds the controls to the
 * given record, fills the type list and the initiator product tree, then lays out the form, and
 * each change raised through the binding source runs UpdateLayout again. Initiator products stay
 * in the tree until Save copies them into the record and passes it to the controller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.DropDownTreeProductControl;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement.AutoAdditionSettings
{
    internal partial class AutoAdditionSettingsEditForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly AutoAdditionSettingsEditRecord record;
        private readonly AutoAdditionSettingsEditController controller;

        public AutoAdditionSettingsEditForm(AutoAdditionSettingsEditController controller, AutoAdditionSettingsEditRecord record)
        {
            InitializeComponent();

            this.controller = controller;
            this.record = record;

            bindingSource.DataSource = record;
            bindingSource.ListChanged += bindingSource_ListChanged;

            var completionModel = BrarovoCompletionModels.INSTANCE.CreateDeliveryProduct();
            brarovoCompletionProduct.Properties.DataModel = completionModel;
            brarovoCompletionProduct.Properties.ShowHeader = true;

            // Every type except BY_ZONE is offered, so a zone-based setting cannot be picked here.
            comboBoxEditAdditionType.Properties.Items.AddRange(AutoAdditionType.VALUES.Except(AutoAdditionType.BY_ZONE.AsSequence()).ToList());

            // The tree starts from the record's current initiator products; later ticks stay in
            // the tree and are not written back until Save.
            ddtInitiatorProducts.InitializeProductChooser(
                EntityManager.INSTANCE.GetAllNotDeleted<ProductGroup>(),
                Product.GetAllNotDeletedNativeProducts(), record.InitiatorProducts);

            UpdateLayout();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Until this point the record's set still holds the products it had when the form
            // opened, so the tree selection must be copied in before the controller sees the
            // record.
            CollectionHelper.Set(record.InitiatorProducts, ddtInitiatorProducts.GetSelectedProducts().ToArray());

            var result = controller.Save(record);
            if (result.Succeed)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void UpdateLayout()
        {
            // Save is enabled only by an edit the record reports; tree edits do not reach the
            // record, so the tree handler enables it separately.
            buttonSave.Enabled = record.IsChanged;
            
            // Only PER_PRODUCT and PER_PERSON use initiator products, so the selector is hidden
            // for the other types.
            if (record.AutoAdditionType.NotIn(AutoAdditionType.PER_PRODUCT, AutoAdditionType.PER_PERSON))
            {
                labelInitiatorProducts.Hide();
                ddtInitiatorProducts.Hide();
            }
            else
            {
                labelInitiatorProducts.Text = record.AutoAdditionType == AutoAdditionType.PER_PRODUCT 
                    ? Resources.AutoAdditionSettingProductsPerProduct 
                    : Resources.AutoAdditionSettingProductsPerPerson;
                labelInitiatorProducts.Show();
                ddtInitiatorProducts.Show();
            }
        }

        private void bindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            UpdateLayout();
        }

        private void ddtInitiatorProducts_OnTreeListStateChanged()
        {
            // Tree changes leave record.IsChanged as it was, so Save is forced on here; a later
            // record change reruns UpdateLayout and can disable it again.
            buttonSave.Enabled = true;
        }
    }
}
