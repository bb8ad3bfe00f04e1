/*
 * Manages the fiscal printer settings tabs: it asks the device's agent once for the register's
 * payment registers and tax items, caches them on the CashRegister, and builds grid rows that map
 * local payment types and tax categories onto those device values. Editor change handlers exit
 * while ignoreGuiChanges is set; otherwise they copy the new value into a property, reload
 * settings through the visitor, and then validate. The queryInfoCompleted flag is shared with the
 * tab handler so that a successful device query is not repeated. The remaining helpers toggle
 * customer display and connection controls, fill the OPOS driver list and format tax names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Brarovo.Common;
using Brarovo.Configuration.Devices.DataSource;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.Configuration
{
    /// <summary>
    /// Контрол конфигурирования фискальных принтеров (ККМ)
    /// </summary>
    public sealed partial class FRSheet : ValidatedControl
    {
        /// <summary>
        /// Получение актуальных данных о ФР.
        /// </summary>
        private void CashRegisterQueryInfo()
        {
            // Returns early only after a successful query. A failed or rejected query leaves the
            // flag false, so the next tab switch tries again.
            if (queryInfoCompleted)
                return;

            // The cast is outside the try block, so a device that is not a CashRegister throws
            // here instead of being swallowed.
            var cr = (CashRegister) device;

            try
            {
                var task = new QueryInfoTask(true, Guid.NewGuid(), device.Id);
                var asyncResult = ServiceClientFactory.AgentService.ExecuteDeviceTask(device.AgentId, task);
                // The helper waits for the agent's reply while showing the wait message. The
                // format's placeholder gets a line break.
                var callHelper = new AsyncCallHelper<AgentPostResult>(this) {Message = string.Format(Resources.DeviceControlWaitForDeviceInfo, Environment.NewLine)};
                if (callHelper.Call(asyncResult) && callHelper.HasReturnValue)
                {
                    // Only a successful QueryInfoResult changes cached data. Any other reply keeps
                    // the lists from earlier calls.
                    if (callHelper.Value is QueryInfoResult result && result.Success)
                    {
                        cr.FiscalRegisterPaymentTypeInfo.Clear();
                        cr.FiscalRegisterPaymentTypeInfo.AddRange(result.PaymentTypesInfo);

                        // This check runs after the payment info has already been replaced. The
                        // throw is caught below, so payment data is updated while tax items keep
                        // their old contents and the completed flag stays false.
                        if (result.TaxesInfo.Any(item => string.IsNullOrEmpty(item.TaxId)))
                        {
                            throw new InvalidOperationException("TaxId must NOT be empty");
                        }

                        cr.TaxItems.Clear();
                        // The default item always comes first. LoadTaxDataSource also falls back
                        // to it when a stored mapping no longer matches a reported tax.
                        cr.TaxItems.Add(DefaultTaxItem);
                        cr.TaxItems.AddRange(result.TaxesInfo);

                        queryInfoCompleted = true;
                    }
                }
            }
            catch (Exception) { /* ignored */ }

            // Reached after a failed query as well, so the combos are rebuilt from whatever data
            // is cached on the device.
            comboBoxPaymentRegisterId.Items.Clear();
            // The first entry stands for an empty RegisterId. LoadPaymentTypeDataSource shows an
            // empty stored id with the same text.
            comboBoxPaymentRegisterId.Items.Add(Resources.DefaultValue);
            comboBoxPaymentRegisterId.Items.AddRange(cr.FiscalRegisterPaymentTypeInfo.Select(r => r.RegisterId).ToList());

            comboBoxTaxItem.DataSource = cr.TaxItems.ToList();
        }

        /// <summary>
        /// Builds one row per non-deleted payment type that prints a cheque. Cash types are
        /// skipped, and under OFD versions above 1.0 only types whose payment method is the
        /// non-cash method are kept. A stored mapping is reused only if the device still reports
        /// its register. For example, a mapping to register "3" on a device that now reports "1"
        /// and "2" yields a fresh row for the payment type.
        /// </summary>
        private IEnumerable<PaymentTypeDataSourceItem> LoadPaymentTypeDataSource()
        {
            var cashRegister = (CashRegister)device;

            var paymentTypesSource = new List<PaymentTypeDataSourceItem>();

            foreach (var pt in EntityManager.INSTANCE.GetAllNotDeleted<PaymentType>())
            {
                if (!pt.PrintCheque || pt is CashPaymentType) continue;

                if (cashRegister.IsOfdVersionHigher10 &&
                    pt.PaymentMethod?.Id != PredefinedGuids.PAYMENT_METHOD_NONCASH.Id)
                {
                    continue;
                }

                // Only the first mapping for a payment type is used.
                var mapping = cashRegister.PaymentTypeToRegisterIdMappings.FirstOrDefault(a => a.PaymentType.Equals(pt));
                var item = mapping != null && cashRegister.FiscalRegisterPaymentTypeInfo.Any(typeInfo => typeInfo.RegisterId == mapping.RegisterId)
                    ? new PaymentTypeDataSourceItem(mapping.PaymentType, mapping.RegisterId == "" ? Resources.DefaultValue : mapping.RegisterId, cashRegister.FiscalRegisterPaymentTypeInfo)
                    : new PaymentTypeDataSourceItem(pt, cashRegister.FiscalRegisterPaymentTypeInfo);
                paymentTypesSource.Add(item);
            }

            return paymentTypesSource;
        }

        /// <summary>
        /// Appends a null category so the grid also has a row for items without a tax category. The
        /// Select is deferred and runs when the caller's AddRange enumerates it. A stored mapping
        /// is kept only while the device still reports its TaxId; otherwise the row shows
        /// DefaultTaxItem.
        /// </summary>
        private IEnumerable<TaxDataSourceItem> LoadTaxDataSource()
        {
            var cashRegister = (CashRegister)device;

            return Enumerable.Concat(
                EntityManager.INSTANCE.GetAllNotDeleted<TaxCategory>(),
                EnumerableEx.Return<TaxCategory>(null)).Select(taxCategoryEntity =>
                {
                    // For the null category the id is null, which matches mappings whose
                    // TaxCategoryId is also null.
                    var mapping = GetTaxMapping(cashRegister, taxCategoryEntity?.Id);
                    var tax = mapping != null && cashRegister.TaxItems.Any(item => item.TaxId == mapping.TaxItem.TaxId)
                        ? mapping.TaxItem
                        : DefaultTaxItem;
                    return new TaxDataSourceItem(taxCategoryEntity, tax);
                });
        }

        /// <summary>
        /// Returns the first match or null. Nullable Guid equality treats two nulls as equal.
        /// </summary>
        private static TaxCategoryToTaxItemMapping GetTaxMapping(CashRegister cashRegister, Guid? taxCategoryId)
        {
            return cashRegister.TaxCategoryToTaxItemMapping.FirstOrDefault(item => item.TaxCategoryId == taxCategoryId);
        }

        #region GUI methods

        /// <summary>
        /// The tab index picks which grid to refill: 1 is payment types and 2 is tax rates. Each
        /// branch queries the device first so that the rows are checked against freshly reported
        /// registers. It then clears and refills the same list instance before rebinding.
        /// </summary>
        private void tabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Вкладка соответствий типов оплат
            if (e.Page.TabIndex == 1)
            {
                CashRegisterQueryInfo();

                PaymentTypesDataSource.Clear();
                PaymentTypesDataSource.AddRange(LoadPaymentTypeDataSource());
                gridPaymentType.DataSource = PaymentTypesDataSource;
                gridPaymentType.UpdateSettings();
            }
            // Вкладка соответствий ставок НДС
            else if (e.Page.TabIndex == 2)
            {
                CashRegisterQueryInfo();

                TaxesDataSource.Clear();
                TaxesDataSource.AddRange(LoadTaxDataSource());
                gridTaxItem.DataSource = TaxesDataSource;
                gridTaxItem.UpdateSettings();
            }
        }

        /// <summary>
        /// Grid edits have no ignoreGuiChanges guard, so every cell change reloads and validates.
        /// </summary>
        private void gridMapView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            settings.Load(visitor);
            Validate();
        }

        private void comboModel_EditValueChanged(object sender, EventArgs e)
        {
            // The tooltip is refreshed before the guard, so it follows programmatic changes too.
            comboModel.ToolTip = comboModel.EditValue.ToString();
            if (ignoreGuiChanges) return;

            settings.Load(visitor);
            // Model changes run only the OFD validation, not the full Validate.
            ValidateOfd();
        }

        private void checkSlipDoc_CheckedChanged(object sender, EventArgs e)
        {
            if (ignoreGuiChanges) return;

            settings.Load(visitor);
            Validate();
        }

        #region Customer display

        private void checkUseCustomerDisplay_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCustomerDisplayControlsEnabled();
        }

        private void UpdateCustomerDisplayControlsEnabled()
        {
            var enabled = checkUseCustomerDisplay.Checked;
            // The whole customer display panel follows the checkbox, enabling or disabling all its
            // editors at once.
            tableLayoutPanelCustomerDisplay.Enabled = enabled;
        }

        private void SetCustomerDisplayControlsVisible()
        {
            // Only shows the controls; nothing in this file hides them again.
            checkUseCustomerDisplay.Visible = true;
            tableLayoutPanelCustomerDisplay.Visible = true;
        }

        private void SetConnectionInterfaceControlsVisible(bool showSerial, bool showEthernet)
        {
            labelPort.Visible = showSerial;
            tableLayoutPanelComPort.Visible = showSerial;

            labelHostAddress.Visible = showEthernet;
            tableLayoutPanelTcp.Visible = showEthernet;
        }

        private void radioConnectionInterface_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the value matches neither item, both the serial and the TCP groups are hidden.
            var showSerialControls = radioConnectionInterface.EditValue == SerialItem.Value;
            var showEthernetControls = radioConnectionInterface.EditValue == EthernetItem.Value;

            SetConnectionInterfaceControlsVisible(showSerialControls, showEthernetControls);
        }

        private InternalCustomerDisplaySettings LoadCustomerDisplaySettings()
        {
            // Spin editor values are cast to int, which drops any fractional part.
            return new InternalCustomerDisplaySettings
            {
                IsEnabled = checkUseCustomerDisplay.Checked,
                IdleText = editCustomerDisplayIdleText.Text,
                Chars = (int)spinCustomerDislpayChars.Value,
                Rows = (int)spinCustomerDislpayRows.Value
            };
        }

        private void StoreCustomerDisplaySettings(InternalCustomerDisplaySettings s)
        {
            // A null argument is replaced by the default settings through a single recursive call,
            // so the editors are always filled.
            if (s != null)
            {
                checkUseCustomerDisplay.Checked = s.IsEnabled;
                editCustomerDisplayIdleText.Text = s.IdleText;
                spinCustomerDislpayChars.Value = s.Chars;
                spinCustomerDislpayRows.Value = s.Rows;
            }
            else
            {
                StoreCustomerDisplaySettings(InternalCustomerDisplaySettings.CreateDefaultSettings());
            }
        }

        #endregion

        private void comboRestaurantPrintOption_EditValueChanged(object sender, EventArgs e)
        {
            if (ignoreGuiChanges) return;

            // The property is updated before the reload so that the visitor reads the new option.
            RestaurantPrintOption = (RestaurantPrintOption) comboRestaurantPrintOption.EditValue;
            settings.Load(visitor);
            Validate();
        }

        private void comboTaxationSystem_EditValueChanged(object sender, EventArgs e)
        {
            if (ignoreGuiChanges)
            {
                return;
            }

            // A combo value missing from TaxationSystem yields the lookup's default instead of
            // throwing.
            TaxationSystemName = TaxationSystem.GetValueOrDefault(comboTaxationSystem.EditValue);

            settings.Load(visitor);
            Validate();
        }

        private void comboOfdVersion_EditValueChanged(object sender, EventArgs e)
        {
            if (ignoreGuiChanges) return;

            // This is an empty string when nothing is selected, and UpdateCheckFullCheque then
            // re-enables the checkbox.
            OfdProtocolVersion = ReadOfdProtocolVersion();

            settings.Load(visitor);
            ValidateOfd();
            // Runs after validation so that the checkbox state reflects the newly chosen version.
            UpdateCheckFullCheque(OfdProtocolVersion);
        }

        private void cmbCloseEncashment_EditValueChanged(object sender, EventArgs e)
        {
            if (ignoreGuiChanges)
            {
                return;
            }

            CloseEncashmentSetup = (CashRegisterCloseEncashmentSetup) cmbCloseEncashment.EditValue;

            settings.Load(visitor);
            Validate();
        }

        /// <summary>
        /// Заблокировать и включить у чекбокса возможность печати полного чека от ОФД, пока реализовано только для ОФД1.05 и ОФД1.1
        /// </summary>
        private void UpdateCheckFullCheque(string ofdProtocolVersion)
        {
            // For 1.05 and 1.1 the checkbox is forced on and locked. Any other version only
            // unlocks it and keeps the current checked state.
            if (ofdProtocolVersion.In("1.05", "1.1"))
            {
                checkFullCheque.Enabled = false;
                checkFullCheque.Checked = true;
            }
            else
            {
                checkFullCheque.Enabled = true;
            }
        }

        private string ReadOfdProtocolVersion()
        {
            if (comboOfdVersion.EditValue != null)
            {
                return ((OfdVersionDataSourceItem) comboOfdVersion.EditValue).OfdProtocolVersion;
            }

            return "";
        }

        #region Tax rates

        /// <summary>
        /// Returns the display name of the tax item.
        /// </summary>
        /// <param name="taxItem">The system tax item to get display name.</param>
        private string GetTaxDisplayName(FiscalRegisterTaxItem taxItem)
        {
            // Resolution order is: null gives empty text, then an explicit TaxName, then untaxable
            // gives NoVat, otherwise the rate is formatted. For example, an unnamed taxable item
            // with TaxPercent 20 is shown through VatRateFormat with 20.
            if (taxItem == null)
                return string.Empty;
            if (string.IsNullOrEmpty(taxItem.TaxName))
            {
                if (!taxItem.IsTaxable)
                    return Resources.NoVat;
                return string.Format(Resources.VatRateFormat, taxItem.TaxPercent);
            }
            return taxItem.TaxName;
        }

        private void comboBoxTaxItem_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // A value of any other type becomes null and is shown as empty text.
            var systemTaxItem = e.Value as FiscalRegisterTaxItem;
            e.DisplayText = GetTaxDisplayName(systemTaxItem);
        }

        #endregion

        private void gridTaxItemView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "TaxCategory")
            {
                // The null category row appended in LoadTaxDataSource is shown as NoVat.
                e.DisplayText = e.Value?.ToString() ?? Resources.NoVat;
            }
            else if (e.Column.FieldName == "TaxItem")
            {
                var systemTaxItem = e.Value as FiscalRegisterTaxItem;
                e.DisplayText = GetTaxDisplayName(systemTaxItem);
            }
        }

        private void RefreshOposNames()
        {
            // The list is cleared before the request, so any failure leaves it empty.
            comboOposNames.Properties.Items.Clear();
            try
            {
                // Asks the agent for installed OPOS devices of the FiscalPrinter class, waiting
                // synchronously for the reply.
                var task = new GetOposDeviceListTask(true, null, null, "FiscalPrinter");
                var asyncResult = ServiceClientFactory.AgentService.ExecuteDeviceTask(device.AgentId, task);
                var result = asyncResult.CallSync();

                if (result.Success &&
                    result is OposDeviceList)
                {
                    foreach (var oposName in ((OposDeviceList)result).OposDevices)
                    {
                        comboOposNames.Properties.Items.Add(oposName);
                    }
                }
            }
            catch (Exception)
            {
                /* ignored */
            }

            // A stored name is selected even if it is not in the refreshed list. The first entry
            // is used only when no name is stored.
            if (OposRegisterName.Length > 0)
            {
                comboOposNames.SelectedItem = OposRegisterName;
            }
            else if (comboOposNames.Properties.Items.Count > 0)
            {
                comboOposNames.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Обработчик выбора драйвера ОПОС
        /// </summary>
        private void comboOposNames_EditValueChanged(object sender, EventArgs e)
        {
            // The field is always updated, but validation runs only for changes made by the user.
            oposRegisterName = comboOposNames.EditValue as string;
            if (!ignoreGuiChanges)
            {
                ValidateOposRegisterName();
            }
        }

        /// <summary>
        /// Обработчик клика по кнопке обновления списка драйверов ОПОС
        /// </summary>
        private void buttonRefreshOposNames_Click(object sender, EventArgs e)
        {
            RefreshOposNames();
        }

        /// <summary>
        /// Открывает окно встроенной справки на странице, 
        /// связанной с настройкой ККМ
        /// </summary>
        private void lblDocumentationLink_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            HelpHelper.ShowHelp(86);
        }
        #endregion // GUI methods

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on explicit disposal, then lets the
            // base control release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
