/*
 * Edits a sales document on top of InvoiceFormControl and sets up its menus when it is built. The
 * invoice, certificate, TORG-12 and payment buttons are hidden. OP-12/OP-21 print items are added
 * only when the licence module is present. "Ingredient consumption" and "goods sales" actions are
 * added both to the actions popup and to the grid context menu. Those two actions share one flow:
 * require a default store if that option is checked, validate the selected rows or the whole
 * document, collect the selected rows or all rows, then hand them to a write-off tab or a goods
 * sales dialog. Store-change handlers let the user cancel before the base logic runs.
 */
namespace Brarovo.UI
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Brarovo.Common;
    using Brarovo.Common.Licensing;
    using Brarovo.Data;
    using Brarovo.Framework.Common;
    using Brarovo.Framework.UI.Common;
    using Brarovo.UI.Common;
    using Brarovo.UI.Common.Helpers;
    using Brarovo.UI.PrintTemplates;
    using Brarovo.UI.PrintTemplates.Documents.OP12;
    using Brarovo.UI.PrintTemplates.Documents.OP21;
    using Brarovo.UI.PrintTemplates.Documents.SalesDocument;

    /// <summary>
    /// Компонент, отображающий отчет о продаже
    /// </summary>
    public sealed partial class SalesDocumentControl : InvoiceFormControl
    {
        /// <summary>
        /// The debit account for revenue is the RevenueIncoming account from the cafe chart of
        /// accounts.
        /// </summary>
        protected override Account RevenueDebitAccount
        {
            get { return CafeSetup.INSTANCE.ChartOfAccounts.RevenueIncoming; }
        }

        /// <summary>
        /// Identifies the sales document manager tab, the tab this control returns to when the
        /// document is closed.
        /// </summary>
        protected override string DocumentManagerTabId
        {
            get { return SalesDocumentTabPage.Id; }
        }

        /// <summary>
        /// InitializeComponent has to run first, because SetViewControls then changes
        /// designer-created menus and grid columns. The completion engine offers dishes, ordered by
        /// the dish/good/modifier sort order.
        /// </summary>
        public SalesDocumentControl() : base(DocumentType.SALES_DOCUMENT)
        {
            InitializeComponent();
            SetViewControls();
            productCompletionModelEngine = new ProductCompletionModelEngine(ProductType.DISH, new Common.DishGoodModifierPreparedSortOrder());
        }

        private void SetViewControls()
        {
            // Focus starts on the code column, so typing begins there.
            gridViewAdvBanded.FocusedColumn = columnCode;

            // These buttons have no use for a sales document and are hidden rather than removed.
            barButtonItemCertificates.Visibility = BarItemVisibility.Never;
            barButtonItemInvoice.Visibility = BarItemVisibility.Never;
            barButtonItemPrintFormTorg12.Visibility = BarItemVisibility.Never;
            barButtonPay.Visibility = BarItemVisibility.Never;

            checkDefaultStore.Text = Properties.Resources.SalesDocumentControlWriteOffPlace;

            // Inserting at indexes 1 and 2 puts OP-12 and OP-21 directly after the first existing
            // link of the actions popup.
            if (LicenseServiceInstance.Instance.IsModulePresent(LicensedModulesEnum.NewOP21OP12Modes))
            {
                var subMenuItemOP12 = new BarButtonItem(barManagerActions, GuiCommon.Properties.Resources.MenuItemOP12Text);
                subMenuItemOP12.ItemClick += buttonPrintOP12_ItemClick;
                popupMenuActions.LinksPersistInfo.Insert(1, new LinkPersistInfo(subMenuItemOP12));

                var subMenuItemOP21 = new BarButtonItem(barManagerActions, GuiCommon.Properties.Resources.MenuItemOP21Text);
                subMenuItemOP21.ItemClick += buttonPrintOP21_ItemClick;
                popupMenuActions.LinksPersistInfo.Insert(2, new LinkPersistInfo(subMenuItemOP21));
            }

            // "Расходы ингридиентов" в меню действий
            var showIngredientsMenuItem = new BarButtonItem(barManagerActions, Properties.Resources.SalesDocumentControlMenuItemShowIngredients);
            // The toolbar item and the grid context item for the same action end in the same
            // handler, so both entry points behave alike.
            showIngredientsMenuItem.ItemClick += buttonShowIngredientsForSelected_ItemClick;
            popupMenuActions.LinksPersistInfo.Add(new LinkPersistInfo(showIngredientsMenuItem));
            // "Расходы ингридиентов" в списке блюд
            var showIngredientsContextItem = new ToolStripMenuItem(Properties.Resources.SalesDocumentControlMenuItemShowIngredients);
            showIngredientsContextItem.Click += miShowIngredientsForSelected_Click;
            gridInvoice.ContextMenuItems.Add(showIngredientsContextItem);

            // "Продажи товаров" в меню действий
            var showGoodsSalesMenuItem = new BarButtonItem(barManagerActions, Properties.Resources.SalesDocumentControlMenuItemShowGoodsSales);
            showGoodsSalesMenuItem.ItemClick += buttonShowGoodsSalesForSelected_ItemClick;
            popupMenuActions.LinksPersistInfo.Add(new LinkPersistInfo(showGoodsSalesMenuItem));
            // "Продажи товаров" в списке блюд
            var showGoodsSalesContextItem = new ToolStripMenuItem(Properties.Resources.SalesDocumentControlMenuItemShowGoodsSales);
            showGoodsSalesContextItem.Click += miShowGoodsSalesForSelected_Click;
            gridInvoice.ContextMenuItems.Add(showGoodsSalesContextItem);
        }

        /// <summary>
        /// Only rows with a product are printed, and the total is the sum of their FactSum values.
        /// For example, 150 and 250 give 400, which is also written out in words. When no
        /// counter-account is chosen, its text is passed as an empty string. The last container
        /// argument marks the printout as coming from an unsaved document.
        /// </summary>
        private void buttonPrintOP12_ItemClick(object sender, ItemClickEventArgs e)
        {
            var items = recordList
                .Where(r => r.Product != null)
                .Select(r => SalesReportHelper.ToOP12TemplateItem(r))
                .ToList();

            var totalSum = items.Sum(i => i.FactSum);

            var properties = SalesReportHelper.GetOP12TemplateProperties(
                GetStores(),
                DocumentNumber,
                (DateTime)dateEditIncomingDateTime.EditValue,
                completionAccountTo.EditValue != null ? completionAccountTo.Text : string.Empty,
                0,
                totalSum,
                0,
                Brarovo.Framework.Common.Currency.CurrencyHelper.CreateCurrencyStr(totalSum)
            );

            var container = new OP12TemplateContainer(properties, items, !IsSavedDocument);
            PrintTemplateProvider.Instance.ShowReport(container, false);
        }

        /// <summary>
        /// Builds the OP-21 printout from the same product-bearing rows as OP-12, without a total.
        /// </summary>
        private void buttonPrintOP21_ItemClick(object sender, ItemClickEventArgs e)
        {
            var properties = SalesReportHelper.GetOP21TemplateProperties(
                GetStores(),
                DocumentNumber,
                (DateTime)dateEditIncomingDateTime.EditValue,
                string.Empty,
                true);

            var items = recordList
                .Where(r => r.Product != null)
                .Select(r => SalesReportHelper.ToOP21TemplateItem(r))
                .ToList();
            var container = new OP21TemplateContainer(properties, items, !IsSavedDocument);
            PrintTemplateProvider.Instance.ShowReport(container, false);
        }

        /// <summary>
        /// Toolbar entry point; ItemClickEventArgs is passed on as plain EventArgs to the shared
        /// handler.
        /// </summary>
        private void buttonShowGoodsSalesForSelected_ItemClick(object sender, ItemClickEventArgs e)
        {
            miShowGoodsSalesForSelected_Click(sender, e);
        }

        /// <summary>
        /// If "default store" is checked but no store is chosen, the user gets an error and the
        /// store dropdown is opened for them. With rows selected, only those rows are validated.
        /// With no selection the whole document is validated, and SetGoodsSales then takes every
        /// record.
        /// </summary>
        private void miShowGoodsSalesForSelected_Click(object sender, EventArgs e)
        {
            if (checkDefaultStore.Checked && completionDefaultStore.EditValue == null)
            {
                GuiUtil.ShowErrorMessage(this, Properties.Resources.DocumentControlMustSelectStore,
                    Properties.Resources.DocumentControlMessageTitle);
                completionDefaultStore.Focus();
                completionDefaultStore.ShowPopup();
                return;
            }

            var selected = gridViewAdvBanded.GetSelectedRows();

            var isValid = selected.Length > 0 ? ValidateDocumentRows(selected, Validation.ValidateOn.Save)
                                              : ValidateDocument(Validation.ValidateOn.Save);
            if (!isValid)
            {
                return;
            }

            // The dialog is modal, owned by the main form, and is disposed by the using block once
            // it closes.
            using (var form = new GoodsSalesForm())
            {
                SetGoodsSales(form, selected);
                form.ShowDialog(MainFormInstance.MainForm);
            }
        }

        private void buttonShowIngredientsForSelected_ItemClick(object sender, ItemClickEventArgs e)
        {
            miShowIngredientsForSelected_Click(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Uses the same store check and validation as the goods sales action, then opens or
        /// selects an ingredient write-off tab.
        /// </summary>
        private void miShowIngredientsForSelected_Click(object sender, EventArgs e)
        {
            if (checkDefaultStore.Checked && completionDefaultStore.EditValue == null)
            {
                GuiUtil.ShowErrorMessage(this, Properties.Resources.DocumentControlMustSelectStore,
                    Properties.Resources.DocumentControlMessageTitle);
                completionDefaultStore.Focus();
                completionDefaultStore.ShowPopup();
                return;
            }

            var selected = gridViewAdvBanded.GetSelectedRows();

            var isValid = selected.Length > 0 ? ValidateDocumentRows(selected, Validation.ValidateOn.Save)
                                              : ValidateDocument(Validation.ValidateOn.Save);
            if (!isValid)
            {
                return;
            }

            // The caption is read from the current tab before the write-off page is added, so it
            // names this sales document's tab.
            var docBg = string.Format(Properties.Resources.SalesDocumentControlWriteOffBase,
                                      TabManager.INSTANCE.GetTabCaption(TabManager.INSTANCE.GetCurrentTabId()));

            // AddOrSelectPage either creates the write-off page or brings an existing one to the
            // front; its control is then looked up by page id and cast to
            // IngredientWriteoffControl.
            var ingrTabPage = new IngredientWriteoffTabPage(docBg);
            TabManager.INSTANCE.AddOrSelectPage(ingrTabPage);
            var ingrControl = (IngredientWriteoffControl)TabManager.INSTANCE.GetControlById(ingrTabPage.GetTabPageId());
            ingrControl.SetCaption(docBg);

            // A processed document has stored items, so their ids are passed on. Otherwise
            // product, store and amount are taken from the grid rows.
            if (IsProcessedDocument)
            {
                SetProcessedDocumentItems(ingrControl, selected);
            }
            else
            {
                SetUnprocessedDocumentItems(ingrControl, selected);
            }
        }

        /// <summary>
        /// Passes null to CalcPricesByPriceList instead of a specific price list.
        /// </summary>
        private void barButtonItemCalcPricesByPriceList_ItemClick(object sender, ItemClickEventArgs e)
        {
            CalcPricesByPriceList(null);
        }

        /// <summary>
        /// Отображает элемент управления для списания продуктов
        /// </summary>
        /// <param name="control">Элемент управления, на котором отображаются продукты</param>
        /// <param name="selected">Выбранные пользователем индексы элементов (отображаемых в списке)</param>
        private void SetProcessedDocumentItems(IngredientWriteoffControl control, ICollection<int> selected)
        {
            // With a selection, each row's ItemId is collected; rows that are not InvoiceRecord,
            // or have no ItemId, are skipped. An exception while reading a row is swallowed and
            // that row is dropped. With no selection, the ids of all stored document items are
            // used. Only the date part of the document time is passed.
            var ids = new List<Guid>();

            if (selected.Count > 0)
            {
                foreach (var rowHandle in selected)
                {
                    try
                    {
                        var item = gridViewAdvBanded.GetRow(rowHandle) as InvoiceRecord;
                        if (item != null)
                        {
                            if (item.ItemId != null)
                            {
                                ids.Add(item.ItemId.Value);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                ids.AddRange(InvoiceDocument.Items.Select(item => item.Id));
            }

            control.SetProcessedIds(dateEditIncomingDateTime.DateTime.Date, InvoiceDocument.Id, ids);
        }

        /// <summary>
        /// Отображает элемент управления для списания продуктов
        /// </summary>
        /// <param name="control">Элемент управления, на котором отображаются продукты</param>
        /// <param name="selected">Выбранные пользователем индексы элементов (отображаемых в списке)</param>
        private void SetUnprocessedDocumentItems(IngredientWriteoffControl control, ICollection<int> selected)
        {
            // Rows without a product or with InCount of zero or less are left out. For example,
            // rows with counts 2, 0 and -1 yield only the first. Selected rows go through
            // GetStore()/GetProduct(), while the no-selection path reads Store and Product
            // directly from recordList. Unlike the processed case, the full date and time is
            // passed.
            var productAndAmount = new List<ProductStoreAndAmount>();

            if (selected.Count > 0)
            {
                foreach (var rowHandle in selected)
                {
                    try
                    {
                        var row = gridViewAdvBanded.GetRow(rowHandle) as InvoiceRecord;
                        if (row != null)
                        {
                            if (row.Product == null || row.InCount <= 0) continue;
                            var item = new ProductStoreAndAmount
                            {
                                Store = row.GetStore(),
                                Product = row.GetProduct(),
                                InCount = row.InCount
                            };
                            productAndAmount.Add(item);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                productAndAmount.AddRange(recordList.Where(record => record.Product != null && record.InCount > 0).Select(
                    record => new ProductStoreAndAmount
                    {
                        Product = record.Product,
                        Store = record.Store,
                        InCount = record.InCount
                    }));
            }
            control.SetProducts(dateEditIncomingDateTime.DateTime, productAndAmount);
        }

        /// <summary>
        /// Заполняет форму товарными продажами
        /// </summary>
        /// <param name="form">Форма</param>
        /// <param name="selected">Выбранные пользователем индексы элементов (отображаемых в списке)</param>
        private void SetGoodsSales(GoodsSalesForm form, ICollection<int> selected)
        {
            // Keeps only rows that have a product; unlike the ingredient path, no quantity filter
            // applies. A row that throws while being read is silently skipped.
            var records = new List<InvoiceRecord>();

            if (selected.Count > 0)
            {
                foreach (var rowHandle in selected)
                {
                    try
                    {
                        var row = gridViewAdvBanded.GetRow(rowHandle) as InvoiceRecord;
                        if (row != null)
                        {
                            if (row.Product == null) continue;
                            records.Add(row);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                records.AddRange(recordList.Where(record => record.Product != null));
            }
            form.SetByInvoiceRecords(records);
        }

        /// <summary>
        /// The current tab is removed without the unsaved-changes check, then the manager tab is
        /// selected. If it still exists, its grid is refreshed and the page is re-selected under
        /// the same id.
        /// </summary>
        protected override void CloseInovice()
        {
            TabManager.INSTANCE.DeleteCurrentTabWithNoCheck();
            TabManager.INSTANCE.SelectTabById(SalesDocumentTabPage.Id);
            if (TabManager.INSTANCE.ContainsTab(SalesDocumentTabPage.Id))
            {
                var documentManager = TabManager.INSTANCE.GetControlById(SalesDocumentTabPage.Id) as AbstractDocumentManager;
                if (documentManager != null)
                {
                    documentManager.RefreshGrid(false);
                    TabManager.INSTANCE.AddOrSelectPage(documentManager, string.Empty, SalesDocumentTabPage.Id, null);
                }
            }
        }

        /// <summary>
        /// Printing is refused until the document is saved. Cost prices are recalculated up to the
        /// document time before rows are read, so the printed items reflect current costs. Rows are
        /// taken in GetOrderedRecordList order, and only those with a product are printed.
        /// </summary>
        public override void OnPrintForm()
        {
            if (!IsSavedDocument)
            {
                PrintTemplateProvider.ShowSaveBeforePrintErrorMessage(this);
                return;
            }

            var invoiceEndTime = dateEditIncomingDateTime.DateTime;
            UpdateCostPrices(invoiceEndTime, false, false);

            var items = GetOrderedRecordList()
                .Where(rec => rec.Product != null)
                .Select(rec => SalesReportHelper.ToSalesDocumentTemplateItem(rec))
                .ToList();

            var properties = SalesReportHelper.GetSalesDocumentTemplateProperties(
                GetStores(),
                documentNumber,
                documentDate,
                SalesReportHelper.GetInfoPointOfSale((SalesDocument)InvoiceDocument, false));
            var container = new SalesDocumentTemplateContainer(properties, items, !IsSavedDocument);
            PrintTemplateProvider.Instance.ShowReport(container, false);
        }

        /// <summary>
        /// If StoreChangeCancelledByUser reports a cancel, the base handler is skipped, so the base
        /// store-change logic does not run for that change. The same pattern applies to the default
        /// store and the checkbox below.
        /// </summary>
        protected override void OnCompletionStoreEditValueChanging(object sender, ChangingEventArgs e)
        {
            if (StoreChangeCancelledByUser(e))
            {
                return;
            }

            base.OnCompletionStoreEditValueChanging(sender, e);
        }

        protected override void OnBrarovoCompletionDefaultStoreEditValueChanging(object sender, ChangingEventArgs e)
        {
            if (StoreChangeCancelledByUser(e))
            {
                return;
            }

            base.OnBrarovoCompletionDefaultStoreEditValueChanging(sender, e);
        }

        protected override void OnCheckDefaultStoreEditValueChanging(object sender, ChangingEventArgs e)
        {
            if (StoreChangeCancelledByUser(e))
            {
                return;
            }

            base.OnCheckDefaultStoreEditValueChanging(sender, e);
        }

        /// <summary>
        /// The price buttons are wired here and unwired in UnsubscribeFromControlEvents, so
        /// repeated subscribe/unsubscribe cycles do not attach a handler twice.
        /// </summary>
        protected override void SubscribeToControlEvents()
        {
            barButtonItemCalcPrices.ItemClick += barButtonItemCalcPrices_ItemClick;
            barButtonItemCalcPricesByPriceList.ItemClick += barButtonItemCalcPricesByPriceList_ItemClick;

            base.SubscribeToControlEvents();
        }

        protected override void UnsubscribeFromControlEvents()
        {
            // Mirrors SubscribeToControlEvents exactly; removing a handler that was never added
            // does nothing.
            barButtonItemCalcPrices.ItemClick -= barButtonItemCalcPrices_ItemClick;
            barButtonItemCalcPricesByPriceList.ItemClick -= barButtonItemCalcPricesByPriceList_ItemClick;

            base.UnsubscribeFromControlEvents();
        }
    }
}
