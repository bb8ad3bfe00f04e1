using System;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.Configuration.Restaurant;
using Brarovo.Configuration.Restaurant.CoursesNamesSettings;
using log4net;

namespace Brarovo.Configuration
{
    public partial class GeneralSettingsTab
    {
        private static ILog Log
        {
            get { return LogFactory.Instance.GetLogger(typeof(GeneralSettingsTab)); }
        }

        /// <summary>
        /// Shows the cafe setup, the department, its legal entity and the corporation in the
        /// controls: the reverse of <see cref="UpdateModelByUi"/>.
        /// </summary>
        public void UpdateUiByModel(CafeSetup cafeSetup, Department department)
        {
            var corporation = CompanySetup.Corporation;
            var jurPerson = department.GetJurPerson();

            if (!CompanySetup.IsReplicationConfigured && corporation.AddressShowTypeSettings != null)
            {
                addressStyleSettingsCtrl.UpdateModel(new AddressShowTypeSettingsModel
                {
                    UseLiveSearch = corporation.AddressShowTypeSettings.UseLiveSearch,
                    UseNewFormat = corporation.AddressShowTypeSettings.UseNewFormat,
                    AddressShowType = corporation.AddressShowTypeSettings.AddressShowType
                });
            }

            if (cafeSetup.ReservesSettings != null)
            {
                timeDefaultReserveStart.Time = (cafeSetup.ReservesSettings.DefaultReserveStart?.Minutes ?? 0).FromMinutes();
                timeReservePreparedTimeMinutes.Time = cafeSetup.ReservesSettings.PreparedTimeMinutes.FromMinutes();
            }
            timeAutoServicePrintDelay.Time = cafeSetup.AutoServicePrintDelaySeconds.FromSeconds();
            cbBlockType.SelectedItem = cafeSetup.BlockPageType;
            spinEditMinilmalPinLength.Value = cafeSetup.MinimalPinLength;
            cbActionAfterPrint.SelectedItem = cafeSetup.AfterPrintTack;
            cbActionAfterPrecheque.SelectedItem = cafeSetup.AfterPrecheckTack;
            cbActionAfterPayment.SelectedItem = cafeSetup.AfterPaymentTack;
            cbDisplayWaiterRevenueByDishes.SelectedIndex = Array.IndexOf(DisplayWaiterRevenueComboBoxItems, cafeSetup.DisplayWaiterRevenueByDishes);

            spinPrefixBarcodeWeightGoods.Value = cafeSetup.PrefixBarcodeWeightGoods;
            spinPrefixBarcodePieceGoods.Value = cafeSetup.PrefixBarcodePieceGoods;
            spinPrefixBarcodeServiceCheques.Value = cafeSetup.PrefixBarcodeServiceCheques;

            checkStopListIsStrict.Checked = cafeSetup.StopListIsStrict;
            isUseStopListForGroupsOriginalValue = cafeSetup.UseStopListForGroup;
            checkUseStopListForGroup.Checked = cafeSetup.UseStopListForGroup;
            checkPreventOrderEditAfterBill.Checked = cafeSetup.PreventOrderEditAfterBill;
            checkAllowChangePaymentTypeForPartialRefund.Checked = cafeSetup.AllowChangePaymentTypeForPartialRefund;
            checkDoNotAuthorizeBillCancellation.Checked = cafeSetup.DoNotAuthorizeBillCancellation;
            checkEditUseForeignNameForMenuAndBills.Checked = cafeSetup.UseForeignNameForMenuAndBills;

            textPrepayTaxCategory.EditValue = cafeSetup.PrepayTaxCategory;
            cbPrepayItemCategory.SelectedItem = cafeSetup.PrepayItemCategory;
            cbPaymentItemCategory.SelectedItem = cafeSetup.PaymentItemCategory;
            checkRequirePrepayConfirmation.Checked = cafeSetup.RequirePrepayConfirmation;
            checkShouldPrintServiceChequeOnOrderChangeTableOrItems.Checked = cafeSetup.ShouldPrintServiceChequeOnOrderChangeTableOrItems;
            checkEditCloseWindowAfterPrepay.Checked = cafeSetup.CloseWindowAfterPrepay;
            checkEditResetOrdersCounterAfterCafeSessionClose.Checked = cafeSetup.ResetOrdersCounterAfterCafeSessionClose;
            textLoginScreenText.Text = cafeSetup.LoginScreenCustomerDisplayText;
            checkShouldPrintServiceChequeOnOrderStorno.Checked = cafeSetup.ShouldPrintServiceChequeOnOrderStorno;
            checkShouldPrintServiceChequeOnPayInPayOut.Checked = cafeSetup.ShouldPrintServiceChequeOnPayInPayOut;
            timeEditKitchenPrintDelay.Time = cafeSetup.KitchenPrintDelaySeconds.FromSeconds();
            checkUseCashDrawersMapping.Checked = cafeSetup.UseCashDrawersMapping;
            checkNeverConfirmPermission.Checked = cafeSetup.NeverConfirmPermission;
            checkEnableThroughInput.Checked = cafeSetup.ThroughInputEnabled;
            checkClosePersonalSessionWithOrdersAllowed.Checked = !cafeSetup.ClosePersonalSessionWithOrdersForbidden;

            checkMaxChequeSum.Checked = cafeSetup.MaximalChequeSum.HasValue;
            textMaxChequeSum.EditValue = cafeSetup.MaximalChequeSum;
            textMaxChequeSum.Enabled = checkMaxChequeSum.Checked;
            textMinChequeSum.EditValue = cafeSetup.MinimalChequeSum;
            checkEncashmentWarningSum.Checked = cafeSetup.EncashmentWarningSum.HasValue;
            textEncashmentWarningSum.EditValue = cafeSetup.EncashmentWarningSum;
            textEncashmentWarningSum.Enabled = checkEncashmentWarningSum.Checked;
            edtInitialGuestCount.EditValue = (decimal)cafeSetup.MaxInitialRealGuestCount;

            cbOrderTypeFillRequirements.SelectedItem = cafeSetup.OrderTypeFillRequirements;
            cbFractionalProductAmountMode.SelectedItem = cafeSetup.FractionalProductAmountMode;
            cbInputRequisites.SelectedItem = cafeSetup.InputRequisitesType;
            cbVatInvoiceNumberCounterResetPeriod.SelectedItem = cafeSetup.VatInvoiceNumberCounterResetPeriodType;
            textEditCountryCode.Text = cafeSetup.CountryPhoneCode;
            checkEditOrderIfFullPrepay.Checked = cafeSetup.EditOrderIfFullPrepay;
            checkEditDisplayRelativeNumberOfModifiers.Checked = cafeSetup.DisplayRelativeNumberOfModifiers;
            checkHideZeroMutexModifiers.Checked = cafeSetup.HideZeroMutexModifiers;
            checkEditPrintVatInvoice.Checked = cafeSetup.PrintVatInvoice;

            if (jurPerson != null)
            {
                textCompanyLegalName.Text = jurPerson.Name;
                textLegalAddress.Text = jurPerson.Address;
                legalAddressDetailed = jurPerson.DetailedAddress;
                textTaxId.Text = jurPerson.Inn;
                textAccountingReasonCode.Text = jurPerson.AccountingReasonCode;
                textGLN.Text = jurPerson.Gln;
                textBusinessClassificationCode.Text = jurPerson.BusinessClassificationCode;
                textEconomicActivityClassificationCode.Text = jurPerson.EconomicActivityClassificationCode;
                textSettlementAccount.Text = jurPerson.SettlementAccount;
                textBik.Text = jurPerson.Bik;
                textBank.Text = jurPerson.Bank;
                textBankCity.Text = jurPerson.BankCity;
                textCorrespondentAccount.Text = jurPerson.CorrespondentAccount;
                textJurPhone.Text = jurPerson.Phone;
                completionAccountIn.EditValue = jurPerson.BankStatementAccountIn;
                completionAccountOut.EditValue = jurPerson.BankStatementAccountOut;
                textIban.Text = jurPerson.Iban;
                textSwiftBic.Text = jurPerson.SwiftBic;
                textRegistrationNumber.Text = jurPerson.RegistrationNumber;
                dateEditRegistrationDate.EditValue = jurPerson.RegistrationDate;

                // Official employees are edited on a copy, which UpdateModelByUi reads back.
                jurPersonForOfficialEmployees = (JurPerson)jurPerson.CreateCopy();
                SetOfficialEmployeeNamesToPage(jurPersonForOfficialEmployees);
            }

            textCompanyName.Text = department.Name;
            textFactAddress.Text = department.Address;
            teDepartmentId.EditValue = department.DepartmentId;
            textRegistrationNumberDepartment.Text = department.RegistrationNumber;

            customerSettingsCtrl.UpdateModel(CustomerSettingsModel.ConvertCorporationToModel(corporation));
            coursesNamesSettingsControl.CoursesNamesSettingsModel = new CoursesNamesSettingsModel(corporation);

            textMinProductOpenPrice.EditValue = cafeSetup.MinOpenPriceLimit;
            cbMaxProductOpenPrice.Checked = cafeSetup.MaxOpenPriceLimit.HasValue;
            textMaxProductOpenPrice.EditValue = cafeSetup.MaxOpenPriceLimit;

            ShowCurrentImages(cafeSetup, department);
            isFrontBackgroundChanged = false;
            isBackgroundChanged = false;
        }
    }
}
