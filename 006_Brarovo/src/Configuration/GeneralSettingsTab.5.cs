/*
 * Configures the settings-tab editors from localized resources and wires most of their
 * value-change events to ControlValueChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.UI.Common;

namespace Brarovo.Configuration
{
    public partial class GeneralSettingsTab : XtraUserControl, ISettingsTab
    {
        /// <summary>
        /// The encashment-warning and max-cheque-sum checkboxes use their own CheckedChanged
        /// handlers instead of ControlValueChanged.
        /// </summary>
        private void InitializeComponentPart3()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralSettingsTab));
            var serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            resources.ApplyResources(this.groupControlFrontImage, "groupControlFrontImage");
            this.groupControlFrontImage.Name = "groupControlFrontImage";
            this.frontBackgroundChooser.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("frontBackgroundChooser.Appearance.BackColor")));
            this.frontBackgroundChooser.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.frontBackgroundChooser, "frontBackgroundChooser");
            this.frontBackgroundChooser.Name = "frontBackgroundChooser";
            this.frontBackgroundChooser.ShowDimensions = true;
            resources.ApplyResources(this.cbBlockType, "cbBlockType");
            this.cbBlockType.Name = "cbBlockType";
            this.cbBlockType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbBlockType.Properties.Buttons"))))});
            this.cbBlockType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbBlockType.SelectedIndexChanged += new System.EventHandler(this.ControlValueChanged);
            this.groupControlAdditional.Controls.Add(this.layoutControlAdd);
            resources.ApplyResources(this.groupControlAdditional, "groupControlAdditional");
            this.groupControlAdditional.Name = "groupControlAdditional";
            this.layoutControlAdd.AllowCustomization = false;
            resources.ApplyResources(this.layoutControlAdd, "layoutControlAdd");
            this.layoutControlAdd.BackColor = System.Drawing.Color.Transparent;
            this.layoutControlAdd.Controls.Add(this.checkPreventOrderEditAfterBill);
            this.layoutControlAdd.Controls.Add(this.checkAllowChangePaymentTypeForPartialRefund);
            this.layoutControlAdd.Controls.Add(this.cbActionAfterPayment);
            this.layoutControlAdd.Controls.Add(this.checkEditUseForeignNameForMenuAndBills);
            this.layoutControlAdd.Controls.Add(this.timeEditKitchenPrintDelay);
            this.layoutControlAdd.Controls.Add(this.coursesNamesSettingsControl);
            this.layoutControlAdd.Controls.Add(this.customerSettingsCtrl);
            this.layoutControlAdd.Controls.Add(this.checkShouldPrintServiceChequeOnPayInPayOut);
            this.layoutControlAdd.Controls.Add(this.checkShouldPrintServiceChequeOnOrderChangeTableOrItems);
            this.layoutControlAdd.Controls.Add(this.checkHideZeroMutexModifiers);
            this.layoutControlAdd.Controls.Add(this.checkEditOrderIfFullPrepay);
            this.layoutControlAdd.Controls.Add(this.checkClosePersonalSessionWithOrdersAllowed);
            this.layoutControlAdd.Controls.Add(this.cbFractionalProductAmountMode);
            this.layoutControlAdd.Controls.Add(this.checkEnableThroughInput);
            this.layoutControlAdd.Controls.Add(this.checkUseStopListForGroup);
            this.layoutControlAdd.Controls.Add(this.checkNeverConfirmPermission);
            this.layoutControlAdd.Controls.Add(this.cbDisplayWaiterRevenueByDishes);
            this.layoutControlAdd.Controls.Add(this.checkUseCashDrawersMapping);
            this.layoutControlAdd.Controls.Add(this.labelControl9);
            this.layoutControlAdd.Controls.Add(this.textEditCountryCode);
            this.layoutControlAdd.Controls.Add(this.textLoginScreenText);
            this.layoutControlAdd.Controls.Add(this.textMinChequeSum);
            this.layoutControlAdd.Controls.Add(this.textEncashmentWarningSum);
            this.layoutControlAdd.Controls.Add(this.checkEditResetOrdersCounterAfterCafeSessionClose);
            this.layoutControlAdd.Controls.Add(this.checkEncashmentWarningSum);
            this.layoutControlAdd.Controls.Add(this.timeReservePreparedTimeMinutes);
            this.layoutControlAdd.Controls.Add(this.timeAutoServicePrintDelay);
            this.layoutControlAdd.Controls.Add(this.timeDefaultReserveStart);
            this.layoutControlAdd.Controls.Add(this.textMaxChequeSum);
            this.layoutControlAdd.Controls.Add(this.spinPrefixBarcodeWeightGoods);
            this.layoutControlAdd.Controls.Add(this.checkMaxChequeSum);
            this.layoutControlAdd.Controls.Add(this.checkShouldPrintServiceChequeOnOrderStorno);
            this.layoutControlAdd.Controls.Add(this.spinPrefixBarcodePieceGoods);
            this.layoutControlAdd.Controls.Add(this.spinPrefixBarcodeServiceCheques);
            this.layoutControlAdd.Controls.Add(this.textPrepayTaxCategory);
            this.layoutControlAdd.Controls.Add(this.cbPrepayItemCategory);
            this.layoutControlAdd.Controls.Add(this.cbPaymentItemCategory);
            this.layoutControlAdd.Controls.Add(this.cbActionAfterPrint);
            this.layoutControlAdd.Controls.Add(this.cbActionAfterPrecheque);
            this.layoutControlAdd.Controls.Add(this.spinEditMinilmalPinLength);
            this.layoutControlAdd.Controls.Add(this.edtInitialGuestCount);
            this.layoutControlAdd.Controls.Add(this.checkStopListIsStrict);
            this.layoutControlAdd.Controls.Add(this.checkRequirePrepayConfirmation);
            this.layoutControlAdd.Controls.Add(this.checkEditCloseWindowAfterPrepay);
            this.layoutControlAdd.Controls.Add(this.cbOrderTypeFillRequirements);
            this.layoutControlAdd.Controls.Add(this.cbInputRequisites);
            this.layoutControlAdd.Controls.Add(this.checkEditPrintVatInvoice);
            this.layoutControlAdd.Controls.Add(this.cbVatInvoiceNumberCounterResetPeriod);
            this.layoutControlAdd.Controls.Add(this.checkDoNotAuthorizeBillCancellation);
            this.layoutControlAdd.Controls.Add(this.checkEditDisplayRelativeNumberOfModifiers);
            this.layoutControlAdd.Controls.Add(this.cbMaxProductOpenPrice);
            this.layoutControlAdd.Controls.Add(this.textMaxProductOpenPrice);
            this.layoutControlAdd.Controls.Add(this.textMinProductOpenPrice);
            this.layoutControlAdd.Name = "layoutControlAdd";
            this.layoutControlAdd.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(533, 88, 768, 697);
            this.layoutControlAdd.Root = this.layoutControlGroupAdd;
            resources.ApplyResources(this.checkPreventOrderEditAfterBill, "checkPreventOrderEditAfterBill");
            this.checkPreventOrderEditAfterBill.Name = "checkPreventOrderEditAfterBill";
            this.checkPreventOrderEditAfterBill.Properties.Caption = resources.GetString("checkPreventOrderEditAfterBill.Properties.Caption");
            this.checkPreventOrderEditAfterBill.StyleController = this.layoutControlAdd;
            this.checkPreventOrderEditAfterBill.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.checkAllowChangePaymentTypeForPartialRefund, "checkAllowChangePaymentTypeForPartialRefund");
            this.checkAllowChangePaymentTypeForPartialRefund.Name = "checkAllowChangePaymentTypeForPartialRefund";
            this.checkAllowChangePaymentTypeForPartialRefund.Properties.Caption = resources.GetString("checkAllowChangePaymentTypeForPartialRefund.Properties.Caption");
            this.checkAllowChangePaymentTypeForPartialRefund.StyleController = this.layoutControlAdd;
            this.checkAllowChangePaymentTypeForPartialRefund.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.cbActionAfterPayment, "cbActionAfterPayment");
            this.cbActionAfterPayment.Name = "cbActionAfterPayment";
            this.cbActionAfterPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbActionAfterPayment.Properties.Buttons"))))});
            this.cbActionAfterPayment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbActionAfterPayment.StyleController = this.layoutControlAdd;
            this.cbActionAfterPayment.SelectedIndexChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.checkEditUseForeignNameForMenuAndBills, "checkEditUseForeignNameForMenuAndBills");
            this.checkEditUseForeignNameForMenuAndBills.Name = "checkEditUseForeignNameForMenuAndBills";
            this.checkEditUseForeignNameForMenuAndBills.Properties.Caption = resources.GetString("checkEditUseForeignNameForMenuAndBills.Properties.Caption");
            this.checkEditUseForeignNameForMenuAndBills.StyleController = this.layoutControlAdd;
            this.checkEditUseForeignNameForMenuAndBills.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.timeEditKitchenPrintDelay, "timeEditKitchenPrintDelay");
            this.timeEditKitchenPrintDelay.Name = "timeEditKitchenPrintDelay";
            this.timeEditKitchenPrintDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEditKitchenPrintDelay.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.timeEditKitchenPrintDelay.Properties.Mask.EditMask = resources.GetString("timeEditKitchenPrintDelay.Properties.Mask.EditMask");
            this.timeEditKitchenPrintDelay.StyleController = this.layoutControlAdd;
            this.timeEditKitchenPrintDelay.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.coursesNamesSettingsControl, "coursesNamesSettingsControl");
            this.coursesNamesSettingsControl.Name = "coursesNamesSettingsControl";
            this.coursesNamesSettingsControl.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.customerSettingsCtrl, "customerSettingsCtrl");
            this.customerSettingsCtrl.Name = "customerSettingsCtrl";
            this.customerSettingsCtrl.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.checkShouldPrintServiceChequeOnPayInPayOut, "checkShouldPrintServiceChequeOnPayInPayOut");
            this.checkShouldPrintServiceChequeOnPayInPayOut.Name = "checkShouldPrintServiceChequeOnPayInPayOut";
            this.checkShouldPrintServiceChequeOnPayInPayOut.Properties.Caption = resources.GetString("checkShouldPrintServiceChequeOnPayInPayOut.Properties.Caption");
            this.checkShouldPrintServiceChequeOnPayInPayOut.StyleController = this.layoutControlAdd;
            this.checkShouldPrintServiceChequeOnPayInPayOut.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.checkShouldPrintServiceChequeOnOrderChangeTableOrItems, "checkShouldPrintServiceChequeOnOrderChangeTableOrItems");
            this.checkShouldPrintServiceChequeOnOrderChangeTableOrItems.Name = "checkShouldPrintServiceChequeOnOrderChangeTableOrItems";
            this.checkShouldPrintServiceChequeOnOrderChangeTableOrItems.Properties.Caption = resources.GetString("checkShouldPrintServiceChequeOnOrderChangeTableOrItems.Properties.Caption");
            this.checkShouldPrintServiceChequeOnOrderChangeTableOrItems.StyleController = this.layoutControlAdd;
            this.checkShouldPrintServiceChequeOnOrderChangeTableOrItems.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            this.infoProvider.SetError(this.checkHideZeroMutexModifiers, "HelperMessageStub");
            this.infoProvider.SetErrorType(this.checkHideZeroMutexModifiers, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information);
            resources.ApplyResources(this.checkHideZeroMutexModifiers, "checkHideZeroMutexModifiers");
            this.checkHideZeroMutexModifiers.Name = "checkHideZeroMutexModifiers";
            this.checkHideZeroMutexModifiers.Properties.Caption = resources.GetString("checkHideZeroMutexModifiers.Properties.Caption");
            this.checkHideZeroMutexModifiers.StyleController = this.layoutControlAdd;
            this.checkHideZeroMutexModifiers.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.checkEditOrderIfFullPrepay, "checkEditOrderIfFullPrepay");
            this.checkEditOrderIfFullPrepay.Name = "checkEditOrderIfFullPrepay";
            this.checkEditOrderIfFullPrepay.Properties.Caption = resources.GetString("checkEditOrderIfFullPrepay.Properties.Caption");
            this.checkEditOrderIfFullPrepay.StyleController = this.layoutControlAdd;
            this.checkEditOrderIfFullPrepay.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.checkClosePersonalSessionWithOrdersAllowed, "checkClosePersonalSessionWithOrdersAllowed");
            this.checkClosePersonalSessionWithOrdersAllowed.Name = "checkClosePersonalSessionWithOrdersAllowed";
            this.checkClosePersonalSessionWithOrdersAllowed.Properties.Caption = resources.GetString("checkClosePersonalSessionWithOrdersAllowed.Properties.Caption");
            this.checkClosePersonalSessionWithOrdersAllowed.StyleController = this.layoutControlAdd;
            this.checkClosePersonalSessionWithOrdersAllowed.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.cbFractionalProductAmountMode, "cbFractionalProductAmountMode");
            this.cbFractionalProductAmountMode.Name = "cbFractionalProductAmountMode";
            this.cbFractionalProductAmountMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbFractionalProductAmountMode.Properties.Buttons"))))});
            this.cbFractionalProductAmountMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbFractionalProductAmountMode.StyleController = this.layoutControlAdd;
            this.cbFractionalProductAmountMode.SelectedIndexChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.checkEnableThroughInput, "checkEnableThroughInput");
            this.checkEnableThroughInput.Name = "checkEnableThroughInput";
            this.checkEnableThroughInput.Properties.Caption = resources.GetString("checkEnableThroughInput.Properties.Caption");
            this.checkEnableThroughInput.StyleController = this.layoutControlAdd;
            this.checkEnableThroughInput.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.checkUseStopListForGroup, "checkUseStopListForGroup");
            this.checkUseStopListForGroup.Name = "checkUseStopListForGroup";
            this.checkUseStopListForGroup.Properties.Caption = resources.GetString("checkUseStopListForGroup.Properties.Caption");
            this.checkUseStopListForGroup.StyleController = this.layoutControlAdd;
            this.checkUseStopListForGroup.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            this.checkUseStopListForGroup.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.checkUseStopListForGroup_EditValueChanging);
            this.infoProvider.SetError(this.checkNeverConfirmPermission, "HelperMessageStub");
            this.infoProvider.SetErrorType(this.checkNeverConfirmPermission, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information);
            resources.ApplyResources(this.checkNeverConfirmPermission, "checkNeverConfirmPermission");
            this.checkNeverConfirmPermission.Name = "checkNeverConfirmPermission";
            this.checkNeverConfirmPermission.Properties.Caption = resources.GetString("checkNeverConfirmPermission.Properties.Caption");
            this.checkNeverConfirmPermission.StyleController = this.layoutControlAdd;
            this.checkNeverConfirmPermission.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.cbDisplayWaiterRevenueByDishes, "cbDisplayWaiterRevenueByDishes");
            this.cbDisplayWaiterRevenueByDishes.Name = "cbDisplayWaiterRevenueByDishes";
            this.cbDisplayWaiterRevenueByDishes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbDisplayWaiterRevenueByDishes.Properties.Buttons"))))});
            this.cbDisplayWaiterRevenueByDishes.Properties.Items.AddRange(new object[] {
            resources.GetString("cbDisplayWaiterRevenueByDishes.Properties.Items"),
            resources.GetString("cbDisplayWaiterRevenueByDishes.Properties.Items1")});
            this.cbDisplayWaiterRevenueByDishes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbDisplayWaiterRevenueByDishes.StyleController = this.layoutControlAdd;
            this.cbDisplayWaiterRevenueByDishes.SelectedIndexChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.checkUseCashDrawersMapping, "checkUseCashDrawersMapping");
            this.checkUseCashDrawersMapping.Name = "checkUseCashDrawersMapping";
            this.checkUseCashDrawersMapping.Properties.Caption = resources.GetString("checkUseCashDrawersMapping.Properties.Caption");
            this.checkUseCashDrawersMapping.StyleController = this.layoutControlAdd;
            this.checkUseCashDrawersMapping.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            this.labelControl9.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl9.Appearance.Font")));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.StyleController = this.layoutControlAdd;
            this.textEditCountryCode.AllowDrop = true;
            resources.ApplyResources(this.textEditCountryCode, "textEditCountryCode");
            this.textEditCountryCode.Name = "textEditCountryCode";
            this.textEditCountryCode.Properties.Mask.EditMask = resources.GetString("textEditCountryCode.Properties.Mask.EditMask");
            this.textEditCountryCode.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditCountryCode.Properties.Mask.MaskType")));
            this.textEditCountryCode.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditCountryCode.Properties.Mask.SaveLiteral")));
            this.textEditCountryCode.StyleController = this.layoutControlAdd;
            this.textEditCountryCode.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            this.textLoginScreenText.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textLoginScreenText, "textLoginScreenText");
            this.textLoginScreenText.Name = "textLoginScreenText";
            this.textLoginScreenText.Properties.AllowNegativNumber = false;
            this.textLoginScreenText.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textLoginScreenText.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textLoginScreenText.Properties.Appearance.BackColor")));
            this.textLoginScreenText.Properties.Appearance.Options.UseBackColor = true;
            this.textLoginScreenText.Properties.Appearance.Options.UseFont = true;
            this.textLoginScreenText.Properties.MaxDecimalValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.textLoginScreenText.Properties.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textLoginScreenText.StyleController = this.layoutControlAdd;
            this.textLoginScreenText.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            this.textMinChequeSum.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textMinChequeSum, "textMinChequeSum");
            this.textMinChequeSum.Name = "textMinChequeSum";
            this.textMinChequeSum.Properties.AllowNegativNumber = false;
            this.textMinChequeSum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textMinChequeSum.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textMinChequeSum.Properties.Appearance.BackColor")));
            this.textMinChequeSum.Properties.Appearance.Options.UseBackColor = true;
            this.textMinChequeSum.Properties.Appearance.Options.UseFont = true;
            this.textMinChequeSum.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
            this.textMinChequeSum.Properties.DisplayFormat.FormatString = "n2";
            this.textMinChequeSum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textMinChequeSum.Properties.EditFormat.FormatString = "n2";
            this.textMinChequeSum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textMinChequeSum.Properties.Mask.EditMask = resources.GetString("textMinChequeSum.Properties.Mask.EditMask");
            this.textMinChequeSum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textMinChequeSum.Properties.Mask.MaskType")));
            this.textMinChequeSum.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textMinChequeSum.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textMinChequeSum.Properties.MaxDecimalValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.textMinChequeSum.Properties.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textMinChequeSum.StyleController = this.layoutControlAdd;
            this.textMinChequeSum.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            this.textEncashmentWarningSum.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textEncashmentWarningSum, "textEncashmentWarningSum");
            this.textEncashmentWarningSum.Name = "textEncashmentWarningSum";
            this.textEncashmentWarningSum.Properties.AllowNegativNumber = false;
            this.textEncashmentWarningSum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEncashmentWarningSum.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEncashmentWarningSum.Properties.Appearance.BackColor")));
            this.textEncashmentWarningSum.Properties.Appearance.Options.UseBackColor = true;
            this.textEncashmentWarningSum.Properties.Appearance.Options.UseFont = true;
            this.textEncashmentWarningSum.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
            this.textEncashmentWarningSum.Properties.DisplayFormat.FormatString = "n2";
            this.textEncashmentWarningSum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEncashmentWarningSum.Properties.EditFormat.FormatString = "n2";
            this.textEncashmentWarningSum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEncashmentWarningSum.Properties.Mask.EditMask = resources.GetString("textEncashmentWarningSum.Properties.Mask.EditMask");
            this.textEncashmentWarningSum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEncashmentWarningSum.Properties.Mask.MaskType")));
            this.textEncashmentWarningSum.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEncashmentWarningSum.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEncashmentWarningSum.Properties.MaxDecimalValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.textEncashmentWarningSum.Properties.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEncashmentWarningSum.StyleController = this.layoutControlAdd;
            this.textEncashmentWarningSum.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.checkEditResetOrdersCounterAfterCafeSessionClose, "checkEditResetOrdersCounterAfterCafeSessionClose");
            this.checkEditResetOrdersCounterAfterCafeSessionClose.Name = "checkEditResetOrdersCounterAfterCafeSessionClose";
            this.checkEditResetOrdersCounterAfterCafeSessionClose.Properties.Caption = resources.GetString("checkEditResetOrdersCounterAfterCafeSessionClose.Properties.Caption");
            this.checkEditResetOrdersCounterAfterCafeSessionClose.StyleController = this.layoutControlAdd;
            this.checkEditResetOrdersCounterAfterCafeSessionClose.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.checkEncashmentWarningSum, "checkEncashmentWarningSum");
            this.checkEncashmentWarningSum.Name = "checkEncashmentWarningSum";
            this.checkEncashmentWarningSum.Properties.Caption = resources.GetString("checkEncashmentWarningSum.Properties.Caption");
            this.checkEncashmentWarningSum.StyleController = this.layoutControlAdd;
            this.checkEncashmentWarningSum.CheckedChanged += new System.EventHandler(this.checkEncashmentWarningSum_CheckedChanged);
            resources.ApplyResources(this.timeReservePreparedTimeMinutes, "timeReservePreparedTimeMinutes");
            this.timeReservePreparedTimeMinutes.Name = "timeReservePreparedTimeMinutes";
            this.timeReservePreparedTimeMinutes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeReservePreparedTimeMinutes.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.timeReservePreparedTimeMinutes.Properties.Mask.EditMask = resources.GetString("timeReservePreparedTimeMinutes.Properties.Mask.EditMask");
            this.timeReservePreparedTimeMinutes.StyleController = this.layoutControlAdd;
            this.timeReservePreparedTimeMinutes.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.timeAutoServicePrintDelay, "timeAutoServicePrintDelay");
            this.timeAutoServicePrintDelay.Name = "timeAutoServicePrintDelay";
            this.timeAutoServicePrintDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeAutoServicePrintDelay.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.timeAutoServicePrintDelay.Properties.Mask.EditMask = resources.GetString("timeAutoServicePrintDelay.Properties.Mask.EditMask");
            this.timeAutoServicePrintDelay.StyleController = this.layoutControlAdd;
            this.timeAutoServicePrintDelay.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.timeDefaultReserveStart, "timeDefaultReserveStart");
            this.timeDefaultReserveStart.Name = "timeDefaultReserveStart";
            this.timeDefaultReserveStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeDefaultReserveStart.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.timeDefaultReserveStart.Properties.Mask.EditMask = resources.GetString("timeDefaultReserveStart.Properties.Mask.EditMask");
            this.timeDefaultReserveStart.StyleController = this.layoutControlAdd;
            this.timeDefaultReserveStart.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            this.textMaxChequeSum.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textMaxChequeSum, "textMaxChequeSum");
            this.textMaxChequeSum.Name = "textMaxChequeSum";
            this.textMaxChequeSum.Properties.AllowNegativNumber = false;
            this.textMaxChequeSum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textMaxChequeSum.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textMaxChequeSum.Properties.Appearance.BackColor")));
            this.textMaxChequeSum.Properties.Appearance.Options.UseBackColor = true;
            this.textMaxChequeSum.Properties.Appearance.Options.UseFont = true;
            this.textMaxChequeSum.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
            this.textMaxChequeSum.Properties.DisplayFormat.FormatString = "n2";
            this.textMaxChequeSum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textMaxChequeSum.Properties.EditFormat.FormatString = "n2";
            this.textMaxChequeSum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textMaxChequeSum.Properties.Mask.EditMask = resources.GetString("textMaxChequeSum.Properties.Mask.EditMask");
            this.textMaxChequeSum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textMaxChequeSum.Properties.Mask.MaskType")));
            this.textMaxChequeSum.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textMaxChequeSum.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textMaxChequeSum.Properties.MaxDecimalValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.textMaxChequeSum.Properties.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textMaxChequeSum.StyleController = this.layoutControlAdd;
            this.textMaxChequeSum.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.spinPrefixBarcodeWeightGoods, "spinPrefixBarcodeWeightGoods");
            this.spinPrefixBarcodeWeightGoods.Name = "spinPrefixBarcodeWeightGoods";
            this.spinPrefixBarcodeWeightGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinPrefixBarcodeWeightGoods.Properties.IsFloatValue = false;
            this.spinPrefixBarcodeWeightGoods.Properties.Mask.EditMask = resources.GetString("spinPrefixBarcodeWeightGoods.Properties.Mask.EditMask");
            this.spinPrefixBarcodeWeightGoods.Properties.MaxValue = new decimal(new int[] {
            29,
            0,
            0,
            0});
            this.spinPrefixBarcodeWeightGoods.Properties.MinValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinPrefixBarcodeWeightGoods.StyleController = this.layoutControlAdd;
            this.spinPrefixBarcodeWeightGoods.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.checkMaxChequeSum, "checkMaxChequeSum");
            this.checkMaxChequeSum.Name = "checkMaxChequeSum";
            this.checkMaxChequeSum.Properties.Caption = resources.GetString("checkMaxChequeSum.Properties.Caption");
            this.checkMaxChequeSum.StyleController = this.layoutControlAdd;
            this.checkMaxChequeSum.CheckedChanged += new System.EventHandler(this.checkMaxChequeSum_CheckedChanged);
            resources.ApplyResources(this.checkShouldPrintServiceChequeOnOrderStorno, "checkShouldPrintServiceChequeOnOrderStorno");
            this.checkShouldPrintServiceChequeOnOrderStorno.Name = "checkShouldPrintServiceChequeOnOrderStorno";
            this.checkShouldPrintServiceChequeOnOrderStorno.Properties.Caption = resources.GetString("checkShouldPrintServiceChequeOnOrderStorno.Properties.Caption");
            this.checkShouldPrintServiceChequeOnOrderStorno.StyleController = this.layoutControlAdd;
            this.checkShouldPrintServiceChequeOnOrderStorno.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.spinPrefixBarcodePieceGoods, "spinPrefixBarcodePieceGoods");
            this.spinPrefixBarcodePieceGoods.Name = "spinPrefixBarcodePieceGoods";
            this.spinPrefixBarcodePieceGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinPrefixBarcodePieceGoods.Properties.IsFloatValue = false;
            this.spinPrefixBarcodePieceGoods.Properties.Mask.EditMask = resources.GetString("spinPrefixBarcodePieceGoods.Properties.Mask.EditMask");
            this.spinPrefixBarcodePieceGoods.Properties.MaxValue = new decimal(new int[] {
            29,
            0,
            0,
            0});
            this.spinPrefixBarcodePieceGoods.Properties.MinValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinPrefixBarcodePieceGoods.StyleController = this.layoutControlAdd;
            this.spinPrefixBarcodePieceGoods.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.spinPrefixBarcodeServiceCheques, "spinPrefixBarcodeServiceCheques");
            this.spinPrefixBarcodeServiceCheques.Name = "spinPrefixBarcodeServiceCheques";
            this.spinPrefixBarcodeServiceCheques.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinPrefixBarcodeServiceCheques.Properties.IsFloatValue = false;
            this.spinPrefixBarcodeServiceCheques.Properties.Mask.EditMask = resources.GetString("spinPrefixBarcodeServiceCheques.Properties.Mask.EditMask");
            this.spinPrefixBarcodeServiceCheques.Properties.MaxValue = new decimal(new int[] {
            29,
            0,
            0,
            0});
            this.spinPrefixBarcodeServiceCheques.Properties.MinValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinPrefixBarcodeServiceCheques.StyleController = this.layoutControlAdd;
            this.spinPrefixBarcodeServiceCheques.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.textPrepayTaxCategory, "textPrepayTaxCategory");
            this.textPrepayTaxCategory.EnterMoveNextControl = true;
            this.textPrepayTaxCategory.Name = "textPrepayTaxCategory";
            this.textPrepayTaxCategory.Properties.AddIfNotExists = false;
            this.textPrepayTaxCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textPrepayTaxCategory.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textPrepayTaxCategory.Properties.Appearance.BackColor")));
            this.textPrepayTaxCategory.Properties.Appearance.Options.UseBackColor = true;
            this.textPrepayTaxCategory.Properties.Appearance.Options.UseFont = true;
            this.textPrepayTaxCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("textPrepayTaxCategory.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("textPrepayTaxCategory.Properties.Buttons1"))), resources.GetString("textPrepayTaxCategory.Properties.Buttons2"), ((int)(resources.GetObject("textPrepayTaxCategory.Properties.Buttons3"))), ((bool)(resources.GetObject("textPrepayTaxCategory.Properties.Buttons4"))), ((bool)(resources.GetObject("textPrepayTaxCategory.Properties.Buttons5"))), ((bool)(resources.GetObject("textPrepayTaxCategory.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("textPrepayTaxCategory.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("textPrepayTaxCategory.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("textPrepayTaxCategory.Properties.Buttons9"), resources.GetObject("textPrepayTaxCategory.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("textPrepayTaxCategory.Properties.Buttons11"))), ((bool)(resources.GetObject("textPrepayTaxCategory.Properties.Buttons12"))))});
            this.textPrepayTaxCategory.Properties.CurrentObject = 0M;
            this.textPrepayTaxCategory.Properties.DataModel = null;
            this.textPrepayTaxCategory.Properties.ExactNameDeletedITemsShow = true;
            this.textPrepayTaxCategory.Properties.FirstColumnWidth = 20;
            this.textPrepayTaxCategory.Properties.NullText = resources.GetString("textPrepayTaxCategory.Properties.NullText");
            this.textPrepayTaxCategory.Properties.ShowAddButton = false;
            this.textPrepayTaxCategory.Properties.ShowClearButton = true;
            this.textPrepayTaxCategory.Properties.ShowEditButton = false;
            this.textPrepayTaxCategory.Properties.SortData = true;
            this.textPrepayTaxCategory.StyleController = this.layoutControlAdd;
            this.textPrepayTaxCategory.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.cbPrepayItemCategory, "cbPrepayItemCategory");
            this.cbPrepayItemCategory.Name = "cbPrepayItemCategory";
            this.cbPrepayItemCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbPrepayItemCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbPrepayItemCategory.Properties.Buttons"))))});
            this.cbPrepayItemCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbPrepayItemCategory.Properties.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            this.cbPrepayItemCategory.StyleController = this.layoutControlAdd;
            resources.ApplyResources(this.cbPaymentItemCategory, "cbPaymentItemCategory");
            this.cbPaymentItemCategory.Name = "cbPaymentItemCategory";
            this.cbPaymentItemCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbPaymentItemCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbPaymentItemCategory.Properties.Buttons"))))});
            this.cbPaymentItemCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbPaymentItemCategory.Properties.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            this.cbPaymentItemCategory.StyleController = this.layoutControlAdd;
            resources.ApplyResources(this.cbActionAfterPrint, "cbActionAfterPrint");
            this.cbActionAfterPrint.Name = "cbActionAfterPrint";
            this.cbActionAfterPrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbActionAfterPrint.Properties.Buttons"))))});
            this.cbActionAfterPrint.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbActionAfterPrint.StyleController = this.layoutControlAdd;
            this.cbActionAfterPrint.SelectedIndexChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.cbActionAfterPrecheque, "cbActionAfterPrecheque");
            this.cbActionAfterPrecheque.Name = "cbActionAfterPrecheque";
            this.cbActionAfterPrecheque.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbActionAfterPrecheque.Properties.Buttons"))))});
            this.cbActionAfterPrecheque.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbActionAfterPrecheque.StyleController = this.layoutControlAdd;
            this.cbActionAfterPrecheque.SelectedIndexChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.spinEditMinilmalPinLength, "spinEditMinilmalPinLength");
            this.spinEditMinilmalPinLength.Name = "spinEditMinilmalPinLength";
            this.spinEditMinilmalPinLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMinilmalPinLength.Properties.IsFloatValue = false;
            this.spinEditMinilmalPinLength.Properties.Mask.EditMask = resources.GetString("spinEditMinilmalPinLength.Properties.Mask.EditMask");
            this.spinEditMinilmalPinLength.Properties.MaxValue = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.spinEditMinilmalPinLength.Properties.MinValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditMinilmalPinLength.StyleController = this.layoutControlAdd;
            this.spinEditMinilmalPinLength.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.edtInitialGuestCount, "edtInitialGuestCount");
            this.edtInitialGuestCount.Name = "edtInitialGuestCount";
            this.edtInitialGuestCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtInitialGuestCount.Properties.IsFloatValue = false;
            this.edtInitialGuestCount.Properties.Mask.EditMask = resources.GetString("edtInitialGuestCount.Properties.Mask.EditMask");
            this.edtInitialGuestCount.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.edtInitialGuestCount.StyleController = this.layoutControlAdd;
            this.edtInitialGuestCount.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.checkStopListIsStrict, "checkStopListIsStrict");
            this.checkStopListIsStrict.Name = "checkStopListIsStrict";
            this.checkStopListIsStrict.Properties.Caption = resources.GetString("checkStopListIsStrict.Properties.Caption");
            this.checkStopListIsStrict.StyleController = this.layoutControlAdd;
            this.checkStopListIsStrict.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.checkRequirePrepayConfirmation, "checkRequirePrepayConfirmation");
            this.checkRequirePrepayConfirmation.Name = "checkRequirePrepayConfirmation";
            this.checkRequirePrepayConfirmation.Properties.Caption = resources.GetString("checkRequirePrepayConfirmation.Properties.Caption");
            this.checkRequirePrepayConfirmation.StyleController = this.layoutControlAdd;
            this.checkRequirePrepayConfirmation.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.checkEditCloseWindowAfterPrepay, "checkEditCloseWindowAfterPrepay");
            this.checkEditCloseWindowAfterPrepay.Name = "checkEditCloseWindowAfterPrepay";
            this.checkEditCloseWindowAfterPrepay.Properties.Caption = resources.GetString("checkEditCloseWindowAfterPrepay.Properties.Caption");
            this.checkEditCloseWindowAfterPrepay.StyleController = this.layoutControlAdd;
            this.checkEditCloseWindowAfterPrepay.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.cbOrderTypeFillRequirements, "cbOrderTypeFillRequirements");
            this.cbOrderTypeFillRequirements.Name = "cbOrderTypeFillRequirements";
            this.cbOrderTypeFillRequirements.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbOrderTypeFillRequirements.Properties.Buttons"))))});
            this.cbOrderTypeFillRequirements.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbOrderTypeFillRequirements.StyleController = this.layoutControlAdd;
            this.cbOrderTypeFillRequirements.SelectedIndexChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.cbInputRequisites, "cbInputRequisites");
            this.cbInputRequisites.Name = "cbInputRequisites";
            this.cbInputRequisites.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbInputRequisites.Properties.Buttons"))))});
            this.cbInputRequisites.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbInputRequisites.StyleController = this.layoutControlAdd;
            this.cbInputRequisites.SelectedIndexChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.checkEditPrintVatInvoice, "checkEditPrintVatInvoice");
            this.checkEditPrintVatInvoice.Name = "checkEditPrintVatInvoice";
            this.checkEditPrintVatInvoice.Properties.Caption = resources.GetString("checkEditPrintVatInvoice.Properties.Caption");
            this.checkEditPrintVatInvoice.StyleController = this.layoutControlAdd;
            this.checkEditPrintVatInvoice.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.cbVatInvoiceNumberCounterResetPeriod, "cbVatInvoiceNumberCounterResetPeriod");
            this.cbVatInvoiceNumberCounterResetPeriod.Name = "cbVatInvoiceNumberCounterResetPeriod";
            this.cbVatInvoiceNumberCounterResetPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbVatInvoiceNumberCounterResetPeriod.Properties.Buttons"))))});
            this.cbVatInvoiceNumberCounterResetPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbVatInvoiceNumberCounterResetPeriod.StyleController = this.layoutControlAdd;
            this.cbVatInvoiceNumberCounterResetPeriod.SelectedIndexChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.checkDoNotAuthorizeBillCancellation, "checkDoNotAuthorizeBillCancellation");
            this.checkDoNotAuthorizeBillCancellation.Name = "checkDoNotAuthorizeBillCancellation";
            this.checkDoNotAuthorizeBillCancellation.Properties.Caption = resources.GetString("checkDoNotAuthorizeBillCancellation.Properties.Caption");
            this.checkDoNotAuthorizeBillCancellation.StyleController = this.layoutControlAdd;
            this.checkDoNotAuthorizeBillCancellation.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            resources.ApplyResources(this.checkEditDisplayRelativeNumberOfModifiers, "checkEditDisplayRelativeNumberOfModifiers");
            this.checkEditDisplayRelativeNumberOfModifiers.Name = "checkEditDisplayRelativeNumberOfModifiers";
        }
    }
}
