/*
 * Handles the events of an invoice editing form and the actions in its popup menu. Date, store and
 * processed-flag edits feed into OnChanged and the OK/Cancel/Apply panel. Each time the actions
 * menu opens, its items are enabled, hidden and filled with print templates according to the
 * license, the data terminal settings, the permissions and the current records. Records whose
 * incoming count exceeds the actual amount drive the creation of write-off and return documents.
 * Pricing actions rewrite record prices from a pricing dialog, from cost prices or from the last
 * costs per store before the form is marked changed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.BackApi.Core;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Licensing;
using Brarovo.Common.Validation;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Common.DataTerminal;
using Brarovo.Framework.Plugin;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Errors;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.src.Controls.ProductTypeFilterControl;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.Invoices.Pricing;
using Brarovo.UI.Pricing;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Core;
using Brarovo.UI.PrintTemplates.Core.Interfaces;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Models.Common;
using Brarovo.UI.Properties;
using BrarovoV3;

namespace Brarovo.UI
{
    public partial class InvoiceFormControl : StoreDocumentEditor, IBrarovoRefreshOkCancelApply, IBrarovoRefresh, IBrarovoOkCancelApply, IFilterableByProductType, IExtendableControl
    {
        /// <summary>
        /// When dueDateDataUpdatingNotByUser is false the edit is taken as the user's, so
        /// manualDueDate is set; nothing here clears it again. The form is marked changed in either
        /// case.
        /// </summary>
        protected void dateEditDueDate_EditValueChanged(object sender, EventArgs e)
        {
            if (!dueDateDataUpdatingNotByUser)
            {
                manualDueDate = true;
            }
            OnChanged();
        }

        /// <summary>
        /// The panel's Changed flag comes from whether the document can be edited or processed, not
        /// from the checkbox state. OnIncomingDateChanged also calls this handler to refresh the
        /// panel.
        /// </summary>
        private void checkEditProcessed_CheckedChanged(object sender, EventArgs e)
        {
            panelRefreshOkCancelApplyPanel.Changed = CanEdit || CanProcess;
        }

        /// <summary>
        /// Forwards to a virtual hook whose base body is empty, so an overriding form can veto the
        /// store change through e.Cancel, for example with StoreChangeCancelledByUser.
        /// </summary>
        protected virtual void completionStore_EditValueChanging(object sender, ChangingEventArgs e)
        {
            OnCompletionStoreEditValueChanging(sender, e);
        }

        protected virtual void OnCompletionStoreEditValueChanging(object sender, ChangingEventArgs e) { } 

        private void checkDefaultStore_EditValueChanging(object sender, ChangingEventArgs e)
        {
            OnCheckDefaultStoreEditValueChanging(sender, e);
        }

        protected virtual void OnCheckDefaultStoreEditValueChanging(object sender, ChangingEventArgs e) { }

        private void brarovoCompletionDefaultStore_EditValueChanging(object sender, ChangingEventArgs e)
        {
            OnBrarovoCompletionDefaultStoreEditValueChanging(sender, e);
        }

        private void brarovoCompletionDefaultStore_EditValueChanged(object sender, EventArgs e)
        {
            OnBrarovoCompletionDefaultStoreEditValueChanged(sender, e);
        }        

        /// <summary>
        /// The chosen store becomes the default store only while checkDefaultStore is checked. The
        /// supplier selection is cleared on every change, and then the form is marked changed.
        /// </summary>
        protected virtual void OnBrarovoCompletionDefaultStoreEditValueChanged(object sender, EventArgs e)
        {
            if (checkDefaultStore.Checked)
            {
                SetDefaultStore();
            }
            ClearCompletionSupplier();
            OnChanged();
        }
        
        protected virtual void OnBrarovoCompletionDefaultStoreEditValueChanging(object sender, ChangingEventArgs e) { }

        /// <summary>
        /// DateIncomingChanged runs first. The processed-check handler is reused to refresh the
        /// panel's Changed flag, and the due date is recomputed only when ShouldUpdateDueDate
        /// allows it.
        /// </summary>
        protected virtual void OnIncomingDateChanged(object sender, EventArgs e)
        {
            DateIncomingChanged();

            checkEditProcessed_CheckedChanged(sender, e);
            if (ShouldUpdateDueDate()) {
                UpdateDueDate();
            }
        }

        /// <summary>
        /// Fills the submenu with one button per template command for this form's model type. Its
        /// links are cleared before the provider check, so with no provider the submenu stays empty
        /// and PopupMenuActions hides it.
        /// </summary>
        private void AddTemplatesToPopup(BarSubItem item)
        {
            //Необходимо очистить старые ссылки (для случая АРМ менеджера, которые не закрываются после редактирования)
            item.ClearLinks();

            ITemplateDataProvider templateDataProvider = GetTemplateDataProvider();
            if (templateDataProvider == null) return;
            var templateCommandManager = new TemplateCommandManager(new TemplateDirector(this));
            TemplateModelType templateModelType = GetTemplateModelType();
            IEnumerable<ITemplateCommand> templateCommands = templateCommandManager.GetCommandsByType(templateModelType, templateDataProvider);
            foreach (ITemplateCommand templateCommand in templateCommands)
            {
                // The command is kept in Tag and read back from args.Item on click, so the handler
                // does not depend on the loop variable.
                var buttonItem = new BarButtonItem(barManagerActions, templateCommand.Text) { Tag = templateCommand };

                buttonItem.ItemClick += (sender, args) => {
                    if (args == null || args.Item == null) return;
                    ITemplateCommand command = args.Item.Tag as ITemplateCommand;
                    if (command == null) return;
                    command.Execute();
                };

                item.AddItem(buttonItem);
            }
        }

        /// <summary>
        /// Runs each time the actions menu pops up, so every enabled and visible state reflects the
        /// document as it is at that moment.
        /// </summary>
        protected virtual void PopupMenuActions()
        {
            // Without this license module the listed print-form items are hidden; this method
            // never makes them visible again.
            if (!LicenseServiceInstance.Instance.IsModulePresent(21073802))
            {
                barButtonItemPrintFormTorg12.Visibility = barButtonItemPrintFormM4.Visibility = barButtonItemStoreRequestM11.Visibility =
                    barButtonItemPrint1T.Visibility = barButtonItemPrintFormUtd.Visibility = barButtonItemInvoice.Visibility = barButtonItemPrintM15.Visibility =
                        BarItemVisibility.Never;
            }
            // CSV unload needs an active data terminal driver and an output path. CSV load also
            // needs an input path and an editable document.
            barButtonItemUnloadToCsv.Enabled = DataTerminalDriverConfig.INSTANCE.CleverenceDriver.IsActive &&
                                               !string.IsNullOrEmpty(DataTerminalDriverConfig.INSTANCE.CleverenceDriver.OutputPath);
            barButtonItemLoadCsv.Enabled = DataTerminalDriverConfig.INSTANCE.CleverenceDriver.IsActive &&
                                           !string.IsNullOrEmpty(DataTerminalDriverConfig.INSTANCE.CleverenceDriver.InputPath) && CanEdit;
            AddTemplatesToPopup(barButtonItemTemplates);
            // The templates submenu shows only when AddTemplatesToPopup added at least one link.
            barButtonItemTemplates.Visibility = (barButtonItemTemplates.ItemLinks.Count == 0 ? BarItemVisibility.Never : BarItemVisibility.Always);
            // Because && binds tighter than ||, a record qualifies if its product is not in store
            // movement or if it is an additional expense. Distribution also requires a date
            // outside a closed period and a default store.
            bool isAvailable = recordList.Any(item => item.Product != null && item.Product.IsNotInStoreMovement || item.IsAdditionalExpense)
                && !ClosePeriodUtil.IsInClosePeriod(dateEditIncomingDateTime.DateTime, DocumentDepartment) && DefaultStore != null;
            barCheckItemDistributeBySum.Enabled = isAvailable;
            barCheckItemDistributeByAmount.Enabled = isAvailable;
            barCheckItemDisableDistributing.Enabled = isAvailable;

            barButtonItemShowTransactions.Enabled = InvoiceDocument != null;
            // The transactions item is shown only when both finance permissions are granted, and
            // it is enabled only once an InvoiceDocument exists.
            barButtonItemShowTransactions.Visibility = 
                Permission.CAN_ACCESS_FINANCES.IsAllowedForCurrentUser
                && Permission.CAN_VIEW_CASH_BOOK.IsAllowedForCurrentUser
                    ? BarItemVisibility.Always
                    : BarItemVisibility.Never;
        }

        private void popupMenuActions_Popup(object sender, EventArgs e)
        {
            PopupMenuActions();
        }

        /// <summary>
        /// Switches expense distribution to by-sum mode and redistributes at once.
        /// </summary>
        private void barCheckItemDistributeBySum_ItemClick(object sender, ItemClickEventArgs e)
        {
            IsAdditionalExpensesBySum = true;
            UpdateAdditionalExpenses();
        }

        /// <summary>
        /// Switches expense distribution to by-amount mode and redistributes at once.
        /// </summary>
        private void barCheckItemDistributeByAmount_ItemClick(object sender, ItemClickEventArgs e)
        {
            IsAdditionalExpensesBySum = false;
            UpdateAdditionalExpenses();
        }

        /// <summary>
        /// Sets the check states directly so that only the disable item stays checked, sets the
        /// manual distribution flag and resets the distributed expenses.
        /// </summary>
        private void barCheckItemDisableDistributing_ItemClick(object sender, ItemClickEventArgs e)
        {
            needToManualDistribute = true;
            barCheckItemDistributeByAmount.Checked = false;
            barCheckItemDistributeBySum.Checked = false;
            barCheckItemDisableDistributing.Checked = true;
            ResetAdditionalExpenses();
        }

        /// <summary>
        /// Needs at least one distortion record and a processed invoice. The write-off date keeps
        /// the incoming date but takes the default write-off time of day.
        /// </summary>
        private void barButtonGenerateWriteoff_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CheckDistortions()) return;
            if (InvoiceDocument == null || InvoiceDocument.Status != DocumentStatus.PROCESSED)
            {
                GuiUtil.ShowErrorMessage(this, Resources.InvoiceFormControlDebitCanBeIssuedOnlyForProcessedBills,
                    Resources.InvoiceFormControlDebitError);
                return;
            }
            DateTime date = InvoiceDocument.DateIncoming.ChangeTime(DocumentHelper.GetDocumentDefaultTime(DocumentType.WRITEOFF_DOCUMENT).TimeOfDay);
            // Records are snapshotted with ToList and grouped by store, so one write-off document
            // is created and opened for each store.
            IEnumerable<IGrouping<Store, InvoiceRecord>> storeGroup = GetRecordsWithDistortion().ToList().GroupBy(rec => rec.Store);
            // num is shared across all groups, so item numbers continue between documents: if the
            // first store gets items 0 to 2, the next store starts at 3.
            int num = 0;
            foreach (var records in storeGroup)
            {
                var writeoffDocument = new WriteoffDocument(Guid.NewGuid(), date, "", DocumentStatus.NEW, records.Key, 
                    CafeSetup.INSTANCE.ChartOfAccounts.CostOfGoodsSold) {
                    Comment = GetDistortionComment()
                };
                // The write-off quantity is InCount minus ActualAmount, with a null actual amount
                // counted as 0. For example, 10 received and 7 actual gives 3, and 10 received
                // with no actual amount gives 10.
                writeoffDocument.Items.AddRange(records.Select(rec => new WriteoffDocumentItem(Guid.NewGuid(), num++, rec.Product, rec.InCount - (rec.ActualAmount ?? 0),
                    rec.Product.MainUnit, rec.ProductSize, rec.AmountFactor, writeoffDocument) {
                        ContainerId = Guid.Empty
                }).ToList());
                StoreCommonInstance.INSTANCE.OpenWriteOff(writeoffDocument);
            }
        }

        /// <summary>
        /// Builds a single returned invoice to the supplier, linked to this invoice's Id. It has
        /// the same guards as the write-off action and uses the default return time of day.
        /// </summary>
        private void barButtonGenerateReturn_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CheckDistortions()) return;
            if (InvoiceDocument == null || InvoiceDocument.Status != DocumentStatus.PROCESSED)
            {
                GuiUtil.ShowErrorMessage(this, Resources.InvoiceFormControlReturnCanBeIssuedOnlyForProcessedBills,
                    Resources.InvoiceFormControlReturnError);
                return;
            }
            DateTime date = InvoiceDocument.DateIncoming.ChangeTime(DocumentHelper.GetDocumentDefaultTime(DocumentType.RETURNED_INVOICE).TimeOfDay);
            ReturnedInvoice invoice = new ReturnedInvoice(Guid.NewGuid(), date, string.Empty, DocumentStatus.NEW, Supplier, null, null,
                CafeSetup.INSTANCE.ChartOfAccounts.CostOfGoodsSold, null, InvoiceDocument.Id) {
                    Comment = GetDistortionComment()
                };
            // Records with zero InCount are skipped, and the items are numbered from 0 by their
            // position after that filter. The quantity and the sum come from DifferentAmount and
            // DifferentSum. The sum without VAT is DifferentAmount times PriceWithoutNds rounded
            // to money precision; for example, 3 × 12.50 gives 37.50.
            invoice.Items.AddRange(GetRecordsWithDistortion().Where(rec => rec.InCount != decimal.Zero).Select((rec, num) => new ReturnedInvoiceItem(Guid.NewGuid(), num, rec.Product, rec.DifferentAmount, rec.Product.MainUnit,
                invoice, rec.Store, string.Empty, rec.Price, rec.PriceWithoutVat, null, rec.DifferentSum)
                {
                    ContainerId = rec.Container.Id, NdsPercent = rec.Nds, SumWithoutNds = (rec.DifferentAmount * rec.PriceWithoutNds).MoneyPrecisionMoneyRound(),
                    CustomsDeclarationNumber = rec.CustomsDeclarationNumber
                }).ToList());
            StoreCommonInstance.INSTANCE.OpenReturnedInvoice(invoice);
        }

        /// <summary>
        /// The comment is the resource text formatted with the document number and the incoming
        /// date in the current culture's short date form.
        /// </summary>
        private string GetDistortionComment()
        {
            return string.Format(Resources.InvoiceFormControlFormedOnBasisOfDifferences, textEditDocNum.Text, dateEditIncomingDate.DateTime.ToShortDateString() );
        }

        /// <summary>
        /// Shows an error and returns false when no record has a distortion, so callers can simply
        /// return.
        /// </summary>
        private bool CheckDistortions()
        {
            if (!GetRecordsWithDistortion().Any())
            {
                GuiUtil.ShowErrorMessage(this, Resources.InvoiceFormControlNoDifferencesInDoc, Resources.InvoiceFormControlDifferences);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A distortion is a non-empty record whose incoming count exceeds its actual amount, with
        /// null counted as 0. The query is lazy and re-reads recordList on each enumeration.
        /// </summary>
        private IEnumerable<InvoiceRecord> GetRecordsWithDistortion()
        {
            return recordList.Where(rec =>  !rec.IsEmptyRecord && rec.InCount > (rec.ActualAmount ?? 0));
        }

        /// <summary>
        /// Uses the selected rows that have a product. If there are none, it falls back to every
        /// record with a product whose type passes the current product-type filter.
        /// </summary>
        private IEnumerable<InvoiceRecord> GetRecordsToApplyPrices()
        {
            List<InvoiceRecord> selectedRecords = GetSelectedRecords(recordList).Where(rec => rec.Product != null)
                .ToList();
            if (!selectedRecords.Any())
            {
                return GetAllRecordsOnCurrentTabWithProductDefined();
            }
            return selectedRecords;
        }

        private IEnumerable<InvoiceRecord> GetAllRecordsOnCurrentTabWithProductDefined()
        {
            return recordList.Where(rec => rec.Product != null && filteredTypes.Contains(rec.Product.Type));
        }

        /// <summary>
        /// Asks for confirmation only after markup pricing was applied. Answering No cancels the
        /// change and returns true. Answering Yes clears the flag, so later store changes go
        /// through without asking.
        /// </summary>
        protected bool StoreChangeCancelledByUser(ChangingEventArgs e)
        {
            if (markupPricingWasApplied)
            {
                DialogResult res = GuiUtil.ShowYesNoMessageBox(this, Resources.OutgoingInvoiceFormStoreChangeWarningAfterPricing,
                    Resources.OutgoingInvoiceFormStoreChangeWarningAfterPricingCaption);
                if (res == DialogResult.No)
                {
                    e.Cancel = true;
                    return true;
                }
                markupPricingWasApplied = false;
            }
            return false;
        }


        /// <summary>
        /// Pricing needs a processed document without a duplicate and at least one target record.
        /// Only records without a fixed price are checked for stores.
        /// </summary>
        protected void barButtonItemCalcPrices_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!IsProcessedDocumentWithoutDuplicate)
            {
                GuiUtil.ShowInfoMessage(this, Resources.InvoiceFormControlDisabledActionTrySaveAndProccessedDocument);
                return;
            }
            
            List<InvoiceRecord> recordsToUpdate = GetRecordsToApplyPrices().ToList();
            if (!recordsToUpdate.Any())
            {
                GuiUtil.ShowInfoMessage(this, Resources.OutgoingInvoiceFormRecordsForPricingNotDefined);
                return;
            }

            if (EnsureRecordsHaveStores(recordsToUpdate.Where(rec => !rec.Product.IsFixedPrice)))
            {
                // The dialog starts from the current pricingParameters, and its result is stored
                // back, so the next use starts from the last choice.
                using (PricingOptionsDialog optionsDialog = new PricingOptionsDialog(PricingOptionsDialog.VisualMode.OutgoingInvoice, PricingOptionsDialogModel.FromPricingParameters(pricingParameters)))
                {
                    if (optionsDialog.ShowDialog() == DialogResult.OK)
                    {
                        pricingParameters = optionsDialog.Result.ToPricingParameters(DocumentDate);
                        UpdatePrices(recordsToUpdate.Select(i => i.ItemId.Value), pricingParameters);
                        OnChanged();
                    }
                }
            }
        }

        private void barButtonItemStoreRequestM11_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CheckReportDataExist(e.Item.Caption, checkDefaultStore.Checked)) return;
            // The report is built only after CheckReportDataExist passes. The container is
            // disposed once ShowReport returns.
            using (var container = CreateStoreRequestM11Report(dateEditIncomingDateTime.DateTime.Date, GetStores(), textEditDocNum.Text))
            {
                PrintTemplateProvider.Instance.ShowReport(container, false);
            }
        }

        private void barButtonItemPrintM15_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the date part of the incoming date and casts the selected supplier to User.
            var container = CreateM15Report(dateEditIncomingDateTime.DateTime.Date, GetStores(), textEditDocNum.Text,
                (User)completionSupplier.EditValue);
            PrintTemplateProvider.Instance.ShowReport(container, false);
        }

        private void barButtonItemPrint1T_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the date part of the incoming date and casts the selected supplier to User.
            var container = Create1TReport(dateEditIncomingDateTime.DateTime.Date, GetStores(), textEditDocNum.Text,
                (User)completionSupplier.EditValue);
            PrintTemplateProvider.Instance.ShowReport(container, false);
        }

        /// <summary>
        /// Sets the recalculate-cost check, switches pricing to sell-by-cost parameters and zeroes
        /// VAT on every non-empty record.
        /// </summary>
        private void barButtonItemSellByCostPrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            checkIfNeedRecalculateCost.Checked = true;         
            var parametersBuilder = new PricingParametersBuilder
            {
                DocumentDate = DocumentDate
            };
            pricingParameters = parametersBuilder.BuildForSellByCostPrice();
            GetNonEmptyRecords().ForEach(r => r.Nds = decimal.Zero);
            // A document number is requested from the service only when the field is empty and a
            // document is open. If the call fails, the field stays empty.
            if (textEditDocNum.Text.IsEmpty() && base.OpenedDocument != null)
            {
                var asyncCallHelper = new AsyncCallHelper<string>(this);
                if (asyncCallHelper.Call(ServiceClientFactory.DocumentService.GetNewDocumentNumber(OpenedDocument)))
                {
                    textEditDocNum.Text = asyncCallHelper.Value;
                }
            }
            // Cost prices have to be refreshed before the loop, because the loop copies CostPrice
            // into Price and CostPriceSummary into InPrice. The sums are then recalculated.
            UpdateCostPrices(dateEditIncomingDateTime.DateTime, true, true);
            foreach (var record in GetNonEmptyRecords())
            {
                record.Price = record.CostPrice.Value.GetValueOrFakeDefault();
                record.InPrice = record.CostPriceSummary.Value.GetValueOrFakeDefault();
            }
            RecalculateSum();
        }

        /// <summary>
        /// Looks up the last cost for each store and product at the document date. A record is left
        /// unchanged when its store or product is missing from the result.
        /// </summary>
        private void barButtonItemSellByLastPrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!IsProcessedDocumentWithoutDuplicate)
            {
                GuiUtil.ShowInfoMessage(this, Resources.InvoiceFormControlDisabledActionTrySaveAndProccessedDocument);
                return;
            }
            AsyncCallHelper<Dictionary<Store, Dictionary<Product, EvaluableDecimalValue>>> asyncCallHelper = new AsyncCallHelper<Dictionary<Store, Dictionary<Product, EvaluableDecimalValue>>>();
            if (asyncCallHelper.Call(ServiceClientFactory.StoreService.GetLastProductCostsByStores(DocumentDate, DocumentStores.ToList())))
            {
                foreach (var record in GetNonEmptyRecords())
                {
                    Dictionary<Product, EvaluableDecimalValue> productLastCostDictionary = null;
                    asyncCallHelper.Value.TryGetValue(record.Store, out productLastCostDictionary);
                    if (productLastCostDictionary != null)
                    {
                        EvaluableDecimalValue lastCost = null;
                        productLastCostDictionary.TryGetValue(record.Product, out lastCost);
                        if (lastCost != null)
                        {
                            // The last cost is per unit, so it is multiplied by the container
                            // count. For example, a cost of 50 with a container of 6 gives a price
                            // of 300.
                            record.Price = lastCost.Value.GetValueOrFakeDefault() * record.Container.Count;
                            OnChanged();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing until an InvoiceDocument exists. The supplier is passed through an as cast,
        /// so it can be null.
        /// </summary>
        private void barButtonPay_ItemClick(object sender, ItemClickEventArgs itemClickEventArgs) 
        {
            if (InvoiceDocument == null)
            {
                return;
            }
            
            MakePaymentFromDocumentItself.MakePayment(completionSupplier.EditValue as User, InvoiceDocument);
        }

        private void dateEditPaymentDate_EditValueChanged(object sender, EventArgs e) 
        {
            OnChanged();
        }

        private void comboBox_SelectedValueChanged(object sender, System.EventArgs e)
        {
            OnChanged();
        }

        /// <summary>
        /// Tab order is rebuilt each time the panel becomes visible.
        /// </summary>
        private void tableLayoutPanel1_VisibleChanged(object sender, EventArgs e)
        {
            if (tableLayoutPanel1.Visible)
                ReorderTabIndexesForPanel(tableLayoutPanel1);
        }

        /// <summary>
        /// Opens all financial transactions of the current invoice document.
        /// </summary>
        private void barButtonItemShowTransactions_ItemClick(object sender, ItemClickEventArgs e)
        {
            FinanceCommonInstance.INSTANCE.OpenAllTransactionsForDocument(InvoiceDocument);
        }

        /// <summary>
        /// Delegates to CreatePreparedRegister.
        /// </summary>
        private void barButtonItemPreparedRegister_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreatePreparedRegister();
        }
    }
}
