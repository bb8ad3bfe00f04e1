/*
 * Fills the service document editor from a new or existing document, keeps the record grid and
 * `recordList` in step, wires and unwires control events, and checks the form before save or
 * processing. `UpdateView` sorts products, builds completions, then takes the new-document path or
 * the existing-document path. The existing-document path detaches the edit-value handlers while it
 * writes into the controls and reattaches them afterwards. Deletion, clipboard cut and paste all
 * end by renumbering `recordList` 1..n and refreshing the grid. The product-type filter lives in
 * `filteredTypes` and changes only through the `RequestToChangeTypes` event;
 * `GetOrderedRecordList` and `ValidateControlData` widen it temporarily and restore the old set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.CardProcessor;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.CardProcessing;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using BrarovoGridClipboard = Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.src.Controls.ProductTypeFilterControl;
using Brarovo.UI.Common.src.Controls.BrarovoCompletion;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.Finances;
using Brarovo.UI.Nomenclature;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;

namespace Brarovo.UI.Services
{
	public partial class ServiceFormControl : BaseDocumentEditor, IBrarovoRefreshOkCancelApply, IFilterableByProductType
	{
		protected IEnumerable<InvoiceRecord> GetNonEmptyRecords()
		{
			// `Where` is deferred, so each enumeration reflects the current contents of
			// `recordList`; rows with a null `Product` are left out.
			return recordList.Where(rec => rec.Product != null);
		}

		protected override DevExpress.XtraEditors.BaseEdit DocumentNumberEdit
		{
			get { return textEditDocNum; }
		}

		/// <summary>
		/// Возвращает объект текущего открытого документа.
		/// </summary>
		public AbstractAssemblyWriteoffOutgoingDocument CurrentDocument
		{
			// The cast throws `InvalidCastException` if the opened document is of another type; a
			// null document passes through as null.
			get { return (AbstractAssemblyWriteoffOutgoingDocument)OpenedDocument; }
		}

		/// <summary>
		/// Определяет режим открытия документа: в складском режиме документ открывается только для просмотра.
		/// </summary>
		protected override DocumentOpenMode GetOpenModeFromDocumentData()
		{
			// Storage mode forces read-only view whatever the base class would decide from the
			// document data.
			return invoiceEditMode == InvoiceEditMode.STORAGE ? DocumentOpenMode.View : base.GetOpenModeFromDocumentData();
		}

		protected override void ApplyOpenMode()
		{
			ApplyOpenModeToControls(CanView, CanEdit, CanProcess);
		}

		private void UpdateDocumentStatus(AbstractInvoiceDocument invoice)
		{
			// Only `PROCESSED` counts as processed; every other status shows as not processed. The
			// panel is made visible in both branches, and the checkbox caption switches between
			// the processing and reprocessing texts.
			if (DocumentStatus.PROCESSED == invoice.Status)
			{
				documentStatusPanel.DocStatus = UI.Common.DocumentStatusPanel.DocumentStatus.Processed;
				documentStatusPanel.Visible = true;
				checkEditProcessed.Text = Properties.Resources.InvoiceFormControlWithReprocessing;
			}
			else
			{
				documentStatusPanel.DocStatus = UI.Common.DocumentStatusPanel.DocumentStatus.NotProcessed;
				documentStatusPanel.Visible = true;
				checkEditProcessed.Text = Properties.Resources.InvoiceFormControlWithProcessing;
			}
		}

		/// <summary>
		/// Возвращает модель автодополнения для кодов продуктов с учетом фильтра по типам.
		/// </summary>
		protected ICompletionDataModel GetProductNumCompletionModel()
		{
			// A new engine is built on each call. `ToList` passes a copy of the current filter, so
			// later filter changes do not alter the model's list.
			return (new ProductNumCompletionModelEngine()).GetFilteredModel(filteredTypes.ToList());
		}

		protected virtual void UpdateView()
		{
			// Ordinal comparison orders by character codes rather than culture rules; for example,
			// "Z" sorts before "a".
			products.Sort((p1, p2) => string.Compare(p1.NameLocal, p2.NameLocal, StringComparison.Ordinal));

			InitComplitions();

			// The existing-document path needs both a non-new document and a non-null
			// `ServiceDocument`; otherwise the form is filled as a new document.
			if (!IsNewDocument && ServiceDocument != null)
			{
				UpdateViewFromExistingService();
			}
			else
			{
				UpdateViewFromNewService();
			}

			// Refreshes the grid after either path has added its records.
			gridViewServiceAdvBanded.RefreshData();
		}

		/// <summary>
		/// Обновление вид контрола при создании нового документа.
		/// </summary>
		private void UpdateViewFromNewService()
		{
			try
			{
				// On failure the message is formatted with the stack trace and a newline, and the
				// number falls back to "0" so the field is never left empty.
				textEditDocNum.Text = DocumentNumbers.NextDocumentNumber(EditorDocumentType);
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(string.Format(Resources.InvoiceFormControlFailedRecieveNewNumber, ex.StackTrace, Environment.NewLine));
				textEditDocNum.Text = @"0";
			}

			// The flag is raised only around this assignment, marking this date change as not made
			// by the user while its change handlers run.
			dueDateDataUpdatingNotByUser = true;
			dateEditIncomingDateTime.DateTime = documentDate;
			dueDateDataUpdatingNotByUser = false;

			dateEditIncomingDate.DateTime = incomingDocumentDate;
			// A new document starts with processing checked exactly when the user has processing
			// rights.
			checkEditProcessed.Checked = CanProcess;

			// A department is preselected only when a single chain or RMS department is returned;
			// null leaves the dropdown as it is.
			DepartmentEntity department = MultiDepartments.Instance.ChainOrRmsSingleDepartment;
			if (department != null)
				dropDownDepartment.CheckDepartment(department);
		}

		/// <summary>
		/// Обновление вида контрола при редактировании существующего документа.
		/// </summary>
		protected virtual void UpdateViewFromExistingService()
		{
			// Handlers are detached so that writing values into the controls does not mark the
			// document changed or reassign accounts. The `finally` reattaches them even if a step
			// throws.
			UnsubscribeFromEditValueChanged();

			try
			{
				completionDefaultAccount.EditValue = ServiceDocument.RevenueAccount;

				// The employee is set and pass-to-employee is checked only when the document has
				// one; otherwise the checkbox keeps its current state.
				if (ServiceDocument.EmployeePassToAccount != null)
				{
					completionEmploee.EditValue = ServiceDocument.EmployeePassToAccount;
					checkEditPassToEmp.Checked = true;
				}

				textEditDocNum.Text = ServiceDocument.DocumentNumber;

				// Records are loaded before `RecalculateSum` so the total covers them.
				UpdateRecordsFromExistingService();
				RecalculateSum();
				UpdateDocumentStatus(ServiceDocument);
				dateEditIncomingDate.EditValue = ServiceDocument.IncomingDate;
				dateEditIncomingDateTime.DateTime = ServiceDocument.DateIncoming;
				textEditInvoice.EditValue = ServiceDocument.Invoice;
				textEditIncomingNumber.EditValue = ServiceDocument.IncomingDocumentNumber;
				completionConception.EditValue = ServiceDocument.Conception;
				completionSupplier.EditValue = ServiceDocument.Supplier;
				dateEditDueDate.EditValue = ServiceDocument.DueDate;
				memoExEditComment.EditValue = ServiceDocument.Comment;
				textEditDocNumber.EditValue = ServiceDocument.DocNumber;
				dateEditDocDate.EditValue = ServiceDocument.ContractDate;
				// Checked when already processed, or when the document is a duplicate and the user
				// can process. For example, a duplicate with `CanProcess` false and an unprocessed
				// status stays unchecked.
				checkEditProcessed.Checked = ((ServiceDocument.IsDuplicate && CanProcess) || (ServiceDocument.Status == DocumentStatus.PROCESSED));
				dropDownDepartment.CheckDepartment(ServiceDocument.Department);
			}
			finally
			{
				SubscribeToEditValueChanged();
			}
		}

		/// <summary>
		/// Обновление представления грида с записями при редактировании существующего документа.
		/// </summary>
		private void UpdateRecordsFromExistingService()
		{
			// Sorts the document's own `Items` list in place by `Num`, so records are created in
			// number order. This mutates `ServiceDocument.Items`.
			ServiceDocument.Items.Sort((o1, o2) => o1.Num.CompareTo(o2.Num));

			// Empty items are skipped; `Cast` throws if a non-empty item is not a `ServiceItem`.
			foreach (ServiceItem item in ServiceDocument.Items.Where(item => !item.IsEmptyItem).Cast<ServiceItem>())
			{
				// Each record receives the current supplier, `maxInPrice`, edit mode and a
				// reference to `recordList` itself, and copies its account from the item.
				InvoiceRecord rec = new InvoiceRecord(item.Num, item, Supplier, maxInPrice, invoiceEditMode, recordList) { Account = item.Account };
				recordList.Add(rec);
			}
			// One empty row is appended after the real rows.
			AddEmptyRow();
		}

		/// <summary>
		/// Must mirror `UnsubscribeFromEditValueChanged` handler for handler. A `+=` here without a
		/// matching `-=` there would attach that handler twice after each fill of an existing
		/// document.
		/// </summary>
		private void SubscribeToEditValueChanged()
		{
			completionConception.EditValueChanged += ValueChanged;
			textEditIncomingNumber.EditValueChanged += ValueChanged;
			dateEditIncomingDateTime.EditValueChanged += ValueChanged;
			memoExEditComment.EditValueChanged += ValueChanged;
			completionSupplier.EditValueChanged += ValueChanged;
			// The default account has its own handler, which also pushes the account into the
			// records.
			completionDefaultAccount.EditValueChanged += completionDefaultAccount_EditValueChanged;
			completionEmploee.EditValueChanged += ValueChanged;
			checkEditPassToEmp.CheckedChanged += ValueChanged;
			textEditInvoice.EditValueChanged += ValueChanged;
			dateEditIncomingDate.EditValueChanged += ValueChanged;
			dateEditDueDate.EditValueChanged += ValueChanged;
			textEditDocNumber.EditValueChanged += ValueChanged;
			dateEditDocDate.EditValueChanged += ValueChanged;
			dropDownDepartment.SelectionSetChanged += ValueChanged;
			dropDownDepartment.EditValueChanged += completionDepartment_EditValueChanged;
			checkDefaultAccount.CheckedChanged += checkDefaultAccount_CheckedChanged;
		}

		/// <summary>
		/// The handlers added here outside `SubscribeToEditValueChanged` are not detached during
		/// `UpdateViewFromExistingService`. The date and due-date handlers therefore still fire
		/// while an existing document is loaded.
		/// </summary>
		protected virtual void SubscribeToControlEvents()
		{
			SubscribeToEditValueChanged();
			itemRowDelete.Click += sbDeleteRecord_Click;
			itemRowDown.Click += buttonDown_Click;
			itemRowUp.Click += buttonUp_Click;
			barButtonPay.ItemClick += itemPay_Click;
			barButtonExcel.ItemClick += barButtonExcel_ItemClick;

			gridService.Clipboard.AfterPasteFromClipBoard += Clipboard_AfterPasteFromClipBoard;
			gridService.Clipboard.AfterCopyToClipBoard += Clipboard_AfterCopyToClipBoard;
			dateEditIncomingDateTime.EditValueChanged += dateEditIncomingDateTime_EditValueChanged;
			dateEditDueDate.EditValueChanged += dateEditDueDate_EditValueChanged;
			Disposed += InvoiceFormControl_Disposed;
		}

		private void checkDefaultAccount_CheckedChanged(object sender, EventArgs e)
		{
			// Checking enables the account picker and hides the to-store band; unchecking reverses
			// both. `SetDefaultAccount` runs in both cases, so unchecking still applies whatever
			// account the picker holds.
			completionDefaultAccount.Enabled = checkDefaultAccount.Checked;
			SetDefaultAccount();
			gridBandToStore.Visible = !checkDefaultAccount.Checked;
		}

		private void SetDefaultAccount()
		{
			// A null picker value means no account is chosen, and the records are left unchanged.
			Account account = (Account) completionDefaultAccount.EditValue;
			if (account == null)
				return;

			foreach (InvoiceRecord rec in recordList)
			{
				// Only rows with a product receive the account; rows without a product keep
				// theirs.
				if (rec.Product != null)
					rec.Account = account;
			}
			gridViewServiceAdvBanded.RefreshData();
		}

		private void UnsubscribeFromEditValueChanged()
		{
			completionConception.EditValueChanged -= ValueChanged;
			dateEditIncomingDateTime.EditValueChanged -= ValueChanged;
			textEditIncomingNumber.EditValueChanged -= ValueChanged;
			memoExEditComment.EditValueChanged -= ValueChanged;
			completionSupplier.EditValueChanged -= ValueChanged;
			completionDefaultAccount.EditValueChanged -= completionDefaultAccount_EditValueChanged;
			completionEmploee.EditValueChanged -= ValueChanged;
			checkEditPassToEmp.CheckedChanged -= ValueChanged;
			textEditInvoice.EditValueChanged -= ValueChanged;
			dateEditIncomingDate.EditValueChanged -= ValueChanged;
			dateEditDueDate.EditValueChanged -= ValueChanged;
			textEditDocNumber.EditValueChanged -= ValueChanged;
			dateEditDocDate.EditValueChanged -= ValueChanged;
			dropDownDepartment.SelectionSetChanged -= ValueChanged;
			dropDownDepartment.EditValueChanged -= completionDepartment_EditValueChanged;
			checkDefaultAccount.CheckedChanged -= checkDefaultAccount_CheckedChanged;
		}

		/// <summary>
		/// Also removes the card-roll handler and the code and product completion handlers, none of
		/// which are added in `SubscribeToControlEvents`.
		/// </summary>
		protected virtual void UnsubscribeFromControlEvents()
		{
			UnsubscribeFromEditValueChanged();
			itemRowDelete.Click -= sbDeleteRecord_Click;
			itemRowDown.Click -= buttonDown_Click;
			itemRowUp.Click -= buttonUp_Click;
			barButtonPay.ItemClick -= itemPay_Click;
			barButtonExcel.ItemClick -= barButtonExcel_ItemClick;
			CardProcessor.INSTANCE.RemoveCardRolledHandler(OnCardRolled);

			completionCode.EditValueChanged -= completionCode_EditValueChanged;
			completionProduct.ButtonClick -= completionProduct_ButtonClick;
			completionProduct.EditValueChanged -= rcProduct_EditValueChanged;
			dateEditIncomingDateTime.EditValueChanged -= dateEditIncomingDateTime_EditValueChanged;
			dateEditDueDate.EditValueChanged -= dateEditDueDate_EditValueChanged;

			// Reflection returns static and instance fields of the runtime type, and every
			// reference-typed field among them is set to null. This includes strings, lists,
			// controls and event backing fields, so the control cannot be used afterwards, and
			// nulling static fields affects every instance. It must be the last step.
			FieldInfo[] fields = GetType().GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
			foreach (FieldInfo field in fields.Where(field => field.FieldType.IsClass))
			{
				field.SetValue(this, null);
			}
		}

		/// <summary>
		/// Reassigns the chosen account to every product row, then marks the document changed.
		/// </summary>
		private void completionDefaultAccount_EditValueChanged(object sender, EventArgs e)
		{
			SetDefaultAccount();
			
			OnChanged();
		}

		/// <summary>
		/// Проверяет, указан ли счет по умолчанию.
		/// </summary>
		protected bool DefaultAccountUsed()
		{
			// контроль выбора счета
			return completionDefaultAccount.EditValue != null;
		}

		private void DeleteRows(IEnumerable<int> selectedRowHandlers)
		{
			// A null selection is ignored, and the grid update is never begun.
			if (selectedRowHandlers == null)
				return;

			gridViewServiceAdvBanded.BeginDataUpdate();

			// Grid row handles are converted to data-source indexes, which match positions in
			// `recordList`.
			var dataSourceIndexes = selectedRowHandlers.Select(ind => gridViewServiceAdvBanded.GetDataSourceRowIndex(ind)).ToList();

			// The empty record is never deleted, even when it is selected.
			var recordsForDeletion =
				recordList.Where(record => !record.IsEmptyRecord && dataSourceIndexes.Contains(recordList.IndexOf(record)))
					.ToList();

			recordList.RemoveAll(recordsForDeletion.Contains);

			// Renumbering keeps `Num` equal to position plus one; deleting record 2 of 1, 2, 3
			// leaves 1, 2.
			UpdateItemsNumeration();

			// `BeginDataUpdate` and `EndDataUpdate` bracket the removal, so the grid does not
			// redraw partway through it.
			gridViewServiceAdvBanded.EndDataUpdate();

			gridViewServiceAdvBanded.RefreshData();
			gridViewServiceAdvBanded.ClearSelection();

			RecalculateSum();
			OnChanged();
		}

		private void UpdateItemsNumeration()
		{
			for (int i = 0; i < recordList.Count; i++)
			{
				// Numbers every record, including the trailing empty one.
				recordList[i].Num = i + 1;
			}
		}

		/// <summary>
		/// Получает список записей документа, установленный в нужном порядке.
		/// После получения записей прежний фильтр по типам восстанавливается.
		/// </summary>
		protected IList<InvoiceRecord> GetOrderedRecordList()
		{
			// запоминаем текущий список типов и вызываем событие на установку типов в состоянии, 
			// необходимом для "прощелкивания" всех записей (чтобы все записи загрузились в список)
			IEnumerable<ProductType> oldTypes = new List<ProductType>(filteredTypes);
			// In this class `AvailableProductTypes` returns the current filter, so the widening
			// changes the set only where a subclass overrides that property.
			RequestToChangeTypes(AvailableProductTypes);

			// `ToList` materialises the rows before the old filter is restored, so restoring it
			// cannot shrink the result.
			IList<InvoiceRecord> ordered = gridService.GetRows<InvoiceRecord>(true).ToList();

			RequestToChangeTypes(oldTypes);
			return ordered;
		}

		#region iRestokeeper

		public void OnBrarovoRefresh()
		{
		}

		public void OnBrarovoOk()
		{
			// OK saves with `true`, Apply with `false`. Apply disables its button only when the
			// save succeeds, leaving it enabled for a retry after a failure.
			Save(true);
		}

		public void OnBrarovoCancel()
		{
			// Cancel closes the current tab without saving.
			TabManager.INSTANCE.DeleteCurrentTab();
		}

		public void OnBrarovoApply()
		{
			if (!Save(false))
				return;

			panelRefreshOkCancelApplyPanel.ButtonApply.Enabled = false;
		}

		#endregion

		#region IFilterableByProductType Members

		public event Action<IEnumerable<ProductType>> RequestToChangeTypes;

		/// <summary>
		/// Устанавливает фильтр по типам продуктов.
		/// </summary>
		/// <param name="productTypes">Набор типов продуктов для фильтрации.</param>
		public void SetProductTypeFilter(IEnumerable<ProductType> productTypes)
		{
			// The filter is stored first, then both completion models are rebuilt from it and the
			// grid is refreshed.
			filteredTypes.Set(productTypes);
			completionProduct.DataModel = GetProductCompletionModel();
			completionCode.DataModel = GetProductNumCompletionModel();
			gridViewServiceAdvBanded.RefreshData();
		}

		/// <summary>
		/// Возвращает список типов, для которых должен быть установлен фильтр по умолчанию.
		/// </summary>
		public virtual IEnumerable<ProductType> DefaultProductTypes
		{
			// Each read returns a fresh copy, so callers cannot change `filteredTypes` through it.
			get { return new System.Collections.ObjectModel.Collection<ProductType>(filteredTypes.ToList()); }
		}

		/// <summary>
		/// Выдает список типов продуктов, доступных для установки фильтров.
		/// </summary>
		public virtual IEnumerable<ProductType> AvailableProductTypes
		{
			get { return new System.Collections.ObjectModel.Collection<ProductType>(filteredTypes.ToList()); }
		}

        #endregion

		/// <summary>
		/// Проверяет данные формы перед сохранением или проведением документа.
		/// </summary>
		protected override bool ValidateControlData()
		{
			// Checks run in order and the first failure ends validation. The document is validated
			// for processing when the processed box is checked, otherwise for saving.
			if (!ValidateDocument(checkEditProcessed.Checked ? ValidateOn.Process : ValidateOn.Save))
				return false;

			// In a chain a department must be chosen; the dropdown is focused and opened for the
			// user.
			if (isChain && dropDownDepartment.FirstCheckedDepartmentEntity == null)
			{
				GuiUtil.ShowErrorMessage(this, Resources.DefineDepartmentMessageText, Resources.PayAdvanceFormNullDepartmentWarningMessage);
				dropDownDepartment.Focus();
				dropDownDepartment.ShowPopup();
				return false;
			}

			// Rejects a date inside a closed period for the department taken from the control.
			if (!ClosePeriodUtil.AssertDate(dateEditIncomingDateTime, GetDepartmentFromControl()))
				return false;

			if (checkDefaultAccount.Checked && completionDefaultAccount.EditValue == null)
			{
				GuiUtil.ShowErrorMessage(this, Resources.DocumentControlMustSelectAccount, Resources.ErrorMessageCaption);
				completionDefaultAccount.Focus();
				completionDefaultAccount.ShowPopup();
				return false;
			}

			if (!ValidateSupplier())
				return false;

			if (checkEditPassToEmp.Checked && Employee == null)
			{
				GuiUtil.ShowErrorMessage(this, Resources.InvoiceFormControlNeedSelectEmployee, Resources.InvoiceFormControlSelectEmployee);
				completionEmploee.Focus();
				completionEmploee.ShowPopup();
				return false;
			}

			// In storage mode an unsaved supplier triggers the supplier's update button instead of
			// continuing.
			if (invoiceEditMode == InvoiceEditMode.STORAGE && Supplier != null && !Supplier.IsSavedEntity)
			{
				GuiUtil.ShowErrorMessage(this, Resources.InvoiceFormControlNeedSaveSupplier, Resources.InvoiceFormControlSaveSupplier);
				completionSupplier.RaiseClickUpdateEntityButton();
				return false;
			}

			// все склады документа должны относиться к одному подразделению
			if (recordList.Count > 0)
			{
				if (recordList.Any(rec => !rec.IsEmptyRecord && rec.Store != null))
				{
					// The department of the first stored row is the reference, and every other
					// stored row must match it under `==`. For example, stores in departments A, A
					// and B fail.
					DepartmentEntity dep = recordList.FirstOrDefault(rec => !rec.IsEmptyRecord && rec.Store != null).Store.GetDepartmentEntity();
					if (!recordList.Where(rec => rec != null && !rec.IsEmptyRecord && rec.Store != null)
						.All(rec => rec.Store.GetDepartmentEntity() == dep))
					{
						GuiUtil.ShowErrorMessage(this, Resources.DocumentHasTwoStoresFromDifferentDepartmentsText, Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption);
						return false;
					}
				}
			}

			// Any non-empty record whose product type is `OUTER` rejects the whole document.
			if (recordList.Any(r => !r.IsEmptyRecord && r.Product.Type == ProductType.OUTER))
			{
				GuiUtil.ShowErrorMessage(this, string.Format(Resources.DocumentCantHaveOuterNativeProduct, gridBandProduct.Caption), Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption);
				return false;
			}

			// на время проверки проведения снимаем фильтр по типам, затем восстанавливаем прежний
			IList<ProductType> oldTypes = new List<ProductType>(filteredTypes);
			try
			{
				// The filter is widened to every `ProductType` so the processing check sees all
				// rows. The `finally` restores the old set even when the check returns false.
				if (RequestToChangeTypes != null)
					RequestToChangeTypes(ProductType.VALUES);

				if (!DocumentHelper.CheckIfProcess(this, checkEditProcessed, columnIncomingProduct, gridService, columnProduct, confirmableDocumentDateContainer))
					return false;
			}
			finally
			{
				if (RequestToChangeTypes != null)
					RequestToChangeTypes(oldTypes);
			}

			return true;
		}

		/// <summary>
		/// Проверяет, выбран ли поставщик для проводимого документа.
		/// </summary>
		protected virtual bool ValidateSupplier()
		{
			// A supplier is required only for a non-automatic document that is being processed.
			if (IsAutomatic() || !checkEditProcessed.Checked || Supplier != null)
				return true;

			ShowCustomNoSupplierError();
			completionSupplier.Focus();
			completionSupplier.ShowPopup();
			return false;
		}

		/// <summary>
		/// Overridable so a derived editor can show its own no-supplier message.
		/// </summary>
		protected virtual void ShowCustomNoSupplierError()
		{
			GuiUtil.ShowErrorMessage(this, Resources.InvoiceFormControlNeedSelectSupplier, Resources.InvoiceFormControlSelectSupplier);
		}

        
        private void Clipboard_AfterCopyToClipBoard(BrarovoGridClipboard.BrarovoClipboardOperationDataInfo e)
        {
            // Only a cut changes `recordList`, so a plain copy skips renumbering and refreshing.
            if (e.OperationType != BrarovoGridClipboard.BrarovoClipboardOperationType.Cut)
                return;

            UpdateItemsNumeration();
            gridViewServiceAdvBanded.RefreshData();
            OnChanged();
        }
        

        private void Clipboard_AfterPasteFromClipBoard(BrarovoGridClipboard.BrarovoClipboardOperationDataInfo e)
        {
            // The supplier is read once and applied to every pasted row.
            User supplier = Supplier;
            // `DataIndexes` are used directly as positions in `recordList`.
            foreach (int rowIndex in e.DataIndexes)
            {
                try
                {
                    // выключаем пересчет суммы строки и расчет прибыли для редактируемого компонента
                    recordList[rowIndex].DisableRecalc();
                    // если загрузили из буфера отрицательное число - ложим положительное, т.к. может быть только приходная накладная
                    recordList[rowIndex].InCount = Math.Abs(recordList[rowIndex].InCount);
                    // VAT is taken from the pasted product; the count above turns, for example, -5
                    // into 5.
                    recordList[rowIndex].Nds = recordList[rowIndex].Product.VatPercent;
                    if (supplier != null)
                        recordList[rowIndex].Supplier = supplier;
                }
                finally
                {
                    // включаем пересчет суммы строки и расчет прибыли для редактируемого компонента
                    recordList[rowIndex].EnableRecalc();
                    // Recalculation is re-enabled in `finally`, so a failing row does not stay
                    // frozen. `ForwardBackwardCalculate` then runs once per row after all pasted
                    // values are set, rather than after each assignment.
                    recordList[rowIndex].ForwardBackwardCalculate("InPrice");
                }
            }

            // After the loop the rows are renumbered, the total is recalculated, the grid is
            // refreshed and the document is marked changed.
            UpdateItemsNumeration();
            RecalculateSum();
            gridViewServiceAdvBanded.RefreshData();
            OnChanged();
        }
    }
}
