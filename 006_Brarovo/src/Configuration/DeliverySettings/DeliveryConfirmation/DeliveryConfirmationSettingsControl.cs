using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Configuration.DeliverySettings.DeliveryConfirmation
{
    /// <summary>
    /// Tab content for the delivery confirmation rules: every editor writes straight into the
    /// model, "Save and close" stores it through the controller, closing asks before unsaved
    /// edits are dropped (as the delivery settings tab does).
    /// </summary>
    public class DeliveryConfirmationSettingsControl : XtraUserControl, ICheckForClose
    {
        private DeliveryConfirmationSettingsController controller;
        private DeliveryConfirmationSettingsModel model;
        private bool loading;

        private readonly CheckEdit checkIsEnabled = new CheckEdit { Text = "Confirmation enabled" };
        private readonly SpinEdit spinAllowedInterval = new SpinEdit();
        private readonly CheckEdit checkConfirmExternalOrdersAutomatically = new CheckEdit { Text = "Confirm external orders automatically" };
        private readonly SpinEdit spinPaidOrdersCountNeeded = new SpinEdit();
        private readonly ComboBoxEdit comboAddressComparsionMode = new ComboBoxEdit();
        private readonly CheckEdit checkSumLimitation = new CheckEdit { Text = "Sum limit" };
        private readonly SpinEdit spinSumLimit = new SpinEdit();
        private readonly CheckEdit checkForbidForCustomerInBlackList = new CheckEdit { Text = "Forbid for customers in the black list" };
        private readonly CheckEdit checkForbidForCityPhone = new CheckEdit { Text = "Forbid for city phones" };
        private readonly CheckEdit checkForbidByDishCategory = new CheckEdit { Text = "Forbid by dish category" };
        private readonly CheckedListBoxControl listForbiddenCategories = new CheckedListBoxControl();
        private readonly SimpleButton buttonSaveAndClose = new SimpleButton { Text = "Save and close" };
        private readonly SimpleButton buttonCancel = new SimpleButton { Text = "Cancel" };

        public DeliveryConfirmationSettingsControl()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            AddRow(table, null, checkIsEnabled);
            AddRow(table, "Allowed interval, hours", spinAllowedInterval);
            AddRow(table, null, checkConfirmExternalOrdersAutomatically);
            AddRow(table, "Paid orders needed", spinPaidOrdersCountNeeded);
            AddRow(table, "Address comparison", comboAddressComparsionMode);
            AddRow(table, null, checkSumLimitation);
            AddRow(table, "Sum limit", spinSumLimit);
            AddRow(table, null, checkForbidForCustomerInBlackList);
            AddRow(table, null, checkForbidForCityPhone);
            AddRow(table, null, checkForbidByDishCategory);
            AddRow(table, "Forbidden categories", listForbiddenCategories);

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonSaveAndClose);
            Controls.Add(table);
            Controls.Add(buttons);

            comboAddressComparsionMode.Properties.Items.AddRange(Enum.GetValues(typeof(DeliveryConfirmationAddressComparsionMode)).Cast<object>().ToList());
            listForbiddenCategories.CheckOnClick = true;

            checkIsEnabled.CheckedChanged += (s, e) => Edit(m => m.IsEnabled = checkIsEnabled.Checked);
            spinAllowedInterval.EditValueChanged += (s, e) => Edit(m => m.AllowedInterval = spinAllowedInterval.Value);
            checkConfirmExternalOrdersAutomatically.CheckedChanged += (s, e) => Edit(m => m.ConfirmExternalOrdersAutomatically = checkConfirmExternalOrdersAutomatically.Checked);
            spinPaidOrdersCountNeeded.EditValueChanged += (s, e) => Edit(m => m.PaidOrdersCountNeeded = (long)spinPaidOrdersCountNeeded.Value);
            comboAddressComparsionMode.EditValueChanged += (s, e) => Edit(m => m.AddressComparsionMode = (DeliveryConfirmationAddressComparsionMode)comboAddressComparsionMode.EditValue);
            checkSumLimitation.CheckedChanged += (s, e) => Edit(m => m.SumLimitation = checkSumLimitation.Checked);
            spinSumLimit.EditValueChanged += (s, e) => Edit(m => m.SumLimit = spinSumLimit.Value);
            checkForbidForCustomerInBlackList.CheckedChanged += (s, e) => Edit(m => m.ForbidForCustomerInBlackList = checkForbidForCustomerInBlackList.Checked);
            checkForbidForCityPhone.CheckedChanged += (s, e) => Edit(m => m.ForbidForCityPhone = checkForbidForCityPhone.Checked);
            checkForbidByDishCategory.CheckedChanged += (s, e) => Edit(m => m.ForbidByDishCategory = checkForbidByDishCategory.Checked);
            // ItemCheck comes before the check state changes: the new state is taken from the event.
            ((CheckedListBox)listForbiddenCategories).ItemCheck += (s, e) => Edit(m => m.ForbiddenCategories = ReadForbiddenCategories(e.Index, e.NewValue == CheckState.Checked));
            buttonSaveAndClose.Click += buttonSaveAndClose_Click;
            buttonCancel.Click += (s, e) => Close();
        }

        public void LoadData(DeliveryConfirmationSettingsController deliveryConfirmationSettingsController, DeliveryConfirmationSettingsModel deliveryConfirmationSettingsModel)
        {
            if (deliveryConfirmationSettingsController == null)
            {
                throw new ArgumentNullException(@"deliveryConfirmationSettingsController");
            }
            if (deliveryConfirmationSettingsModel == null)
            {
                throw new ArgumentNullException(@"deliveryConfirmationSettingsModel");
            }
            controller = deliveryConfirmationSettingsController;
            model = deliveryConfirmationSettingsModel;

            loading = true;
            try
            {
                checkIsEnabled.Checked = model.IsEnabled;
                spinAllowedInterval.Value = model.AllowedInterval;
                checkConfirmExternalOrdersAutomatically.Checked = model.ConfirmExternalOrdersAutomatically;
                spinPaidOrdersCountNeeded.Value = model.PaidOrdersCountNeeded;
                comboAddressComparsionMode.EditValue = model.AddressComparsionMode;
                checkSumLimitation.Checked = model.SumLimitation;
                spinSumLimit.Value = model.SumLimit;
                checkForbidForCustomerInBlackList.Checked = model.ForbidForCustomerInBlackList;
                checkForbidForCityPhone.Checked = model.ForbidForCityPhone;
                checkForbidByDishCategory.Checked = model.ForbidByDishCategory;

                listForbiddenCategories.Items.Clear();
                var forbidden = new HashSet<ProductCategory>(model.ForbiddenCategories ?? new List<ProductCategory>());
                foreach (var category in EntityManager.INSTANCE.GetAllNotDeleted<ProductCategory>())
                {
                    listForbiddenCategories.Items.Add(category, forbidden.Contains(category));
                }
            }
            finally
            {
                loading = false;
            }
            UpdateControlsEnabled();
        }

        private static void AddRow(TableLayoutPanel table, string caption, Control editor)
        {
            var row = table.RowCount++;
            if (caption != null)
            {
                table.Controls.Add(new LabelControl { Text = caption, AutoSize = true }, 0, row);
                table.Controls.Add(editor, 1, row);
            }
            else
            {
                table.Controls.Add(editor, 0, row);
                table.SetColumnSpan(editor, 2);
            }
            editor.Width = 250;
        }

        private List<ProductCategory> ReadForbiddenCategories(int changedIndex, bool changedChecked)
        {
            var result = new List<ProductCategory>();
            for (var i = 0; i < listForbiddenCategories.Items.Count; i++)
            {
                var isChecked = i == changedIndex ? changedChecked : listForbiddenCategories.GetItemChecked(i);
                if (isChecked)
                {
                    result.Add((ProductCategory)listForbiddenCategories.Items[i].Value);
                }
            }
            return result;
        }

        private void Edit(Action<DeliveryConfirmationSettingsModel> change)
        {
            if (loading || model == null)
            {
                return;
            }
            change(model);
            UpdateControlsEnabled();
        }

        private void UpdateControlsEnabled()
        {
            spinSumLimit.Enabled = checkSumLimitation.Checked;
            listForbiddenCategories.Enabled = checkForbidByDishCategory.Checked;
        }

        private void buttonSaveAndClose_Click(object sender, EventArgs e)
        {
            // The tab stays open when saving fails, so the user keeps the edits.
            if (controller.Save(model).Succeed)
            {
                model.CancelChanging();
                Close();
            }
        }

        private void Close()
        {
            TabManager.INSTANCE.DeleteCurrentTab();
        }

        public bool CheckForClose()
        {
            return model == null || !model.IsChanged || GuiUtil.ContinueWithUnsavedData(MainFormInstance.MainForm) == DialogResult.Yes;
        }
    }
}
