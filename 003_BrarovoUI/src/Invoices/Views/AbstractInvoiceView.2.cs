/*
 * Backs an editor form for incoming and outgoing invoice documents, and covers editing state,
 * validation, completion lookups and the save and close flow around a shared controller. Loading
 * goes through SetData, which binds the controller's collections, fills the document and then runs
 * AfterSetInvoiceData to rebuild data models, status and enabled state. Saving goes through
 * SaveDocument, which calls CheckIfProcess, then the control validators, then the row and cell
 * validators for each product type, before calling controller.SaveDocument. The fields validators,
 * rowValidators, controlValidators, showingEditorRules and filteredTypes are shared state that the
 * builder methods fill and the validation methods read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Common.Models;
using Brarovo.Common.UI;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Converters;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using static Brarovo.UI.Common.DocumentStatusPanel;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Wrappers;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;
using Brarovo.UI.Validation.ControlValidation;
using Brarovo.UI.Validation.GridValidation;
using Brarovo.UI.Validation.GridValidatorList;
using Brarovo.UI.Constants;
using Brarovo.UI.OpenFloatingControl;
using Brarovo.UI.Support;
using DevExpress.XtraEditors.Repository;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.src.Models;
using Brarovo.UI.Common.Constants;
using Brarovo.UI.Common.src.Controls.ProductTypeFilterControl;
using Brarovo.UI.Common.src._Displayers.Legacy;
using Brarovo.UI.Common.src.Factories;
using Brarovo.UI.Common.src._Models.Strategies;

namespace Brarovo.UI.Invoices.Views
{
    ///<summary> Базовый класс формы прихода/расхода </summary>
    public partial class AbstractInvoiceView : XtraUserControl, ICheckForClose, IBrarovoRefreshOkCancelApply, IInvoiceView, IFilterableByProductType, IAddRemoveEventHandlers
    {
        /// <summary>
        /// Detaches the handlers for the default-store check box, the grid clipboard, the product,
        /// code and barcode completions, the container combo, the grid view's drawing, sorting,
        /// filtering and unbound-data events, the actions button and the processed check box. It is
        /// virtual so derived views can remove their own handlers too.
        /// </summary>
        public virtual void UnsubscribeFromEvents()
        {
            checkDefaultStore.CheckedChanged -= CheckDefaultStore_CheckedChanged;
            gridInvoice.Clipboard.AfterCopyToClipBoard -= AfterCopyToClipboard;
            gridInvoice.Clipboard.AfterPasteFromClipBoard -= AfterPasteFromClipboard;
            gridInvoice.Clipboard.AfterPasteRecord -= Clipboard_AfterPasteRecord;
            gridInvoice.Clipboard.BeforePasteRecord -= Clipboard_BeforePasteRecord;
            gridInvoice.Clipboard.IsValidPastedData -= IsValidPastedDataByProduct;
            completionInvoiceProduct.EditValueChanged -= CompletionInvoiceProduct_EditValueChanged;
            completionInvoiceProductCode.EditValueChanged -= CompletionInvoiceProductCode_EditValueChanged;
            completionInvoiceProductBarCode.EditValueChanged -= CompletionInvoiceProductBarCodeOnEditValueChanged;
            comboContainerType.EditValueChanged -= ComboContainerTypeOnEditValueChanged;
            gridViewInvoice.CustomDrawCell -= GridViewInvoice_CustomDrawCell;
            gridViewInvoice.MouseMove -= GridViewInvoice_MouseMove;
            gridViewInvoice.ShowingEditor -= GridViewInvoice_ShowingEditor;
            gridViewInvoice.FocusedDataRecordChanged -= GridViewInvoice_FocusedDataRecordChanged;
            gridViewInvoice.CustomColumnSort -= GridViewInvoice_CustomColumnSort;
            gridViewInvoice.CustomRowFilter -= gridViewInvoice_CustomRowFilter;
            gridViewInvoice.CustomUnboundColumnData -= gridViewInvoice_CustomUnboundColumnData;
            buttonActions.Click -= ButtonActions_Click;
            checkEditProcessed.CheckedChanged -= checkEditProcessed_CheckedChanged;
        }


        /// <summary>
        /// Обновление списка правил показа редакторов для колонок грида
        /// </summary>
        protected void UpdateShowingEditorRules()
        {
            // Replaces the whole list rather than adding to it, so calling this again does not
            // stack duplicate rules.
            showingEditorRules = GetShowingEditorRules();
        }

        /// <summary>
        /// Builds two processors from column lists. The first gets the amount, package count,
        /// container, cost, VAT, store, sum and income price columns. The second gets a partly
        /// overlapping list that adds the discount column and leaves out package count, container
        /// type and store.
        /// </summary>
        protected virtual List<IShownEditorRule> GetShowingEditorRules()
        {
            var result = new List<IShownEditorRule>();

            result.Add(new EmptyProductShowingEditorProcessor(new List<GridColumn>
            {
                columnAmountInMeasureUnit,
                columnPackageCount,
                columnContainerType,
                columnCostPerUnit,
                columnCostSummary,
                columnNDSPercent,
                columnNDSSum,
                columnSumWithoutNDS,
                columnContainerType,
                columnStore,
                columnSum,
                columnIncomePriceSum,
                columnIncomePricePerUnit
            }));

            result.Add(new CountFieldShowingEditorProcessor(new List<GridColumn>
            {
                columnAmountInMeasureUnit,
                columnCostPerUnit,
                columnCostSummary,
                columnNDSPercent,
                columnNDSSum,
                columnSumWithoutNDS,
                columnSum,
                columnDiscount,
                columnIncomePriceSum,
                columnIncomePricePerUnit
            }));

            return result;
        }

        /// <summary>
        /// Разрешение на ввод данных для полей с учетом состояния документа. 
        /// </summary>
        protected virtual void SetViewEnabled()
        {
            // IsViewEditable is read once so every control below is switched from the same value.
            bool editableState = IsViewEditable;

            // The grid stays visible for a document that is only viewable, but editing, paste, cut
            // and the delete menu item all follow editableState alone.
            gridInvoice.Visible = editableState || IsViewViewable;
            gridInvoice.ShowDeleteMenuItem = editableState;
            gridViewInvoice.OptionsBehavior.Editable = editableState;
            gridViewInvoice.AllowPaste = editableState;
            gridViewInvoice.AllowCut = editableState;

            memoEditComment.Enabled = editableState;
            // Editing the document number needs both an editable state and the current user's
            // permission.
            textEditDocNum.Enabled = editableState && Permission.CAN_EDIT_DOCUMENT_NUMBER.IsAllowedForCurrentUser;
            // The default store field is enabled only while its check box is checked. The check
            // box itself follows editableState only.
            completionDefaultStore.Enabled = editableState && checkDefaultStore.Checked;
            checkDefaultStore.Enabled = editableState;
            dateEditIncomingDateTime.Enabled = editableState;
            //Кнопки OK и Применить доступны, если документ проводится (возможно, с изменениями) или находится в режиме редактирования
            panelRefreshOkCancelApplyPanel.Enabled = editableState || IsViewViewable || IsViewProccessable;
            // A view-only document leaves the button panel enabled but OK disabled. OK needs
            // either an editable or a processable state.
            panelRefreshOkCancelApplyPanel.ButtonOK.Enabled = editableState || IsViewProccessable;
            // The processed check box depends only on IsViewProccessable and not on editableState.
            checkEditProcessed.Enabled = IsViewProccessable;
            barButtonClearInvoice.Enabled = editableState;
            completionConception.Enabled = editableState;
        }

        /// <summary>
        /// Настройка видимости локальных налогов.
        /// </summary>
        protected virtual void SetUpLocalTaxBands()
        {
            // With local taxes switched off, all five bands are hidden and the caption setup below
            // is skipped.
            if (!ShowLocalTaxBands)
            {
                gridBandLocalTax1.Visible = gridBandLocalTax2.Visible = gridBandLocalTax3.Visible = gridBandLocalTax4.Visible = gridBandLocalTax5.Visible = false;
                return;
            }
            
            // Both the sum bands and the VAT sum bands of every local tax get the default currency
            // caption.
            gridInvoice.SetDefaultCurrencyCaption(gridBandLocalTax1Sum);
            gridInvoice.SetDefaultCurrencyCaption(gridBandLocalTax2Sum);
            gridInvoice.SetDefaultCurrencyCaption(gridBandLocalTax3Sum);
            gridInvoice.SetDefaultCurrencyCaption(gridBandLocalTax4Sum);
            gridInvoice.SetDefaultCurrencyCaption(gridBandLocalTax5Sum);

            gridInvoice.SetDefaultCurrencyCaption(gridBandLocalTax1VatSum);
            gridInvoice.SetDefaultCurrencyCaption(gridBandLocalTax2VatSum);
            gridInvoice.SetDefaultCurrencyCaption(gridBandLocalTax3VatSum);
            gridInvoice.SetDefaultCurrencyCaption(gridBandLocalTax4VatSum);
            gridInvoice.SetDefaultCurrencyCaption(gridBandLocalTax5VatSum);
            
            // LocalTaxSettings may be null, and the null-conditional access then passes null so
            // every band is hidden. For example, settings with only LocalTax1 and LocalTax2 give
            // bands 1 and 2 visible with their NameLocal captions, and bands 3 to 5 hidden.
            var localTaxSettings = CompanySetup.Corporation.LocalTaxSettings;
            SetUpLocalTaxBand(gridBandLocalTax1, localTaxSettings?.LocalTax1);
            SetUpLocalTaxBand(gridBandLocalTax2, localTaxSettings?.LocalTax2);
            SetUpLocalTaxBand(gridBandLocalTax3, localTaxSettings?.LocalTax3);
            SetUpLocalTaxBand(gridBandLocalTax4, localTaxSettings?.LocalTax4);
            SetUpLocalTaxBand(gridBandLocalTax5, localTaxSettings?.LocalTax5);
        }

        /// <summary>
        /// Visibility is set explicitly in both branches, so a repeated call reflects the current
        /// settings rather than an earlier state.
        /// </summary>
        private void SetUpLocalTaxBand(GridBand band, LocalTax localTax)
        {
            if (localTax == null)
            {
                band.Visible = false;
                return;
            }
            band.Visible = true;
            band.Caption = localTax.NameLocal;
        }

        /// <summary>
        /// Обновление валидаторов
        /// </summary>
        protected void UpdateValidators()
        {
            // All three validator collections are rebuilt together. SetData calls this for
            // automatic invoices before the controls are hidden and moved.
            validators = GetGridViewValidators();
            rowValidators = GetGridViewRowValidators();
            controlValidators = GetControlValidators();
        }

        /// <summary>
        /// The base class returns an empty list, so ValidateRow goes straight on to the cell
        /// validators unless a derived view adds row rules.
        /// </summary>
        protected virtual List<RowValidatorWithOptions> GetGridViewRowValidators()
        {
            var result = new List<RowValidatorWithOptions>();
            return result;
        }

        /// <summary> Заполнение списка валидаторов ячеек
        /// Здесь указывается список всех валидаторов которые вы хотите использовать при сохранении
        /// А так же указывается список колонок к которым будут применены эти валидаторы </summary>
        protected virtual Dictionary<GridColumn, List<GridCellValidatorWithOptions>> GetGridViewValidators()
        {
            //Инициализируем пустой список валидаторов для каждой колонки
            var result = new Dictionary<GridColumn, List<GridCellValidatorWithOptions>>();
            // Every grid column gets an empty list first, so overrides can call result[column].Add
            // without checking for the key.
            foreach (GridColumn column in gridViewInvoice.Columns)
            {
                result[column] = new List<GridCellValidatorWithOptions>();
            }

            //Указываем список валидаторов для конкретных колонок
            result[columnInvoiceProduct].Add(new GridCellValidatorWithOptions(new ProductNotNullValidator(),
                ValidateOn.Process | ValidateOn.Save));
            // The store validator is wrapped without a ValidateOn argument, so it uses whatever
            // default the wrapper applies.
            result[columnStore].Add(new GridCellValidatorWithOptions(new StoreNotNullValidator()));

            return result;
        }

        /// <summary>
        /// Заполняет список валидаторов контролов.
        /// Здесь указывается список всех валидаторов, которые должны быть использованы при сохранении.
        /// </summary>
        protected virtual List<ControlValidatorWithOptions> GetControlValidators()
        {
            var result = new List<ControlValidatorWithOptions>();

            // Requires the default store completion to hold a value only while checkDefaultStore
            // is checked, and reports the message through errorProvider.
            result.Add(new ControlValidatorWithOptions(new ValidateNotNullIfCheck(completionDefaultStore, errorProvider,
                checkDefaultStore, Resources.AbstractInvoiceViewSetDefaultStore)));
            // The department is passed as a lambda, so it is read from the controller when
            // validation runs, not when this list is built.
            result.Add(new ControlValidatorWithOptions(new DateTimeAfterPeriodStart(dateEditIncomingDateTime,
                () => controller.DocumentDepartment, errorProvider), ValidateOn.Save | ValidateOn.Process));

            return result;
        }

        protected virtual void OnFocusedRowChanged()
        {
            // The producers combo is refilled before listeners are told about the new row.
            FillProducersComboEdit(false);
            // Converts the grid row handle to a data-source index. A negative result, such as when
            // no data row is focused, means FocusedRowChanged is not raised.
            int rowIndex = gridViewInvoice.GetDataSourceRowIndex(gridViewInvoice.FocusedRowHandle);
            if (FocusedRowChanged != null && rowIndex >= 0)
            {
                FocusedRowChanged(rowIndex);
            }
        }

        /// <summary>
        /// Установка списка возможных типов упаковки
        /// </summary>
        /// <param name="containers">Типы упаковки</param>
        public void SetProductContainers(IEnumerable<Brarovo.Data.Container> containers)
        {
            // The item list is cleared first, so the call replaces the containers instead of
            // adding to them.
            comboContainerType.Items.Clear();
            comboContainerType.Items.AddRange(containers.ToList());
        }

        protected virtual ICompletionDataModel GetDataModelForDefaultStores()
        {
            return BrarovoCompletionModels.INSTANCE.CreateAnyStore();
        }

        protected virtual ProductCompletionModel GetDataModelForInvoiceProduct()
        {
            var dataModel = BrarovoCompletionModels.INSTANCE.CreateProduct();

            // Every product must pass the controller's record check.
            dataModel.AddHardFilter(String.Empty, prod => controller.CheckRecordProduct(prod));

            // The type filter is added only when filteredTypes is non-empty at build time. An
            // empty filter therefore allows all types, and a model built while the filter is empty
            // carries no type filter until it is built again.
            if (filteredTypes.Count > 0)
            {
                dataModel.AddHardFilter(String.Empty, prod => filteredTypes.Contains(prod.Type));
            }

            return dataModel;
        }

        protected virtual bool IsValidPastedDataByProduct(object obj)
        {
            // Pasted data is rejected unless it is an AbstractInvoiceRecord with a product.
            var invoiceRecord = obj as AbstractInvoiceRecord;
            if (invoiceRecord == null || invoiceRecord.Product == null)
            {
                return false;
            }
            var isValid = controller.CheckRecordProduct(invoiceRecord.Product);
            // When a type filter is active, the product must also be of a listed type. For
            // example, with filteredTypes holding one type A, a product that passes the controller
            // check but has type B gives false.
            if (filteredTypes.Any())
            {
                isValid = isValid && filteredTypes.Contains(invoiceRecord.Product.Type);
            }
            return isValid;
        }

        protected virtual ProductNumCompletionModel GetDataModelForInvoiceProductCode()
        {
            var dataModel = BrarovoCompletionModels.INSTANCE.CreateProductCode();

            // Each item is cast to ProductNumCompletionData, so the model is expected to yield
            // only that type.
            dataModel.AddHardFilter(true, "", prod => controller.CheckRecordProduct(((ProductNumCompletionData)prod).Product));

            if (filteredTypes.Count > 0)
            {
                dataModel.AddHardFilter(true, "", prod => filteredTypes.Contains(((ProductNumCompletionData)prod).Product.Type));
            }

            return dataModel;
        }

        protected virtual ICompletionDataModel GetDataModelForInvoiceStore()
        {
            return BrarovoCompletionModels.INSTANCE.CreateAnyStore();
        }

        protected virtual ICompletionDataModel GetDataModelForConception()
        {
            // Conceptions are not filtered by the controller check or by product type.
            return BrarovoCompletionModels.INSTANCE.CreateAllConceptions(false, null);
        }

        protected virtual ICompletionDataModel GetDataModelForBarCode()
        {
            var dataModel = new BarcodeProductCompletionModel();
            // Soft filters are cleared first, so the barcode list is narrowed only by the hard
            // filters added below.
            dataModel.SoftFilters.Clear();

            dataModel.AddHardFilter(true, "", o => controller.CheckRecordProduct(((BarcodeCompletionData)o).Product));

            if (filteredTypes.Count > 0)
            {
                dataModel.AddHardFilter(true, "", o => filteredTypes.Contains(((BarcodeCompletionData)o).Product.Type));
            }

            return dataModel;
        }

        ///<summary>Обработчик кнопки Обновить</summary>
        public virtual void OnBrarovoRefresh()
        {
            // Refresh updates store remains first and then cost prices.
            controller.UpdateStoreRemains();
            controller.UpdateCostPrices();
        }

        ///<summary>Обработчик кнопки ОК</summary>
        public virtual void OnBrarovoOk()
        {
            // The tab is closed without the unsaved-data check only after a successful save. On
            // failure it stays open with the validation or save error already shown.
            if (SaveDocument())
            {
                TabManager.INSTANCE.DeleteCurrentTabWithNoCheck();
                AfterCloseTabPage();
            }
        }

        ///<summary>Обработчик кнопки Отмена</summary>
        public virtual void OnBrarovoCancel()
        {
            // Uses DeleteCurrentTab rather than the NoCheck variant that OK uses.
            TabManager.INSTANCE.DeleteCurrentTab();
        }

        ///<summary>Обработчик кнопки Применить</summary>
        public virtual void OnBrarovoApply()
        {
            // The result is ignored; a failed save has already shown its message and the tab stays
            // open either way.
            SaveDocument();
        }

        /// <summary>
        /// An empty hook for derived views. It runs after OK closes the tab and when CheckForClose
        /// allows closing.
        /// </summary>
        protected virtual void AfterCloseTabPage()
        {
        }

        ///<summary>Проверяет продолжать ли после попытки закрытия окна</summary>
        ///<returns>False, если операцию закрытии нужно прервать</returns>
        public virtual bool CheckForClose()
        {
            // Without unsaved changes, closing goes ahead without asking. Otherwise only a Yes
            // answer continues, and only then does AfterCloseTabPage run.
            var result = isChanged ? GuiUtil.ContinueWithUnsavedData(this) == DialogResult.Yes : true;
            if (result)
            {
                AfterCloseTabPage();
            }
            return result;
        }

        /// <summary>
        /// Задать данные документа
        /// </summary>
        public void SetData(AbstractInvoiceDocument invoice)
        {
            // The binding and loading steps run as one action passed to DoActionWithoutHandlers.
            // SetProductTypeFilter below runs after that action, outside the wrapper.
            this.DoActionWithoutHandlers(() =>
            {
                // The binding sources are pointed at the controller's collections before
                // controller.SetData fills the document.
                bindingSourceGridData.DataSource = controller.DataSource;
                bindingSourceData.DataSource = controller.GetInvoiceModel();

                controller.SetData(invoice);

                // For automatic invoices the validators are rebuilt before controls are hidden and
                // moved.
                if (controller.IsAutomatic)
                {
                    UpdateValidators();
                    HideControlsAutomatic();
                    MoveControlsAutomatic();
                }

                // After loading, every control validator is raised once whatever its ValidateOn
                // options, and null entries are skipped.
                foreach (var validator in controlValidators.GetAllValidators())
                {
                    if (validator != null)
                    {
                        validator.RaiseValidation();
                    }
                }

                AfterSetInvoiceData();
            });
            // Each load resets the product type filter to DefaultProductTypes.
            SetProductTypeFilter(DefaultProductTypes);
        }

        protected virtual void AfterSetInvoiceData()
        {
            // The order is data models, status, the to-store band, enabled state, then
            // CancelChanged so the load itself is not counted as an edit, and last the focused-row
            // notification. The to-store band is hidden while a default store is checked.
            AssignDataModels();
            UpdateDocumentStatus();
            gridBandToStore.Visible = !checkDefaultStore.Checked;
            SetViewEnabled();

            CancelChanged();
            OnFocusedRowChanged();
        }

        /// <summary>
        /// Перемещать контролы при работе автоматического прихода
        /// </summary>
        public virtual void MoveControlsAutomatic()
        {
        }

        /// <summary>
        /// Скрывать поля при работе автоматического прихода
        /// </summary>
        public virtual void HideControlsAutomatic()
        {
        }

        /// <summary>
        /// Обновление статуса документа
        /// </summary>
        private void UpdateDocumentStatus()
        {
            // A processed document shows the processed status and the reprocessing caption. A new
            // one shows the new status and the processing caption. Any other status leaves the
            // panel and caption unchanged.
            if (controller.InvoiceStatus == Brarovo.Data.DocumentStatus.PROCESSED)
            {
                documentStatusPanel.DocStatus = Brarovo.UI.Common.DocumentStatusPanel.DocumentStatus.Processed;
                checkEditProcessed.Text = Resources.InvoiceFormControlWithReprocessing;
                return;
            }

            if (controller.InvoiceStatus == Brarovo.Data.DocumentStatus.NEW)
            {
                documentStatusPanel.DocStatus = Brarovo.UI.Common.DocumentStatusPanel.DocumentStatus.New;
                checkEditProcessed.Text = Resources.InvoiceFormControlWithProcessing;
            }
        }

        /// <summary>
        /// Сохранение документа
        /// </summary>
        protected bool SaveDocument()
        {
            // The processed check box picks the validation mode: Process when checked, Save
            // otherwise.
            var validateOn = checkEditProcessed.Checked ? ValidateOn.Process : ValidateOn.Save;
            if (!ValidateVisualComponents(validateOn))
            {
                return false;
            }


            // The hooks surround the controller save. If the controller save fails,
            // AfterSaveDocument, the status update and CancelChanged are skipped, so the document
            // stays marked as changed.
            BeforeSaveDocument();
            if (!controller.SaveDocument())
            {
                return false;
            }
            AfterSaveDocument();

            UpdateDocumentStatus();

            CancelChanged();
            return true;
        }

        protected virtual void AfterSaveDocument()
        {
            // Data models are rebuilt after each successful save.
            AssignDataModels();
        }

        protected virtual void BeforeSaveDocument()
        {

        }

        /// <summary>
        /// Проверка полей и значений ячеек в таблице перед сохранением документа
        /// </summary>
        /// <returns> Возможно ли сохранить документ</returns>
        protected bool ValidateVisualComponents(ValidateOn validateOn)
        {
            // A copy of the current type filter is taken before the checks below switch it, so it
            // can be restored afterwards.
            var savedFilters = new List<ProductType>(filteredTypes);

            // The processing check runs first, with every product type shown.
            if (!CheckIfProcess(savedFilters))
            {
                return false;
            }

            if (!ValidateControls(validateOn))
            {
                return false;
            }

            // With no rows in the data source only the header controls have been checked, and the
            // document is allowed to save.
            if (controller.DataSource.Count <= 0)
            {
                return true;
            }

            // Rows are checked one product type at a time. RequestToChangeTypes narrows the grid
            // to that type, and then the rows the grid currently shows are checked. With two
            // available types this makes two passes, and the first failing row ends validation
            // with false.
            foreach (var type in AvailableProductTypes)
            {
                if (RequestToChangeTypes != null)
                {
                    RequestToChangeTypes(new[] {type});
                }

                for (var i = 0; i < gridViewInvoice.RowCount; i++)
                {
                    var row = gridViewInvoice.GetRow(i) as AbstractInvoiceRecord;
                    // Empty records are skipped here as well as in ValidateRow.
                    if (row != null && !row.IsEmptyRecord && !ValidateRow(validateOn, i))
                    {
                        return false;
                    }
                }
            }

            if (RequestToChangeTypes != null)
            {
                // The filter the user had before validation is restored.
                RequestToChangeTypes(savedFilters);
            }

            return true;
        }

        private bool CheckIfProcess(IEnumerable<ProductType> savedFilters)
        {
            try
            {
                if (RequestToChangeTypes != null)
                {
                    // Every product type is shown while the processing check runs.
                    RequestToChangeTypes(ProductType.VALUES);
                }

                // Passes the processed check box, amount column, grid, product column and date
                // container to DocumentHelper.CheckIfProcess, which decides whether the save
                // continues.
                return DocumentHelper.CheckIfProcess(this, checkEditProcessed, columnAmountInMeasureUnit, gridInvoice,
                     columnInvoiceProduct, confirmableDocumentDateContainer);
            }
            finally
            {
                // The finally block restores the saved filter whether the check returns or throws.
                if (RequestToChangeTypes != null)
                {
                    RequestToChangeTypes(savedFilters);
                }
            }
        }
        
        private bool ValidateRowCells(int i, ValidateOn validateOn)
        {
            // Columns are iterated in grid order, and columns with no dictionary entry are
            // skipped.
            foreach (GridColumn column in gridViewInvoice.Columns)
            {
                if (!validators.ContainsKey(column))
                {
                    continue;
                }

                foreach (var validator in validators[column].GetAllValidators(validateOn))
                {
                    // The cell value is read for each validator in the column's list for the
                    // current mode.
                    var value = gridViewInvoice.GetRowCellValue(i, column);
                    var validationResult = validator.Validate(value, i, column);

                    if (validationResult.ValidationResultType == ValidationResultType.Error)
                    {
                        // An error shows its message, opens the editor on the failing cell and
                        // stops validation.
                        GuiUtil.ShowErrorMessage(this, validationResult.ToolTipText);
                        ShowCellEditor(i, column);
                        return false;
                    }

                    if (validationResult.ValidationResultType == ValidationResultType.Warning)
                    {
                        DialogResult answer = GuiUtil.ShowYesNoMessageBox(this,
                            string.Format(Resources.AbstractInvoiceViewConfirmDataCorrectness, validationResult.ToolTipText),
                            Resources.WarningMessageCaption);

                        // For a warning, any answer other than Yes opens the cell editor and stops
                        // validation.
                        if (answer != DialogResult.Yes)
                        {
                            ShowCellEditor(i, column);
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        private bool ValidateRow(ValidateOn validateOn, int i)
        {
            // Null or empty rows always pass.
            var row = gridViewInvoice.GetRow(i) as AbstractInvoiceRecord;
            if (row == null || row.IsEmptyRecord)
            {
                return true;
            }

            // Row validators run before the cell validators of the same row.
            foreach (var validator in rowValidators.GetAllValidators(validateOn))
            {
                var validationResult = validator.Validate(row);

                if (validationResult.ValidationResultType == ValidationResultType.Error)
                {
                    // Focusing the row first puts the failing record in view when the error
                    // message appears.
                    gridViewInvoice.FocusedRowHandle = i;
                    GuiUtil.ShowErrorMessage(this, validationResult.ToolTipText);
                    return false;
                }
                if (validationResult.ValidationResultType == ValidationResultType.Warning)
                {
                    DialogResult answer = GuiUtil.ShowYesNoMessageBox(this,
                        string.Format(Resources.AbstractInvoiceViewConfirmDataCorrectness, validationResult.ToolTipText),
                        Resources.WarningMessageCaption);
                    // For a warning, only a No answer stops validation, and here no editor is
                    // opened.
                    if (answer == DialogResult.No)
                    {
                        return false;
                    }
                }
            }

            // The cell validators run only if every row validator passed or its warnings were
            // accepted.
            return ValidateRowCells(i, validateOn);
        }

        private bool ValidateControls(ValidateOn validateOn)
        {
            // Control validators for the current mode run in list order, and null entries are
            // skipped.
            foreach (var validator in controlValidators.GetAllValidators(validateOn))
            {
                if (validator != null)
                {
                    var validationResult = validator.ValidateControl();

                    if (validationResult.ValidationResultType == ValidationResultType.Error)
                    {
                        GuiUtil.ShowErrorMessage(this, validationResult.ToolTipText);
                        // The failing control gets its popup opened and receives focus.
                        ShowEdtitor(validator.Control);
                        return false;
                    }

                    if (validationResult.ValidationResultType == ValidationResultType.Warning)
                    {
                        DialogResult answer = GuiUtil.ShowYesNoMessageBox(this,
                            string.Format(Resources.AbstractInvoiceViewConfirmDataCorrectness, validationResult.ToolTipText),
                            Resources.WarningMessageCaption);
                        // Only a No answer to a warning stops validation and moves focus to the
                        // control.
                        if (answer == DialogResult.No)
                        {
                            ShowEdtitor(validator.Control);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Does nothing for null. For a completion or a combo box it opens the dropdown, and in
        /// every non-null case it then focuses the control.
        /// </summary>
        private static void ShowEdtitor(BaseEdit control)
        {
            if (control == null)
            {
                return;
            }

            if (control is BrarovoCompletion)
            {
                (control as BrarovoCompletion).ShowPopup();
            }
            else if (control is ComboBoxEdit)
            {
                (control as ComboBoxEdit).ShowPopup();
            }
            control.Focus();
        }        
    }
}
