/*
 * Edits one restaurant section in a property page, keeping dependent controls enabled or disabled
 * as options change and passing each edit to SetChanged. UpdateModelByUi copies the control values
 * back onto Section, and SaveChanges then saves through SectionModel before the base page. The
 * order type, store and price category combos each have a leading null item meaning "none". Their
 * second button switches between Plus (create) and Ellipsis (edit), and it opens a dialog whose
 * result is used to refill or reselect the combo. Validation errors are routed by error code to a
 * tab and a control to focus, and the cooking scenario grid blocks editing of certain cells per
 * row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.MenuManagement.PriceCategories;
using Brarovo.UI.MenuManagement.PriceCategoriesManager;
using Brarovo.UI.Validation;

namespace Brarovo.Configuration
{
    public sealed partial class RestorauntSectionPropertyPage : RmsPropertyPage, IValidatableUI
    {
        /// <summary>
        /// Rebuilds the order type combo from scratch. Candidates are non-deleted types with COMMON
        /// service type that the section's group does not exclude. defaultOrderType is added even
        /// if it fails that filter, so a type that was just created or is already stored stays
        /// selectable, and the HashSet drops the duplicate when it already passed.
        /// </summary>
        private void UpdateOrderTypes(OrderType defaultOrderType)
        {
            // Clearing first keeps repeated calls from appending a second copy of every item.
            cbOrderType.Properties.Items.Clear();
            // The null item lands at index 0 and is the fallback selection when defaultOrderType
            // is null or never matched.
            var selectedIndex = cbOrderType.Properties.Items.Add(new OrderTypeItem(null));
            var orderTypes = EntityManager.INSTANCE.GetAllNotDeleted<OrderType>()
                .Where(o => o.OrderServiceType == OrderServiceType.COMMON && !Section.Group.ExcludedOrderTypes.Contains(o))
                .ToHashSet();
            if (defaultOrderType != null)
            {
                orderTypes.Add(defaultOrderType);
            }
            // Items are added in local name order. Example: with types A, B, C and default B, the
            // list is null, A, B, C and selectedIndex ends at 2.
            foreach (var orderType in orderTypes.OrderByNameLocal())
            {
                var index = cbOrderType.Properties.Items.Add(new OrderTypeItem(orderType));
                if (orderType.Equals(defaultOrderType))
                {
                    selectedIndex = index;
                }
            }
            cbOrderType.SelectedIndex = selectedIndex;
        }

        /// <summary>
        /// The combo value is compared as an object reference against ChequeReceiveType.EMAIL; the
        /// email field is editable only when that comparison holds.
        /// </summary>
        private void UpdateChequeEmailEnabled()
        {
            chequeEmail.Enabled = comboBoxChequeOptions.EditValue == (object)ChequeReceiveType.EMAIL;
        }

        /// <summary>
        /// Only the enabled state changes; the values of these controls are kept and are still
        /// written by UpdateModelByUi while disabled.
        /// </summary>
        private void SetKitchenSettingsEnabled(bool isEnabled)
        {
            colorKitchen.Enabled = isEnabled;
            checkIsCookingAutoComplete.Enabled = isEnabled;
            gdKitchenCookingScenario.Enabled = isEnabled;
            adjacentSectionsControl.Enabled = isEnabled;
        }

        /// <summary>
        /// An item whose Device is null counts as no dish printer. UpdateModelByUi reads the
        /// Enabled state set here: a disabled separate-dishes box stores false and a disabled
        /// barcode combo stores NEVER. The second dish printer is still read from its selected
        /// item.
        /// </summary>
        private void SetDishPrinterEnabled()
        {
            var dishPrinterItem = comboDishPrinter.SelectedItem as PrinterDeviceItem;
            var hasDishPrinter = dishPrinterItem != null && dishPrinterItem.Device != null;
            comboBoxPrintKitchenBarcodeType.Enabled = hasDishPrinter;
            // Separating dishes additionally requires UiServiceChequeKind.Value to be false.
            checkSeparateDishesWhenPrinting.Enabled = hasDishPrinter && !UiServiceChequeKind.Value;
            comboSecondDishPrinter.Enabled = hasDishPrinter;
        }

        /// <summary>
        /// Loads delivery terminals through AsyncCallHelper bound to the main form, passing 0 to
        /// the service. When Call returns false, deliveryTerminals keeps whatever it held before.
        /// </summary>
        private void InitializeDeliveryTerminals()
        {
            var call = ServiceClientFactory.DeliveryTerminalService.GetAllDeliveryTerminals(0);
            var helper = new AsyncCallHelper<ICollection<DeliveryTerminal>>(MainFormInstance.MainForm);
            if (helper.Call(call))
            {
                deliveryTerminals = new List<DeliveryTerminal>(helper.Value);
            }
        }

        /// <summary>
        /// Creates the tables editor once; later calls return early, so neither the control nor its
        /// Changed subscription is duplicated. It must have run before UpdateModelByUi, which
        /// dereferences currentTablesEditor.
        /// </summary>
        private void UpdateCurrentTablesEditor()
        {
            if (currentTablesEditor != null)
            {
                return;
            }
            // Anchored left and right at the tab page's width, so it stretches horizontally with
            // the page.
            var tablesEditor = new TableServiceTablesEditor
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                Location = new Point(0, 0),
                Width = tablesTabPage.Width
            };
            tablesEditor.Changed += currentTablesEditor_Changed;
            tablesTabPage.Controls.Add(tablesEditor);
            // In the lite setup the editor and groupControl2 are shown but cannot be edited.
            if (CompanySetup.IsBraratroLite)
            {
                tablesEditor.Enabled = false;
                groupControl2.Enabled = false;
            }
            // Stored only after setup, and this field is what later calls check to skip the work.
            currentTablesEditor = tablesEditor;
        }

        /// <summary>
        /// Forwards edits made inside the tables editor to the page's change tracking.
        /// </summary>
        private void currentTablesEditor_Changed(object sender, EventArgs e)
        {
            SetChanged();
        }

        /// <summary>
        /// Runs before the error message is shown, so the control the error refers to is on the
        /// visible tab. Codes 3 and 5 select the cooking place map tab; every other code, including
        /// ones not listed here, selects the main tab.
        /// </summary>
        public void SetupUiBeforeErrorMessage(ValidationResult validationResult)
        {
            var errorCode = validationResult.ErrorCode;
            if (errorCode == 3 || errorCode == 5)
            {
                xtraTabControl.SelectedTabPage = tabCookingPlaceMap;
                return;
            }
            xtraTabControl.SelectedTabPage = mainTabPage;
        }

        /// <summary>
        /// Runs after the message and relies on the tab chosen before it. Codes 1, 2 and 4 focus
        /// the name, store and email editors; any other code leaves focus where it is.
        /// </summary>
        public void SetupUiAfterErrorMessage(ValidationResult validationResult)
        {
            switch (validationResult.ErrorCode)
            {
                case 1:
                    editName.Focus();
                    break;
                case 2:
                    comboStore.Focus();
                    break;
                case 4:
                    chequeEmail.Focus();
                    break;
            }
        }

        private void editName_EditValueChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        private void chequeEmail_EditValueChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        private void comboBillPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        private void comboDishPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        private void comboSecondDishPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        private void comboReservePrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        /// <summary>
        /// The combo's second button (index 1) becomes Plus for the empty store item and Ellipsis
        /// when a real store is selected. The combo must therefore define at least two buttons.
        /// </summary>
        private void comboStore_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChanged();
            var storeItem = comboStore.SelectedItem as StoreItem;
            if (storeItem != null)
            {
                comboStore.Properties.Buttons[1].Kind = storeItem.Store == null ? ButtonPredefines.Plus : ButtonPredefines.Ellipsis;
            }
        }

        /// <summary>
        /// Both button kinds open the same dialog: a null store means create, otherwise edit. Only
        /// on OK is the combo refreshed through UpdateComboStore with the dialog's store;
        /// cancelling leaves it unchanged.
        /// </summary>
        private void comboStore_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis || e.Button.Kind == ButtonPredefines.Plus)
            {
                var storeItem = comboStore.EditValue as StoreItem;
                var store = storeItem != null ? storeItem.Store : null;
                var dialog = new UpdateOrCreateStore(store);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    UpdateComboStore(dialog.Store);
                }
            }
        }

        private void listBoxTerminals_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            SetChanged();
        }

        private void checkSeparateDishesWhenPrinting_CheckedChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        /// <summary>
        /// Also re-runs SetDishPrinterEnabled, whose separate-dishes rule reads
        /// UiServiceChequeKind.Value.
        /// </summary>
        private void comboBoxSummaryServiceCheque_EditValueChanged(object sender, EventArgs e)
        {
            SetChanged();
            SetDishPrinterEnabled();
        }

        private void checkIncludeInSummaryServiceCheque_CheckedChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        /// <summary>
        /// Writes every control back onto Section. Combo items give null when nothing or the empty
        /// item is selected. Controls whose Enabled flag is checked write a fixed fallback when
        /// disabled. Terminals and adjacent sections are merged: checked entries are added and
        /// unchecked ones removed, while entities not listed are left untouched.
        /// </summary>
        public override void UpdateModelByUi()
        {
            // The name is replaced by a new LocalizableValue built from the editor text.
            Section.Name = new LocalizableValue(editName.Text);
            Section.ChequeReceiveDefaultEmail = chequeEmail.Text;
            var printerItem = comboBillPrinter.SelectedItem as PrinterDeviceItem;
            Section.BillPrinter = printerItem != null ? printerItem.Device : null;
            printerItem = comboReportPrinter.SelectedItem as PrinterDeviceItem;
            Section.ReportPrinter = printerItem != null ? printerItem.Device : null;
            printerItem = comboDishPrinter.SelectedItem as PrinterDeviceItem;
            Section.DishPrinter = printerItem != null ? printerItem.Device : null;
            printerItem = comboSecondDishPrinter.SelectedItem as PrinterDeviceItem;
            Section.SecondDishPrinter = printerItem != null ? printerItem.Device : null;
            printerItem = comboReservePrinter.SelectedItem as PrinterDeviceItem;
            Section.ReservePrinter = printerItem != null ? printerItem.Device : null;
            printerItem = comboBarcodePrinter.SelectedItem as PrinterDeviceItem;
            Section.BarcodePrinter = printerItem != null ? printerItem.Device : null;
            // A disabled checkbox stores false even if it still shows checked.
            Section.SeparateDishesWhenPrinting = checkSeparateDishesWhenPrinting.Enabled && checkSeparateDishesWhenPrinting.Checked;
            Section.PrintKitchenBarcodeType = comboBoxPrintKitchenBarcodeType.Enabled
                ? (PrintKitchenBarcodeType)comboBoxPrintKitchenBarcodeType.EditValue
                : PrintKitchenBarcodeType.NEVER;
            // Stored as true only while the combo is enabled and UiServiceChequeKind.Value is
            // true.
            Section.SummaryServiceCheque = comboBoxSummaryServiceCheque.Enabled && UiServiceChequeKind.Value;
            Section.IncludeInSummaryServiceCheque = checkIncludeInSummaryServiceCheque.Checked;
            Section.ShowCourses = checkEditShowCources.Checked;
            Section.CommodityMarkDelayedScan = checkEditCommodityDelayedScan.Checked;
            Section.MixEnabled = checkEditMixEnabled.Checked;
            Section.OrderItemCommentEnabled = checkOrderItemCommentEnabled.Checked;
            Section.OrderItemCommentInCheque = checkCommentInCheque.Checked;
            Section.PayWithoutPrechequeAllowed = checkPayWithoutPrechequeAllowed.Checked;
            Section.ConfirmPrechequePrint = checkConfirmPrechequePrint.Checked;
            Section.AutoServicePrintOnPay = comboBoxPrintServiceCheque.Enabled
                ? (AutoServicePrintTimeOption)comboBoxPrintServiceCheque.EditValue
                : AutoServicePrintTimeOption.NEVER;
            // When grouping is disabled (courses not shown), GUESTS is stored regardless of the
            // combo's value.
            Section.OrderItemsGrouping = comboBoxChooseOrderItemsGroupingType.Enabled
                ? (OrderItemsGroupingType)comboBoxChooseOrderItemsGroupingType.EditValue
                : OrderItemsGroupingType.GUESTS;
            Section.KeepAdditionalOrder = checkKeepAdditionalOrder.Checked;
            Section.EnterGuestCountInNewOrder = checkEnterGuestNumber.Checked;
            Section.ShowGuestsInOrder = checkShowGuestsInOrder.Checked;
            Section.FiscalChequeBeforeClosing = checkFiscalChequeBeforeClosing.Checked;
            Section.PrintBillWithFiscalChequeBeforeClosing = checkPrintBillWithFiscalChequeBeforeClosing.Checked;
            Section.ShowOrdersForAllTerminals = checkEditShowOrdersForAllTerminals.Checked;
            // These direct casts assume both combos hold values of the target types.
            Section.CookingPlaceSource = (CookingPlaceSource)comboBoxCookingPlaceSource.EditValue;
            Section.ChequeReceiveType = (ChequeReceiveType)comboBoxChequeOptions.EditValue;
            var storeItem = comboStore.SelectedItem as StoreItem;
            Section.DefaultStore = storeItem != null ? storeItem.Store : null;
            var priceCategoryItem = cbPriceCategories.SelectedItem as PriceCategoryItem;
            Section.DefaultPriceCategory = priceCategoryItem != null ? priceCategoryItem.PriceCategory : null;
            var orderTypeItem = cbOrderType.SelectedItem as OrderTypeItem;
            Section.DefaultOrderType = orderTypeItem != null ? orderTypeItem.OrderType : null;
            Section.IsKitchen = checkShowOnKitchenDisplay.Checked;
            Section.KitchenColor = colorKitchen.Color.ToRGBColor();
            Section.CookingAutoComplete = checkIsCookingAutoComplete.Checked;
            // Converts the grid's working records back into the section's scenario form.
            Section.KitchenProductCookingScenario = KitchenCookinScenarioRecord.LoadOut(kitchenCookinScenarioRecords);
            foreach (CheckedListBoxItem item in listBoxTerminals.Items)
            {
                var terminalItem = (TerminalItem)item.Value;
                if (item.CheckState == CheckState.Checked)
                {
                    Section.Terminals.Add(terminalItem.Terminal);
                }
                else
                {
                    Section.Terminals.Remove(terminalItem.Terminal);
                }
            }
            // Checked and Unchecked are tested separately, so an item in any other check state
            // leaves its membership as it was.
            foreach (CheckedListBoxItem item in adjacentSectionsControl.Properties.Items)
            {
                var adjacentSection = (RestaurantSection)item.Value;
                if (item.CheckState == CheckState.Checked)
                {
                    Section.AdjacentSections.Add(adjacentSection);
                }
                if (item.CheckState == CheckState.Unchecked)
                {
                    Section.AdjacentSections.Remove(adjacentSection);
                }
            }
            // Requires the editor created by UpdateCurrentTablesEditor; it is not null-checked
            // here.
            Section.WaiterCanOpenOthersOrders = currentTablesEditor.WaiterCanOpenOthersOrders;
            Section.RoundTablesInSectionSchema = currentTablesEditor.RoundTablesInSectionSchema;
            // The cooking place map and override models push their pending edits onto the entity
            // at this point.
            SectionModel.CookingPlaceMapModel.ApplyChangesToEntity();
            SectionModel.ProductCookingPlaceOverrideModel.ApplyChangesToEntity();
            Section.OrderAlertSettings.TimeSinceOpeningShow = checkEditAlertsTimeSinceOpening.Checked;
            // Spin values are cast to int, which truncates any fraction. For example, 12.7 becomes
            // 12.
            Section.OrderAlertSettings.TimeSinceOpeningThresholdMinutes = (int)spinEditAlertsTimeSinceOpening.Value;
            Section.OrderAlertSettings.LargeTotalSumShow = checkEditAlertsLargeTotalSum.Checked;
            Section.OrderAlertSettings.LargeTotalSumThreshold = (int)spinEditAlertsLargeTotalSum.Value;
            Section.OrderAlertSettings.LongPrechequeShow = checkEditAlertsLongPrecheque.Checked;
            Section.OrderAlertSettings.LongPrechequeThresholdMinutes = (int)spinEditAlertsLongPrecheque.Value;
            Section.OrderAlertSettings.CookingDelayShow = checkEditAlertsCookingDelay.Checked;
            Section.OrderAlertSettings.CookingDelayThresholdMinutes = (int)spinEditAlertsCookingDelay.Value;
            Section.OrderAlertSettings.ServingDelayShow = checkEditAlertsServingDelay.Checked;
            Section.OrderAlertSettings.ServingDelayThresholdMinutes = (int)spinEditAlertsServingDelay.Value;
            Section.OrderAlertSettings.UnattendedTimeShow = checkEditAlertsUnattendedTime.Checked;
            Section.OrderAlertSettings.UnattendedTimeThresholdMinutes = (int)spinEditAlertsUnattendedTime.Value;
        }

        /// <summary>
        /// Because &amp;&amp; short-circuits, base.SaveChanges runs only when SectionModel.Save
        /// returns true.
        /// </summary>
        public override bool SaveChanges()
        {
            return SectionModel.Save(this) && base.SaveChanges();
        }

        private void comboDishPrinter_EditValueChanged(object sender, EventArgs e)
        {
            SetDishPrinterEnabled();
        }

        private void comboBoxChequeOptions_EditValueChanged(object sender, EventArgs e)
        {
            SetChanged();
            UpdateChequeEmailEnabled();
        }

        /// <summary>
        /// Showing courses unlocks the grouping choice; with it off, UpdateModelByUi stores GUESTS.
        /// </summary>
        private void checkEditShowCources_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxChooseOrderItemsGroupingType.Enabled = checkEditShowCources.Checked;
            SetChanged();
        }

        private void checkEditCommodityDelayedScan_CheckedChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        private void checkEditMixEnabled_CheckedChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        private void checkEditShowOrdersForAllTerminals_CheckedChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        /// <summary>
        /// Clears the warning when paying without precheque is off. Otherwise it picks a message
        /// from two facts: whether the group's AllowOverrideFiscalGroup is anything but
        /// UNSPECIFIED, and whether any table in SectionModel.Tables is time-pay. Both true gives
        /// the combined message, then each fact alone gives its own. Example: override set but no
        /// time-pay tables shows the multi-register message.
        /// </summary>
        private void UpdatePayWithoutPrechequeAllowedWarningMessage()
        {
            if (!checkPayWithoutPrechequeAllowed.Checked)
            {
                SetPayWithoutPrechequeAllowedWarningMessage(string.Empty);
                return;
            }
            var hasMultipleFiscalRegisters = Section.Group.AllowOverrideFiscalGroup != FiscalGroupOverrideType.UNSPECIFIED;
            var hasTimePayTables = SectionModel.Tables.Any(t => t.IsTimePayTable);
            // Both flags are already computed, so & here gives the same result as &&.
            if (hasMultipleFiscalRegisters & hasTimePayTables)
            {
                SetPayWithoutPrechequeAllowedWarningMessage(Properties.Resources.PayWithoutPrechequeWarningMessageMultiFRAndHasTimePayTablesAtSection);
                return;
            }
            if (hasTimePayTables)
            {
                SetPayWithoutPrechequeAllowedWarningMessage(Properties.Resources.PayWithoutPrechequeWarningMessageHasTimePayTablesAtSection);
                return;
            }
            if (hasMultipleFiscalRegisters)
            {
                SetPayWithoutPrechequeAllowedWarningMessage(Properties.Resources.PayWithoutPrechequeWarningMessageMultiFR);
                return;
            }
            SetPayWithoutPrechequeAllowedWarningMessage(string.Empty);
        }

        /// <summary>
        /// An empty string clears the indicator. Any other text, even whitespace, is shown as a
        /// warning on the checkbox.
        /// </summary>
        private void SetPayWithoutPrechequeAllowedWarningMessage(string message)
        {
            var hasMessage = message != string.Empty;
            infoProvider.SetError(checkPayWithoutPrechequeAllowed, message, hasMessage ? ErrorType.Warning : ErrorType.None);
        }

        private void checkEditPayWithoutPrechequeAllowed_CheckedChanged(object sender, EventArgs e)
        {
            SetChanged();
            UpdatePayWithoutPrechequeAllowedWarningMessage();
        }

        private void comboBarcodePrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        private void checkConfirmPrechequePrint_CheckedChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        private void comboPrintServiceCheque_OnEditValueChanged(object sender, EventArgs eventArgs)
        {
            SetChanged();
        }

        private void comboBoxChooseOrderItemsGroupingType_OnEditValueChanged(object sender, EventArgs eventArgs)
        {
            SetChanged();
        }

        private void comboBoxPrintKitchenBarcodeType_EditValueChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        /// <summary>
        /// Toggling kitchen display enables or disables the kitchen settings and re-evaluates the
        /// dish printer dependents.
        /// </summary>
        private void checkShowOnKitchenDisplay_CheckedChanged(object sender, EventArgs e)
        {
            SetChanged();
            SetKitchenSettingsEnabled(checkShowOnKitchenDisplay.Checked);
            SetDishPrinterEnabled();
        }

        private void colorKitchen_ColorChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        private void checkOrderItemCommentEnabled_CheckedChanged(object sender, EventArgs e)
        {
            SetChanged();
            UpdateCommentInCheque(checkOrderItemCommentEnabled.Checked);
        }

        private void checkCommentInCheque_CheckedChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        /// <summary>
        /// Disabling also unchecks, and re-enabling does not restore the earlier state. Example:
        /// checked, then disabled, leaves it unchecked; enabling again keeps it unchecked.
        /// </summary>
        private void UpdateCommentInCheque(bool enabled)
        {
            checkCommentInCheque.Enabled = enabled;
            checkCommentInCheque.Checked = checkCommentInCheque.Checked & enabled;
        }

        /// <summary>
        /// Each alert checkbox only enables its threshold spin edit. The threshold is still saved
        /// by UpdateModelByUi while disabled.
        /// </summary>
        private void CheckEditAlertsTimeSinceOpening_CheckedChanged(object sender, EventArgs e)
        {
            SetChanged();
            SetSpinEditAlertsTimeSinceOpeningEnabled(checkEditAlertsTimeSinceOpening.Checked);
        }

        private void SetSpinEditAlertsTimeSinceOpeningEnabled(bool enabled)
        {
            spinEditAlertsTimeSinceOpening.Enabled = enabled;
        }

        /// <summary>
        /// Shared by the alert threshold spin edits; a value change only marks the page changed.
        /// </summary>
        private void SpinEditAlerts_ValueChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        private void CheckEditAlertsLargeTotalSum_CheckedChanged(object sender, EventArgs e)
        {
            SetChanged();
            SetSpinEditAlertsLargeTotalSumEnabled(checkEditAlertsLargeTotalSum.Checked);
        }

        private void SetSpinEditAlertsLargeTotalSumEnabled(bool enabled)
        {
            spinEditAlertsLargeTotalSum.Enabled = enabled;
        }

        private void CheckEditAlertsLongPrecheque_CheckedChanged(object sender, EventArgs e)
        {
            SetChanged();
            SetSpinEditAlertsLongPrechequeEnabled(checkEditAlertsLongPrecheque.Checked);
        }

        private void SetSpinEditAlertsLongPrechequeEnabled(bool enabled)
        {
            spinEditAlertsLongPrecheque.Enabled = enabled;
        }

        private void CheckEditAlertsCookingDelay_CheckedChanged(object sender, EventArgs e)
        {
            SetChanged();
            SetSpinEditAlertsCookingDelayEnabled(checkEditAlertsCookingDelay.Checked);
        }

        private void SetSpinEditAlertsCookingDelayEnabled(bool enabled)
        {
            spinEditAlertsCookingDelay.Enabled = enabled;
        }

        private void CheckEditAlertsServingDelay_CheckedChanged(object sender, EventArgs e)
        {
            SetChanged();
            SetSpinEditAlertsServingDelayEnabled(checkEditAlertsServingDelay.Checked);
        }

        private void SetSpinEditAlertsServingDelayEnabled(bool enabled)
        {
            spinEditAlertsServingDelay.Enabled = enabled;
        }

        private void CheckEditAlertsUnattendedTime_CheckedChanged(object sender, EventArgs e)
        {
            SetChanged();
            SetSpinEditAlertsUnattendedTimeEnabled(checkEditAlertsUnattendedTime.Checked);
        }

        private void SetSpinEditAlertsUnattendedTimeEnabled(bool enabled)
        {
            spinEditAlertsUnattendedTime.Enabled = enabled;
        }

        /// <summary>
        /// Mirrors the store button but goes through PriceCategoryEditorDialog, with an empty
        /// string passed when creating. Only on OK with a non-null result is the category created
        /// or updated through PriceCategoriesManagerModel and the combo refilled.
        /// </summary>
        private void cbPriceCategories_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis || e.Button.Kind == ButtonPredefines.Plus)
            {
                var priceCategoryItem = cbPriceCategories.EditValue as PriceCategoryItem;
                var priceCategory = priceCategoryItem != null ? priceCategoryItem.PriceCategory : null;
                var dialog = priceCategory == null
                    ? PriceCategoryEditorDialog.CreateDialogWithNewCategory(string.Empty)
                    : PriceCategoryEditorDialog.CreateDialogToEditCategory(priceCategory);
                if (dialog.ShowDialog(this) == DialogResult.OK && dialog.Result != null)
                {
                    if (priceCategory == null)
                    {
                        PriceCategoriesManagerModel.CreateCategory(dialog.Result);
                    }
                    else
                    {
                        PriceCategoriesManagerModel.UpdateCategory(dialog.Result);
                    }
                    // The refill is unsorted, unlike order types. It selects the category equal to
                    // the dialog result and falls back to the null item at index 0 if none
                    // matches.
                    cbPriceCategories.Properties.Items.Clear();
                    var selectedIndex = cbPriceCategories.Properties.Items.Add(new PriceCategoryItem(null));
                    foreach (var category in EntityManager.INSTANCE.GetAllNotDeleted<ClientPriceCategory>())
                    {
                        var index = cbPriceCategories.Properties.Items.Add(new PriceCategoryItem(category));
                        if (dialog.Result.Equals(category))
                        {
                            selectedIndex = index;
                        }
                    }
                    cbPriceCategories.SelectedIndex = selectedIndex;
                }
            }
        }

        /// <summary>
        /// Same Plus or Ellipsis switch as the store combo, on button index 1.
        /// </summary>
        private void cbPriceCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChanged();
            var priceCategoryItem = cbPriceCategories.SelectedItem as PriceCategoryItem;
            if (priceCategoryItem != null)
            {
                cbPriceCategories.Properties.Buttons[1].Kind = priceCategoryItem.PriceCategory == null ? ButtonPredefines.Plus : ButtonPredefines.Ellipsis;
            }
        }

        private void comboBoxCookingPlaceSource_EditValueChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        private void checkKeepAdditionalOrder_CheckedChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        private void checkShowGuestsInOrder_CheckedChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        private void checkFiscalChequeBeforeClosing_CheckedChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        private void checkPrintBillWithFiscalChequeBeforeClosing_CheckedChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        private void checkEnterGuestNumber_CheckedChanged(object sender, EventArgs e)
        {
            SetChanged();
        }

        private void cbOrderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetChanged();
            // With replication configured, the button kind is left as it is.
            if (!CompanySetup.IsReplicationConfigured)
            {
                var orderTypeItem = cbOrderType.SelectedItem as OrderTypeItem;
                if (orderTypeItem != null)
                {
                    cbOrderType.Properties.Buttons[1].Kind = orderTypeItem.OrderType == null ? ButtonPredefines.Plus : ButtonPredefines.Ellipsis;
                }
            }
        }

        /// <summary>
        /// The form is disposed by the using block and shown over the main form. On OK with a
        /// result, the list is rebuilt with that result as default, so a new type appears and is
        /// selected even if it fails the COMMON or exclusion filter.
        /// </summary>
        private void cbOrderType_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis || e.Button.Kind == ButtonPredefines.Plus)
            {
                var orderTypeItem = cbOrderType.EditValue as OrderTypeItem;
                var orderType = orderTypeItem != null ? orderTypeItem.OrderType : null;
                using (var form = new OrderTypeForm())
                {
                    form.SetData(orderType, true);
                    if (form.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK && form.Result != null)
                    {
                        UpdateOrderTypes(form.Result);
                    }
                }
            }
        }

        /// <summary>
        /// Refuses an empty value and exact midnight; cancelling keeps the previous value. Example:
        /// 00:00 is rejected, while 00:01 is accepted.
        /// </summary>
        private void editTime_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (e.NewValue == null || ((DateTime)e.NewValue).TimeOfDay == TimeSpan.Zero)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Decides per focused row whether a cell may be edited, and any matching rule cancels the
        /// edit. An inactive row allows only IsActive. AutoCompleteInterval needs IsAutoComplete.
        /// IsActive and IsAutoComplete are locked for QUEUED and SERVED records, and the sticker
        /// column is locked for QUEUED.
        /// </summary>
        private void gvKitchenCookingScenario_ShowingEditor(object sender, CancelEventArgs e)
        {
            var view = (GridView)sender;
            // The focused row handle is used directly as the index into the records list, so grid
            // rows must follow the list's order.
            var record = kitchenCookinScenarioRecords[gvKitchenCookingScenario.FocusedRowHandle];
            if (!record.IsActive && view.FocusedColumn.FieldName != "IsActive")
            {
                e.Cancel = true;
            }
            if (!record.IsAutoComplete && view.FocusedColumn.FieldName == "AutoCompleteInterval")
            {
                e.Cancel = true;
            }
            if (view.FocusedColumn.FieldName.In("IsActive", "IsAutoComplete")
                && record.Status.In(KitchenProductCookingStatus.QUEUED, KitchenProductCookingStatus.SERVED))
            {
                e.Cancel = true;
            }
            if (view.FocusedColumn == colPrintSticker && record.Status == KitchenProductCookingStatus.QUEUED)
            {
                e.Cancel = true;
            }
        }
    }
}
