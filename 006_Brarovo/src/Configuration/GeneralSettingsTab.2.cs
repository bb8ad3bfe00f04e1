/*
 * Sets up, validates and tracks edits for a general settings tab in the configuration UI. Init
 * fills the combo boxes and hooks up change sources. It also sets field limits, masks and
 * visibility according to regional features, replication, lite mode and the license. The editor
 * handlers write edits back to fields and to the legal person's official employees, and they all
 * notify listeners through RaiseChanged. ValidateUi runs its checks in a fixed order, while Save
 * here always reports success. The Italian and French settings cannot both apply: Italian wins in
 * both Init and ValidateUi, and Init logs an error when both features are enabled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using log4net;
using Brarovo.Common;
using Brarovo.Common.DeliveryRestrictions;
using Brarovo.Common.Licensing;
using Brarovo.Common.Ui;
using Brarovo.Configuration.Properties;
using Brarovo.Configuration.Restaurant.CountrySettings;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Helpers;
using DevExpress.Utils;

namespace Brarovo.Configuration
{
    public partial class GeneralSettingsTab : DevExpress.XtraEditors.XtraUserControl, ISettingsTab
    {
        #region ISettingsTab Members

        /// <summary>
        /// Stops at the first failed check; each failure calls activateTab before showing the error
        /// so the user lands on the offending field, and activateTab is never called when
        /// everything passes.
        /// </summary>
        public bool ValidateUi(System.Action activateTab)
        {
            // The null check must come first because Trim would throw on null; a name of only
            // spaces such as "   " is rejected by the Trim test.
            if (String.IsNullOrEmpty(textCompanyName.Text) || textCompanyName.Text.Trim().Length == 0)
            {
                activateTab();
                GuiUtil.ShowErrorMessage(this, Resources.RestorauntPropsBrarovoNameCantBeEmpty, Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption);
                return false;
            }

            // All three barcode prefixes must be pairwise distinct: for example 21, 22, 21 fails
            // because the weight and service cheque prefixes match.
            if (spinPrefixBarcodeWeightGoods.Value == spinPrefixBarcodePieceGoods.Value ||
                spinPrefixBarcodeWeightGoods.Value == spinPrefixBarcodeServiceCheques.Value ||
                spinPrefixBarcodePieceGoods.Value == spinPrefixBarcodeServiceCheques.Value)
            {
                activateTab();
                GuiUtil.ShowErrorMessage(this, Resources.RestorauntPropsBarcodePrefixesMustBeDifferent, Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption);
                return false;
            }

            // EditValue is an object; when no date is entered it is not a DateTime and the check
            // is skipped, and only the date part is compared so any time today passes.
            object dtval = dateEditRegistrationDate.EditValue;
            if (dtval is DateTime)
            {
                var currentDate = (DateTime)dtval;
                if (currentDate.Date > DateTime.Today)
                {
                    activateTab();
                    GuiUtil.ShowErrorMessage(this, Resources.RestorauntPropsRegistrationDateInFutureError, Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption);
                    return false;
                }
            }

            // Two checks apply only when cash drawer mapping is on: duplicate cash registers
            // across points of sale, then virtual registers whose printer is itself a cash
            // register.
            if (checkUseCashDrawersMapping.Checked)
            {
                // Collects the cash register of every non-deleted point of sale in each
                // non-deleted group, skipping those without one; a non-null result from the helper
                // is put into the error message.
                var cashRegister = DeviceHelper.CheckPointOfSaleDuplicateCashDrawers(
                    EntityManager.INSTANCE.GetAllNotDeleted<Group>().SelectMany(gr => gr.NotDeletedPointsOfSales,
                        (gr, pos) => new { gr, pos }).Where(p => p.pos.CashRegister != null).Select(p => p.pos.CashRegister).ToList());
                if (cashRegister != null)
                {
                    activateTab();
                    GuiUtil.ShowErrorMessage(this, string.Format(Resources.CannotUseCashDrawersMappingFormat, cashRegister), Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption);
                    return false;
                }

                // Only registers driven by a printer stub or a cash server driver can point at a
                // printer device, so only those are checked below.
                var allCashRegisters = EntityManager.INSTANCE.GetAllNotDeleted<CashRegister>()
                    .Where(cr => cr.Driver is ChequePrinterStub || cr.Driver is CashServerDriver);

                foreach (var cr in allCashRegisters)
                {
                    CashRegister printer = null;

                    // printer stays null when the driver does not emulate fiscal cheques or its
                    // device is not a CashRegister, and then the register is skipped.
                    if (cr.Driver is ChequePrinterStub tmpDriver && tmpDriver.EmulateFiscalCheques)
                    {
                        printer = tmpDriver.PrinterDevice as CashRegister;
                    }

                    if (cr.Driver is CashServerDriver cashDriver && cashDriver.EmulateFiscalCheques)
                    {
                        printer = cashDriver.PrinterDevice as CashRegister;
                    }

                    // The inner message names the printer and the virtual register and is then
                    // wrapped in the cash drawer mapping error format.
                    if (printer != null && !DeviceHelper.CheckDuplicateVirtualCashRegisterPrinter(cr, printer))
                    {
                        activateTab();
                        GuiUtil.ShowErrorMessage(this,
                            string.Format(
                                Resources.CannotUseCashDrawersMappingFormat, 
                                string.Format(
                                    Resources.IncorrectVirtualCashRegisterSelectedPrinterAsCashRegister, 
                                    printer.NameLocal, 
                                    cr.NameLocal)), 
                            Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption);
                        return false;
                    }
                }
            }

            // Italian e-invoice checks take priority; the French branch runs only when the Italian
            // feature is off, matching the layout chosen in Init.
            if (RegionalFeatureId.IT_EINVOICE.IsFeatureAllowed())
            {

                // Only an empty legal address is rejected here; any other result lets validation
                // continue.
                var legalAddressValidationResult = ItalySettingHelper.ValidateItalianLegalAddress(textLegalAddress.Text.Trim());
                if (legalAddressValidationResult == CountrySettingsValidationResult.InvalidEmpty)
                {
                    activateTab();
                    GuiUtil.ShowErrorMessage(this, Resources.LegalAddressIsEmpty);
                    return false;
                }

                // The tax ID may fail either for being empty or for a bad format, and each case
                // has its own message.
                var taxIdValidationResult = ItalySettingHelper.ValidateItalianInnText(textTaxId.Text.Trim());
                if (taxIdValidationResult == CountrySettingsValidationResult.InvalidEmpty)
                {
                    activateTab();
                    GuiUtil.ShowErrorMessage(this, Resources.InnIsEmpty);
                    return false;
                }
                else if (taxIdValidationResult == CountrySettingsValidationResult.InvalidBadFormat)
                {
                    activateTab();
                    GuiUtil.ShowErrorMessage(this, Resources.InnHasErrorFormat);
                    return false;
                }

                // Under the Italian feature this field holds the fiscal code; only a bad format
                // blocks saving.
                var accountingReasonCodeValidationResult = ItalySettingHelper.ValidateItalyAccountingReasonCode(textAccountingReasonCode.Text.Trim());
                if (accountingReasonCodeValidationResult == CountrySettingsValidationResult.InvalidBadFormat)
                {
                    activateTab();
                    GuiUtil.ShowErrorMessage(this, Resources.FiscalCodeHasErrorFormat);
                    return false;
                }
            }
            else if (RegionalFeatureId.ENFORCE_FRANCE_FISCALIZATION.IsFeatureAllowed())
            {
                // In the French branch the same field holds the NAF/APE code; unlike the Italian
                // branch the text is not trimmed, and the rejected value is shown in the message.
                var nafApeCode = textAccountingReasonCode.Text;
                if (FranceSettingsHelper.ValidateFranceNafApeCode(nafApeCode) == CountrySettingsValidationResult.InvalidBadFormat)
                {
                    activateTab();
                    GuiUtil.ShowErrorMessage(this, string.Format(Resources.GeneralSettingsTab_NAF_APE_CodeFormatError, nafApeCode));
                    return false;
                }

                // The registration number field holds the SIRET code in this branch, limited to 14
                // characters by Init.
                var siretCode = textRegistrationNumber.Text;
                if (FranceSettingsHelper.ValidateFranceSiretCode(siretCode) == CountrySettingsValidationResult.InvalidBadFormat)
                {
                    activateTab();
                    GuiUtil.ShowErrorMessage(this, string.Format(Resources.GeneralSettingsTab_SIRET_CodeFormatError, siretCode));
                    return false;
                }
            }

            // Reached only when no check failed.
            return true;
        }

        /// <summary>
        /// Does nothing and always reports success to the caller.
        /// </summary>
        public bool Save()
        {
            return true;
        }

        #endregion

        /// <summary>
        /// Both regional checks are called on every change, before listeners are notified.
        /// </summary>
        private void ControlValueChanged(object sender, EventArgs e)
        {
            ValidateItalyProperties();
            ValidateFranceProperties();
            RaiseChanged();
        }

        /// <summary>
        /// Every change handler in this file ends here; the null check avoids an exception when
        /// nobody has subscribed.
        /// </summary>
        private void RaiseChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Cancelling the dialog leaves the stored details and the text box untouched; on OK Item1
        /// holds the structured address and Item2 its display text.
        /// </summary>
        private void textLegalAddress_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var addressDlg = new AddressEditDialog())
            {
                addressDlg.SetData(legalAddressDetailed, textLegalAddress.Text);
                
                var result = addressDlg.ShowDialog(this);
                if (result != DialogResult.OK)
                {
                    return;
                }

                var address = addressDlg.GetData();
                // Only the structured part is compared, so a dialog result that differs only in
                // display text updates the box without raising Changed.
                if (!Equals(legalAddressDetailed, address.Item1))
                {
                    RaiseChanged();
                }

                legalAddressDetailed = address.Item1;
                textLegalAddress.Text = address.Item2;
            }
        }

        private void textCompanyName_TextChanged(object sender, EventArgs e)
        {
            // Same rule as the first check in ValidateUi, shown as the user types: blank or
            // space-only names get the error back color.
            textCompanyName.BackColor = textCompanyName.Text.Trim().Length == 0 ? ColorHelper.ErrorBackColor : Color.White;
        }

        private void editLeader_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Each button opens the official employees form for one role; the matching
            // EditValueChanged handler stores what is typed.
            ShowOfficialEmployeesForm(OfficialEmployeeRole.LEADER);
        }

        private void editLeader_EditValueChanged(object sender, EventArgs e)
        {
            // The typed name goes straight into the leader entry of jurPersonForOfficialEmployees;
            // SetOfficialEmployeeNamesToPage copies in the other direction.
            jurPersonForOfficialEmployees.GetOfficialEmployee(OfficialEmployeeRole.LEADER).Name = editLeader.Text;
            RaiseChanged();
        }

        private void editAccountant_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ShowOfficialEmployeesForm(OfficialEmployeeRole.ACCOUNTANT);
        }

        private void editAccountant_EditValueChanged(object sender, EventArgs e)
        {
            // Same pattern as the leader editor, for the accountant role.
            jurPersonForOfficialEmployees.GetOfficialEmployee(OfficialEmployeeRole.ACCOUNTANT).Name = editAccountant.Text;
            RaiseChanged();
        }

        private void editTechnologist_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ShowOfficialEmployeesForm(OfficialEmployeeRole.TECHNOLOGIST);
        }

        private void editTechnologist_EditValueChanged(object sender, EventArgs e)
        {
            // Same pattern, for the technologist role.
            jurPersonForOfficialEmployees.GetOfficialEmployee(OfficialEmployeeRole.TECHNOLOGIST).Name = editTechnologist.Text;
            RaiseChanged();
        }

        private void editWorksManager_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ShowOfficialEmployeesForm(OfficialEmployeeRole.WORKS_MANAGER);
        }

        private void editWorksManager_EditValueChanged(object sender, EventArgs e)
        {
            // Same pattern, for the works manager role.
            jurPersonForOfficialEmployees.GetOfficialEmployee(OfficialEmployeeRole.WORKS_MANAGER).Name = editWorksManager.Text;
            RaiseChanged();
        }

        private void checkMaxChequeSum_CheckedChanged(object sender, EventArgs e)
        {
            // The limit amount can be edited only while its checkbox is ticked.
            textMaxChequeSum.Enabled = checkMaxChequeSum.Checked;
            RaiseChanged();
        }

        private void checkEncashmentWarningSum_CheckedChanged(object sender, EventArgs e)
        {
            // Same enable-and-notify pattern as the maximum cheque sum.
            textEncashmentWarningSum.Enabled = checkEncashmentWarningSum.Checked;
            RaiseChanged();
        }

        private void checkUseStopListForGroup_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Asks for confirmation only when the new value differs from the value loaded
            // originally, so switching back needs no prompt; the cast assumes NewValue is a bool.
            if ((bool)e.NewValue != this.isUseStopListForGroupsOriginalValue)
            {
                if (GuiUtil.ShowOkCancelMessageBox(this, Resources.UseStopListsByGroupsMessage) == DialogResult.Cancel)
                {
                    // Cancelling the change leaves the checkbox at its current value.
                    e.Cancel = true;
                }
            }
        }

        private void OnChangingServerInstance()
        {
            // Runs on ServerInstance entity events subscribed in Init; BeginInvoke queues the
            // update on the control's UI thread instead of running it inside the event.
            BeginInvoke(new Action(SetupDepartmentIdReadOnlyState));
        }

        private void FrontBackgroundValueChanged(object sender, EventArgs e)
        {
            // The flag records that the front background changed, separately from the back-office
            // background flag below.
            isFrontBackgroundChanged = true;
            RaiseChanged();
        }

        private void BackgroundValueChanged(object sender, EventArgs e)
        {
            isBackgroundChanged = true;
            RaiseChanged();
        }

        private void AddressStyleSettingsCtrl_EditValueChanged(object sender, EventArgs e)
        {
            RaiseChanged();
        }

        private void checkedMaxProductOpenPrice_CheckedChanged(object sender, EventArgs e)
        {
            textMaxProductOpenPrice.Enabled = cbMaxProductOpenPrice.Checked;
            // Ticking the box while the price is 0 seeds 1000000 as a starting maximum; a null
            // value is not equal to 0 and is left as is.
            if (textMaxProductOpenPrice.Enabled && (decimal?)textMaxProductOpenPrice.EditValue == 0)
            {
                textMaxProductOpenPrice.EditValue = 1000000m;
            }

            RaiseChanged();
        }

        private void Init()
        {
            // Items must be added before SelectedIndex is set, because an index refers to an item
            // already in the list.
            cbBlockType.Properties.Items.AddRange(BlockPageType.VALUES.Cast<object>().ToArray());
            cbActionAfterPrecheque.Properties.Items.AddRange(ActionAfterPrintType.VALUES.Cast<object>().ToArray());
            // Index 1 selects the second entry of the values list.
            cbActionAfterPrecheque.SelectedIndex = 1;

            //Типы действий после касс чека и внесения денег
            cbActionAfterPrint.Properties.Items.AddRange(ActionAfterPrintType.VALUES.Where(act => act != ActionAfterPrintType.CASHPAGE).ToList());
            // CASHPAGE is left out of this list, so index 1 here is the second of the remaining
            // values and can differ from the precheque choice.
            cbActionAfterPrint.SelectedIndex = 1;

            //Тип действия после оплаты заказа
            cbActionAfterPayment.Properties.Items.AddRange(ActionAfterPaymentType.VALUES.Cast<object>().ToArray());
            cbActionAfterPayment.SelectedIndex = 1;

            cbOrderTypeFillRequirements.Properties.Items.AddRange(OrderTypeFillRequirements.VALUES.Cast<object>().ToArray());
            cbFractionalProductAmountMode.Properties.Items.AddRange(FractionalProductAmountMode.VALUES.Cast<object>().ToArray());
            cbInputRequisites.Properties.Items.AddRange(InputRequisitesType.VALUES.Cast<object>().ToArray());
            cbVatInvoiceNumberCounterResetPeriod.Properties.Items.AddRange(VatInvoiceNumberCounterResetPeriodType.VALUES.Cast<object>().ToArray());
            // Also called again through OnChangingServerInstance when a server instance changes.
            SetupDepartmentIdReadOnlyState();

            //Фоны
            frontBackgroundChooser.Changed += FrontBackgroundValueChanged;
            // These handlers set the background flags and notify listeners.
            backBackgroundChooser.Changed += BackgroundValueChanged;

            //Автообновление счетов на экранах
            var frontBalancesAutoUpdateSettingsGetter = new AsyncCallHelper<string>();

            if (frontBalancesAutoUpdateSettingsGetter.Call(
                ServiceClientFactory.BrarovoSetupService.GetServerProperty(FrontBalancesAutoUpdateSettingsName)))
            {
                // The value is read only when the call succeeds; a null value means false, and
                // bool.Parse throws on anything other than "true" or "false", ignoring case.
                frontBalancesAutoUpdate = frontBalancesAutoUpdateSettingsGetter.Value != null &&
                                          bool.Parse(frontBalancesAutoUpdateSettingsGetter.Value);
            }

            //Авансы сотрудникам
            var cashAccounts = BrarovoCompletionModels.INSTANCE.CreateCustomTransactionAccount();
            // Leaves only cash accounts with an editable cash book, plus a default entry; the same
            // model instance feeds both the incoming and outgoing account editors.
            cashAccounts.AddSoftFilter(string.Empty, account => account.Type == AccountType.CASH && account.IsEditableCashBook);
            cashAccounts.InitCustomString(Brarovo.GuiCommon.Properties.Resources.ByDefault);

            completionAccountIn.Properties.DataModel = cashAccounts;
            completionAccountOut.Properties.DataModel = cashAccounts;

            //Категории налогов
            textPrepayTaxCategory.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateTaxCategory(true);
            // The clear button allows the prepayment tax category to be left empty.
            textPrepayTaxCategory.Properties.ShowClearButton = true;

            //Права
            infoProvider.SetError(checkNeverConfirmPermission, Resources.RestorauntPropsNeverConfirmPermissionMessage);
            // The Information error type makes the provider show a hint icon next to the checkbox
            // instead of a validation error.
            infoProvider.SetErrorType(checkNeverConfirmPermission, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information);
            infoProvider.SetError(checkHideZeroMutexModifiers, string.Format(Resources.RestorauntPropsHideZeroMutexModifiersMessage, "braratroFront"));
            infoProvider.SetErrorType(checkHideZeroMutexModifiers, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information);

            //Реквизиты
            textIban.Properties.Mask.EditMask = "([A-Z0-9]{4} ){0,7}(([A-Z0-9]{4} [A-Z0-9]{0,2})|([A-Z0-9]{0,4}))";
            // With the IBAN mask above, input is up to seven groups of four uppercase letters or
            // digits each followed by a space, then a short last group, for example "AB12 3456
            // 7890 12"; the SWIFT/BIC mask allows up to 11 uppercase letters or digits, with no
            // lowercase.
            textSwiftBic.Properties.Mask.EditMask = "[A-Z0-9]{0,11}";
            // 15 is the default; the French branch later lowers the registration number limit to
            // 14, so this line must stay before it.
            textRegistrationNumber.Properties.MaxLength = 15;
            textRegistrationNumberDepartment.Properties.MaxLength = 15;

            // Changes to ServerInstance entities re-run the department ID read-only setup through
            // OnChangingServerInstance.
            EntityEventHelper.SubscribeEntityListener<ServerInstance>(this, (serverInstance, eventType) => OnChangingServerInstance());

            // Disable customers and courses
            customerSettingsCtrl.Enabled = coursesNamesSettingsControl.Enabled =
                !CompanySetup.IsReplicationConfigured;

            // With replication configured the address style shows the corporation's settings
            // read-only and its change event is never subscribed, so it cannot raise Changed.
            if (CompanySetup.IsReplicationConfigured)
            {
                addressStyleSettingsCtrl.ThisRmsIsInChain();
                addressStyleSettingsCtrl.Enabled = false;
                addressStyleSettingsCtrl.UpdateModel(new AddressShowTypeSettingsModel
                {
                    UseLiveSearch = CompanySetup.Corporation.AddressShowTypeSettings.UseLiveSearch,
                    UseNewFormat = CompanySetup.Corporation.AddressShowTypeSettings.UseNewFormat,
                    AddressShowType = CompanySetup.Corporation.AddressShowTypeSettings.AddressShowType
                });
            }
            else
            {
                addressStyleSettingsCtrl.EditValueChanged += AddressStyleSettingsCtrl_EditValueChanged;
            }

            if (CompanySetup.IsBraratroLite)
            {
                // In lite mode these controls are disabled, including the department ID, bank
                // statement accounts and the reserve and prepayment options.
                teDepartmentId.Enabled =
                    groupControlBankStatementAccountsSettings.Enabled =
                    timeReservePreparedTimeMinutes.Enabled =
                    timeDefaultReserveStart.Enabled = 
                    checkRequirePrepayConfirmation.Enabled = checkEditCloseWindowAfterPrepay.Enabled = false;
            }

            if (RegionalFeatureId.ENFORCE_FZ54_PRODUCT_ITEM_CATEGORY.IsFeatureAllowed())
            {
                // The item category lists are filled only when the product item category feature
                // is on; otherwise their layout items are hidden below.
                cbPrepayItemCategory.Properties.Items.AddRange(ProductItemCategory.GetAllNotDeleted().ToList());
                cbPaymentItemCategory.Properties.Items.AddRange(ProductItemCategory.GetAllNotDeleted().ToList());
            }
            else
            {
                layoutControlItemPaymentItemCategory.Visibility = layoutControlItemPrepayItemCategory.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            if (RegionalFeatureId.IT_EINVOICE.IsFeatureAllowed() && RegionalFeatureId.ENFORCE_FRANCE_FISCALIZATION.IsFeatureAllowed())
            {
                // Both features enabled is logged only; the if/else-if below and in ValidateUi
                // then applies just the Italian settings.
                Log.Error($"Regional features{RegionalFeatureId.IT_EINVOICE}, {RegionalFeatureId.ENFORCE_FRANCE_FISCALIZATION} can not work concurrently but both are enabled. Continuing work as if only {RegionalFeatureId.IT_EINVOICE} was enabled.");
            }

            if (RegionalFeatureId.IT_EINVOICE.IsFeatureAllowed())
            {
                // Under the Italian feature the VAT invoice printing item is hidden and the code
                // fields are limited to the Italian character pattern.
                layoutControlItemPrintVatInvoice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                textTaxId.MaxLength = 30;
                textAccountingReasonCode.Properties.MaxLength = 16;
                layoutControlItem24.Text = Resources.FiscalCode;

                textAccountingReasonCode.Properties.Mask.MaskType = MaskType.RegEx;
                textAccountingReasonCode.Properties.Mask.EditMask = ItalySettingHelper.ValidSymbolRegexPattern;
                textTaxId.Properties.Mask.MaskType = MaskType.RegEx;
                textTaxId.Properties.Mask.EditMask = ItalySettingHelper.ValidSymbolRegexPattern;

                // The legal address becomes read-only and is edited through the button dialog; its
                // back color is set once here, using the skin's read-only color when the text is
                // blank and the window color otherwise.
                textLegalAddress.Properties.ReadOnly = true;
                var color = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default)
                    .Colors["ReadOnly"];
                textLegalAddress.Properties.AppearanceReadOnly.BackColor = string.IsNullOrWhiteSpace(textLegalAddress.Text) ? color : System.Drawing.SystemColors.Window;
                textLegalAddress.ToolTip = Resources.ItalyVatAddressButtonToolTip;
            }
            else if (RegionalFeatureId.ENFORCE_FRANCE_FISCALIZATION.IsFeatureAllowed())
            {
                // The French branch turns the accounting reason code field into the 5-character
                // NAF/APE code and the registration number into the 14-character SIRET code.
                textAccountingReasonCode.Properties.MaxLength = 5;
                textAccountingReasonCode.Properties.Mask.MaskType = MaskType.RegEx;
                textAccountingReasonCode.Properties.Mask.EditMask = FranceSettingsHelper.ValidSymbolRegexPattern;
                layoutControlItem24.Text = Resources.GeneralSettingsTab_NAF_APE_Code;
                textRegistrationNumber.Properties.MaxLength = 14;
                textRegistrationNumber.Properties.Mask.MaskType = MaskType.RegEx;
                textRegistrationNumber.Properties.Mask.EditMask = FranceSettingsHelper.ValidSymbolRegexPattern;
                layoutControlItemRegistrationNumber.Text = Resources.GeneralSettingsTab_SIRET_Code;
            }

            if (!LicenseServiceInstance.Instance.IsModulePresent(21058401))
            {
                // The layout item stays visible only when the license service reports that module
                // present.
                this.layoutControlItemPreventOrderEditAfterBill.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // Both open price editors use the currency format mask, and decimal.MaxValue means no
            // practical upper limit is enforced by the editor.
            var currencyFormatAll = CurrencyHelper.GetFormat();

            this.textMinProductOpenPrice.Properties.MaxDecimalValue = decimal.MaxValue;
            this.textMinProductOpenPrice.Properties.Mask.EditMask = currencyFormatAll;

            this.textMaxProductOpenPrice.Properties.MaxDecimalValue = decimal.MaxValue;
            this.textMaxProductOpenPrice.Properties.Mask.EditMask = currencyFormatAll;
        }

        private void SetOfficialEmployeeNamesToPage(JurPerson jurPerson)
        {
            // Fills the four role editors from the given legal person; setting these texts is the
            // reverse of what the EditValueChanged handlers store.
            editLeader.Text = jurPerson.GetOfficialEmployee(OfficialEmployeeRole.LEADER).Name;
            editAccountant.Text = jurPerson.GetOfficialEmployee(OfficialEmployeeRole.ACCOUNTANT).Name;
            editTechnologist.Text = jurPerson.GetOfficialEmployee(OfficialEmployeeRole.TECHNOLOGIST).Name;
            editWorksManager.Text = jurPerson.GetOfficialEmployee(OfficialEmployeeRole.WORKS_MANAGER).Name;
        }
    }
}
